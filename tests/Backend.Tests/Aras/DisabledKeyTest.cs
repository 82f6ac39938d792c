/*
 * Tests that a DisabledKey id joins the key code and the modifier with a semicolon, and that
 * modifier 7 throws.
 */
using System;
using Aras.Client.Controls;
using NUnit.Framework;

namespace Backend.Tests.Aras
{
	[TestFixture]
	public class DisabledKeyTest
	{
		[Test]
		public void DisabledKeyIdIsKeyCodeAndModifier()
		{
			// Ctrl has value 2 in DisabledKeyModifier, which gives "65;2".
			Assert.AreEqual("65;2", new DisabledKey(65, (int)DisabledKeyModifier.Ctrl).id);
			Assert.AreEqual("112;0", DisabledKey.GenerateId(112, 0));
		}

		[Test]
		public void InvalidModifierThrowsArgumentException()
		{
			Assert.Throws<ArgumentException>(() => new DisabledKey(65, 7));
		}
	}
}
