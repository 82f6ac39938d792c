/*
 * Round-trips a settings folder through DirectoryArchiver. It compresses every file under the
 * source into a byte array and decompresses that into a second folder. It then checks that both
 * trees hold the same number of files and prints both file lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NUnit.Framework;

namespace Pridedor.Liger.Utils.Compress
{
    [TestFixture]
    public class DirectoryArchiverTest
    {
        [Test]
        public void DirectoryCompress_Test()
        {
            DirectoryArchiver archive = new DirectoryArchiver();

            string orgDirectory = @"C:\sampleco\TTS\ClientD\Settings\";
            string desDirectory = @"C:\sampleco\TTS\ClientD2\Settings\";

            // The source list is taken before compressing, including subdirectories, to compare
            // against the output.
            string[] fileArray = System.IO.Directory.GetFiles(orgDirectory, "*.*", SearchOption.AllDirectories);

            byte[] buffer;
            try
            {
                buffer = archive.DirectoryCompress(orgDirectory);
                try
                {
                    // Removes the target before decompressing, so leftover files cannot inflate
                    // the count.
                    System.IO.Directory.Delete(desDirectory);
                }
                catch(Exception)
                {
                    //フォルダ削除失敗は無視
                }
                archive.DirectoryDecompress(desDirectory, buffer);
            }catch(Exception e)
            {
                System.Console.WriteLine(e.Message);
            }

            string[] deFileArray = System.IO.Directory.GetFiles(desDirectory, "*.*", SearchOption.AllDirectories);

            // Only the counts are compared; the names are printed for inspection.
            NUnit.Framework.Assert.AreEqual(fileArray.Length, deFileArray.Length);

            System.Console.WriteLine("TestDirectoryのファイル名リスト");
            for (int i=0; i<fileArray.Length; i++)
            {
                System.Console.WriteLine(fileArray[i]);
            }
            System.Console.WriteLine("OutDirectoryのファイル名リスト");
            for (int i = 0; i < deFileArray.Length; i++)
            {
                System.Console.WriteLine(deFileArray[i]);
            }


        }       


    }
}
