/*
 * Compresses byte arrays to gzip and back: Decompress wraps the input in a gzip stream and
 * ReadAllBytesFromStream drains it into one array.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Pridedor.Liger.Utils.Compress
{
	/// <summary>
	/// Compresses and decompresses byte arrays in the gzip format.
	/// </summary>
	public class GZipCompression
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of GZipCompression.
		/// </summary>
		public GZipCompression()
		{
		}

		/// <summary>
		/// DeConstructors (Destroy of the Object)
		/// </summary>
		~GZipCompression()
		{
		}

		/// <summary>
		/// Releases resources; there is nothing to release.
		/// </summary>
		public virtual void Dispose()
		{

		}

		#endregion

		#region Mehtods


		public  byte[] Compress(byte[] stream)
		{
			MemoryStream ms = new MemoryStream();
			GZipStream zipStream = new GZipStream(ms, CompressionMode.Compress);
			zipStream.Write(stream, 0, stream.Length);
			zipStream.Flush();
			// Closing writes the final gzip block and footer into ms, so reading ms before this
			// gives truncated data; ToArray still works on a closed MemoryStream.
			zipStream.Close();
			return ms.ToArray();
		}

		public  byte[] Decompress(byte[] stream)
		{
			MemoryStream ms = new MemoryStream(stream);// New Memory Stream from the compressed bytes.
			GZipStream zipStream = new GZipStream(ms, CompressionMode.Decompress);

			return ReadAllBytesFromStream(zipStream);

		}

		/// <summary>
		/// Copies chunks into a growing MemoryStream until Read returns 0 at end of stream.
		/// </summary>
		public  byte[] ReadAllBytesFromStream(Stream stream)
		{
			int Length;
			MemoryStream ms = new MemoryStream();
			byte[] buffer = new byte[100];
			while (true)
			{
				// Read may return fewer than 100 bytes, so only Length bytes are written; e.g. 250
				// bytes might arrive as 100, 100 and 50.
				Length = stream.Read(buffer, 0, 100);
				if (Length == 0) break;
				ms.Write(buffer, 0, Length);
			}
			return ms.ToArray();
		}


		#endregion


	}

}
