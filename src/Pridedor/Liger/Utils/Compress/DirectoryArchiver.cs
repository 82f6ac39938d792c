/*
 * Packs every file under a directory, including all subdirectories, into one byte array, and
 * unpacks such an array into a directory; MultiFileArchiver does both jobs. Each entry is stored
 * relative to the directory passed to DirectoryCompress.
 */
using System;
using System.Collections.Generic;
using System.IO;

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
            // Example: with directoryName "C:\data", the file "C:\data\sub\a.txt" is stored as
            // "\sub\a.txt" and later written as "<target>\sub\a.txt". An empty directory gives an
            // archive with zero entries.
            string[] fileNameArray = System.IO.Directory.GetFiles(directoryName, "*.*", SearchOption.AllDirectories);

            List<string> fileNameList = new List<string>(fileNameArray);

            return base.Compress(directoryName, fileNameList);
        }

        public void DirectoryDecompress(string directoryName, Byte[] stream)
        {
            base.Decompress(directoryName, stream);
        }

    }

}
