using System;
using System.Globalization;

namespace Aras.Client.Controls
{
	/// <summary>
	/// Provides methods for work with disabled key codes
	/// </summary>
	internal class DisabledKey
	{
		private int m_keyCode;
		private int m_modifier;

		///<summary>
		/// Generates the unique id of a disabled key
		///</summary>
		///<param name="keyCode"></param>
		///<param name="modifier"></param>
		internal static string GenerateId(int keyCode, int modifier)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0};{1}", keyCode, modifier);
		}

		/// <summary>
		/// Checks modifier code is valid or not
		/// </summary>
		/// <param name="code"></param>
		/// <returns>whether the modifier code is valid or not</returns>
		internal static Boolean IsModifierCodeValid(int code)
		{
			switch (code)
			{
				case (int)DisabledKeyModifier.None:
				case (int)DisabledKeyModifier.Alt:
				case (int)DisabledKeyModifier.Ctrl:
				case (int)DisabledKeyModifier.Shift:
					return true;
			}
			return false;
		}

		internal DisabledKey(int keyCode, int modifier)
		{
			m_keyCode = keyCode;

			if (!IsModifierCodeValid(modifier))
			{
				throw new ArgumentException(modifier.ToString(CultureInfo.CurrentCulture) + " modifier is not valid.");
			}
			m_modifier = modifier;
		}

		internal string id
		{
			get { return GenerateId(m_keyCode, m_modifier); }
		}
	}
}
