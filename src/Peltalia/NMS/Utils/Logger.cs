/*
 * Logging contract for entries with severity, category, source, entity, description and tag, plus
 * optional colors and a file flag.
 */
namespace Peltalia.NMS.Utils
{
	public interface Logger
	{
		void log(LoggerDefs.Severity severity, string category, string source, string entity, string descr, object tag);
		void log(LoggerDefs.Severity severity, string category, string source, string entity, string descr, object tag, object backColor, object foreColor, bool logToFile);
	}
}
