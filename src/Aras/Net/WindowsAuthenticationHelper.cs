using System;
using System.Net;

namespace Aras.Net
{
	/// <summary>
	/// Creates web requests that send the user's Windows credentials.
	/// </summary>
	internal static class WindowsAuthenticationHelper
	{
		internal static WebRequest CreateHttpWebRequest(Uri url)
		{
			WebRequest request = WebRequest.Create(url);
			request.Credentials = CredentialCache.DefaultCredentials;
			return request;
		}
	}
}
