using Aras.IOM;

namespace Aras.Client.Controls
{
	/// <summary>
	/// The current user and its server connection, handed in by the host.
	/// </summary>
	public class InnovatorUser
	{
		public static InnovatorUser Current { get; set; }

		public ServerConnection ISConnection { get; set; }
	}
}
