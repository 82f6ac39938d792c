/*
 * Copies slices of byte arrays, with each range clipped to the end of the source.
 * BytesArraySubstring extracts a range into a new array. CopyBytesArray takes its bytes through
 * BytesArraySubstring and writes them into a destination, replacing that destination with a larger
 * array first when it is too short.
 */
namespace ElnoLin.Gui.Encryption.Utils
{
	/// <summary>
	/// The set of operations for working with the bytes array.
	/// </summary>
	public static class BytesOperations
	{
		/// <summary>
		/// Return a new byte array that is a substring of this byte array.
		/// The substring begins at the specified beginIndex and has length count.
		/// </summary>
		/// <param name="sourceByteArray">sourceByteArray The source byte array.</param>
		/// <param name="start">The start index of the string.</param>
		/// <param name="count">The length of the string.</param>
		/// <returns>The substring of the specified location and length.</returns>
		public static byte[] BytesArraySubstring(byte[] sourceByteArray, int start, int count)
		{
			// The size is clipped so the copy never runs past the end of the source. With a
			// 10-byte source, a start of 8 and a count of 5, 10 <= 13, so the array holds 2 bytes
			// (indices 8 and 9); a start of 2 with a count of 5 holds 5. A start beyond the source
			// length makes the size negative, and the allocation throws.
			byte[] ret = new byte[sourceByteArray.Length <= start + count ? sourceByteArray.Length - start : count];
			int j = 0;
			int i = 0;
			// Walks the whole source and keeps only the indices in [start, start + count), so j
			// never passes the clipped size.
			foreach (byte b in sourceByteArray)
			{
				if (i >= start && i < start + count)
					ret[j++] = b;
				i++;
			}
			return ret;
		}

		/// <summary>
		/// Placed into destByteArray, starting at position startDest, 
		/// characters from sourceByteArray from position startSource 
		/// through count (exclusive). The result is that the character originally at position 
		/// startSource will be at position startDest, the character formerly at position 
		/// (startSource+1) will be at position (startDest+1), and so on, until the character 
		/// at position count is placed at position (startDest + count - startSource - 1). 
		/// The count and startSource and startDest values must be such that count is nonnegative 
		/// and no larger than sourceByteArray.length, and such that startSource and startDest are 
		/// nonnegative and no larger than destByteArray.length - (count - startSource). 
		/// If these conditions are not met, an exception may be thrown.
		/// </summary>
		/// <param name="sourceByteArray">The source of the bytes</param>
		/// <param name="startSource">The start index in source from where the destination array will be filled.</param>
		/// <param name="count">The number of bytes to copy from source.</param>
		/// <param name="destByteArray">The destination byte array.</param>
		/// <param name="startDest">The start possition of the destination byte array.</param>
		/// <returns>the byte array in which will be placed characters from source</returns>
		public static byte[] CopyBytesArray(byte[] sourceByteArray, int startSource, int count, byte[] destByteArray, int startDest)
		{
			// When fewer than count slots remain after startDest, a new array of startDest + count
			// bytes is built with the old contents at its front; for example, a 4-byte destination
			// with startDest 2 and count 5 becomes 7 bytes.
			if (destByteArray.Length - startDest < count)
			{
				byte[] tempByte = new byte[startDest + count];
				CopyBytesArray(destByteArray, 0, destByteArray.Length, tempByte, 0);
				destByteArray = new byte[tempByte.Length];
				CopyBytesArray(tempByte, 0, tempByte.Length, destByteArray, 0);
			}

			byte[] slice = BytesArraySubstring(sourceByteArray, startSource, count);
			int i = startSource;
			foreach (byte b in slice)
			{
				if (i >= startSource && i < startSource + count)
					destByteArray[startDest++] = b;
				i++;
			}
			// The returned array may be a new one rather than the argument, so callers must use
			// the return value.
			return destByteArray;
		}
	}
}
