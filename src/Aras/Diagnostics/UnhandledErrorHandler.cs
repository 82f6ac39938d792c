using System;
using System.Diagnostics;

namespace Aras.Diagnostics
{
	/// <summary>
	/// Reports exceptions caught at the COM entry points; the callers rethrow them.
	/// </summary>
	internal static class UnhandledErrorHandler
	{
		internal static void HandleException(Exception ex)
		{
			Trace.TraceError(ex.ToString());
		}
	}
}
