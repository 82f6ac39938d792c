using System;
using System.Collections.Generic;
using System.IO;
using NUnit.Framework;

namespace Pridedor.Liger.Utils.Compress
{
    /// <summary>
    /// ディレクトリ単位に圧縮・解凍を行う
    /// </summary>
    /// <remarks>
    /// ディレクトリ配下に存在する全てのファイルを対象とするので、
    /// 大量のファイルを指定した場合は、ネットワークの通信量を圧迫するので注意。
    /// </remarks>
    public class DirectoryArchiver : MultiFileArchiver
    {

        public DirectoryArchiver()
            : base()
        {

        }

        public override void Dispose()
        {
            base.Dispose();
        }

        public byte[] DirectoryCompress(string directoryName)
        {
            string[] fileNameArray = System.IO.Directory.GetFiles(directoryName, "*.*", SearchOption.AllDirectories);

            List<string> fileNameList = new List<string>(fileNameArray);

            return base.Compress(directoryName, fileNameList);
        }

        public void DirectoryDecompress(string directoryName, Byte[] stream)
        {
            base.Decompress(directoryName, stream);
        }

    }

    [TestFixture]
    public class DirectoryArchiverTest
    {
        [Test]
        public void DirectoryCompress_Test()
        {
            DirectoryArchiver archive = new DirectoryArchiver();

            string orgDirectory = @"C:\sampleco\TTS\ClientD\Settings\";
            string desDirectory = @"C:\sampleco\TTS\ClientD2\Settings\";

            string[] fileArray = System.IO.Directory.GetFiles(orgDirectory, "*.*", SearchOption.AllDirectories);

            byte[] buffer;
            try
            {
                buffer = archive.DirectoryCompress(orgDirectory);
                try
                {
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
