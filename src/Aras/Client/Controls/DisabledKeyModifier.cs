namespace Aras.Client.Controls
{
	/// <summary>
	/// Modifier keys that may go with a disabled key code
	/// </summary>
	internal enum DisabledKeyModifier
	{
		None,
		Alt,
		Ctrl,
		Shift
	}
}
