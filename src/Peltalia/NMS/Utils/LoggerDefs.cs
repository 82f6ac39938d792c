/*
 * Defines three log severity levels, from Info up to Error.
 */
namespace Peltalia.NMS.Utils
{
	public class LoggerDefs
	{
		public enum Severity
		{
			Info,
			Warning,
			Error
		}
	}
}
