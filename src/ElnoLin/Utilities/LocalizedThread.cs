namespace ElnoLin.Utilities
{
	/// <summary>
	/// Type of the forms' executeThread field; nothing calls a member of it.
	/// </summary>
	public class LocalizedThread
	{
	}
}
