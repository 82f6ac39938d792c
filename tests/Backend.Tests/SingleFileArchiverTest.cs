/*
 * Compresses a file with SingleFileArchiver and checks that Decompress returns exactly the bytes
 * read directly from that file. The file at the C:\ path is written by the TestData setup before
 * any test runs.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace Pridedor.Liger.Utils.Compress
{
    [TestFixture]
    public class SingleFileArchiverTest
    {
        [Test]
        public void FileCompress_Test()
        {
            SingleFileArchiver archive = new SingleFileArchiver();
            string fileName = @"C:\streamFile.dat";

            FileStream stream = new FileStream(fileName, FileMode.Open);
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            stream.Close();

            byte[] buffer2 = archive.FileCompress(fileName);
            NUnit.Framework.Assert.AreEqual(buffer, archive.Decompress(buffer2));
        }
    }
}
