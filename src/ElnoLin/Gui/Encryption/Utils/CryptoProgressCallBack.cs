namespace ElnoLin.Gui.Encryption.Utils
{
	/// <summary>
	/// Implementation of crypt progress callbactk
	/// </summary>
	public delegate void CryptoProgressCallBack(int min, int max, int value, string labelInfoText);
}
