using System;
using System.Reflection;
using Aras.Client.Controls;
using NUnit.Framework;

namespace Backend.Tests.Aras
{
	[TestFixture]
	public class DisabledKeyTest
	{
		// DisabledKey is internal: reached the way the library's own callers use it, through reflection.
		private static readonly Type DisabledKey = typeof(InternalUtils).Assembly.GetType("Aras.Client.Controls.DisabledKey", true);

		[Test]
		public void DisabledKeyIdIsKeyCodeAndModifier()
		{
			object key = Activator.CreateInstance(DisabledKey, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { 65, 2 }, null);
			Assert.AreEqual("65;2", DisabledKey.GetProperty("id", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(key, null));
			Assert.AreEqual("112;0", DisabledKey.GetMethod("GenerateId", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { 112, 0 }));
		}

		[Test]
		public void InvalidModifierThrowsArgumentException()
		{
			TargetInvocationException e = Assert.Throws<TargetInvocationException>(() =>
				Activator.CreateInstance(DisabledKey, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { 65, 7 }, null));
			Assert.IsInstanceOf<ArgumentException>(e.InnerException);
		}
	}
}
