/*
 * Checks two byte-array helpers against a fixed ten-byte source: a substring request that runs
 * past the end is clipped to the bytes that exist, and a copy writes into the destination in place
 * when it fits.
 */
using NUnit.Framework;
using ElnoLin.Gui.Encryption.Utils;

namespace Backend.Tests.ElnoLin
{
	[TestFixture]
	public class BytesOperationsTest
	{
		private static readonly byte[] source = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

		[Test]
		public void SubstringIsClippedAtTheEnd()
		{
			CollectionAssert.AreEqual(new byte[] { 8, 9 }, BytesOperations.BytesArraySubstring(source, 8, 5));
		}

		[Test]
		public void CopyFillsALongEnoughDestinationAndGrowsAShortOne()
		{
			byte[] dest = { 20, 21, 22, 23, 24, 25, 26 };
			byte[] same = BytesOperations.CopyBytesArray(source, 4, 3, dest, 2);
			Assert.AreSame(dest, same);
			CollectionAssert.AreEqual(new byte[] { 20, 21, 4, 5, 6, 25, 26 }, same);

			byte[] shortDest = { 30, 31, 32, 33 };
			// Copying five bytes at offset 2 needs seven slots, so the four-byte destination comes
			// back seven bytes long with its first two bytes kept.
			byte[] grown = BytesOperations.CopyBytesArray(source, 0, 5, shortDest, 2);
			CollectionAssert.AreEqual(new byte[] { 30, 31, 0, 1, 2, 3, 4 }, grown);
		}
	}
}
