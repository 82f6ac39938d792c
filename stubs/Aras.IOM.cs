/*
 * Stand-in for Aras.IOM, the client library of the server that the host connects to (it can't be had).
 * Only what InternalUtils.GetImageA calls: UrlType.Relative and a server connection's getFileUrl, which
 * builds a vault file's URL on the server address read from the environment variable ARAS_IOM_SERVER_URL.
 */
using System;

namespace Aras.IOM
{
	public enum UrlType
	{
		/// <summary>The file's URL is resolved relative to the server address.</summary>
		Relative
	}

	public class ServerConnection
	{
		public const string ServerUrlVariable = "ARAS_IOM_SERVER_URL";

		public string getFileUrl(string fileId, UrlType type)
		{
			string server = Environment.GetEnvironmentVariable(ServerUrlVariable);
			if (string.IsNullOrEmpty(server))
			{
				throw new InvalidOperationException(ServerUrlVariable + " gives no server address.");
			}
			return new Uri(new Uri(server), "vault/?fileId=" + Uri.EscapeDataString(fileId)).AbsoluteUri;
		}
	}
}
