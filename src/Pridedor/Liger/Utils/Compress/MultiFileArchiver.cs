/*
 * Bundles several files into one byte array and restores them. Compress reads each file fully into
 * a FileData, writes a count and then each entry's fields through a BinaryWriter, and passes the
 * buffer to its GZipCompression instance. Decompress reverses these steps and rebuilds every entry
 * before it writes any file. Each entry keeps its path relative to the compressed directory, so it
 * can be recreated under another output directory. A path that would land outside that directory
 * is refused.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;



namespace Pridedor.Liger.Utils.Compress
{
    public class MultiFileArchiver
    {
        private GZipCompression archive;

        public MultiFileArchiver()
        {
            archive = new GZipCompression();
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// One archived file: its name, its path relative to compressDirectoryName, and its whole
        /// contents held in memory.
        /// </summary>
        [Serializable]
        private class FileData
        {
            /// <summary>
            /// 圧縮対象ディレクトリ
            /// </summary>
            public string compressDirectoryName;
            public string subFullName;
            public string fileName;
            public byte[] data;

            public FileData(String directoryName, String fileName)
            {
                this.compressDirectoryName = directoryName;
                this.fileName = fileName;
                // Precondition: fileName starts with directoryName. The remainder, such as
                // "\sub\a.txt", is the path that WriteToFile later appends to the output
                // directory. A fileName shorter than directoryName throws here.
                this.subFullName = fileName.Substring(directoryName.Length);
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    this.data = new byte[stream.Length];
                    stream.Read(data, 0, data.Length);
                    stream.Flush();
                    stream.Close();
                }
            }

            /// <summary>
            /// Reads the fields in exactly the order WriteTo writes them; changing one side without
            /// the other breaks reading of every archive.
            /// </summary>
            public FileData(BinaryReader reader)
            {
                this.compressDirectoryName = reader.ReadString();
                this.subFullName = reader.ReadString();
                this.fileName = reader.ReadString();
                int length = reader.ReadInt32();
                this.data = reader.ReadBytes(length);
            }

            /// <summary>
            /// Each entry is written as three length-prefixed strings, then a 32-bit byte count,
            /// then the bytes.
            /// </summary>
            public void WriteTo(BinaryWriter writer)
            {
                writer.Write(compressDirectoryName);
                writer.Write(subFullName);
                writer.Write(fileName);
                writer.Write(data.Length);
                writer.Write(data);
            }

            public void WriteToFile(String filePath)
            {
                String basePath;
                // basePath always ends in a backslash, so appending subFullName forms a path
                // inside it.
                if (filePath.EndsWith("\\"))
                {
                    basePath = filePath;
                }
                else
                {
                    basePath = filePath + "\\";
                }

                // Example: output "C:\out" with entry "\..\x.txt" resolves to "C:\x.txt", which
                // doesn't start with "C:\out\", so it is rejected. The trailing separator stops
                // "C:\outer" from passing as a path inside "C:\out".
                String fullBasePath = Path.GetFullPath(basePath);
                if (!fullBasePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    fullBasePath = fullBasePath + Path.DirectorySeparatorChar;
                }

                String outputPath = Path.GetFullPath(basePath + subFullName);
                if (!outputPath.StartsWith(fullBasePath, StringComparison.OrdinalIgnoreCase))
                {
                    throw new IOException("Archive entry is outside the output directory: " + subFullName);
                }

                // Missing parent directories for the entry are created. An existing file at
                // outputPath is overwritten, because FileMode.Create truncates it.
                if (!Directory.Exists(Path.GetDirectoryName(outputPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(outputPath));
                }

                using (FileStream stream = new FileStream(outputPath, FileMode.Create))
                {
                    stream.Write(data, 0, data.Length);
                    
                    stream.Flush();
                    stream.Close();
                }

            }
        }

        public byte[] Compress(string directoryName, List<string> fileName)
        {
            List<FileData> dataList = new List<FileData>();
            foreach (String fName in fileName)
            {
                try
                {
                    FileData data = new FileData(directoryName, fName);
                    dataList.Add(data);
                }
                catch (Exception)
                {
                    throw;
                }

            }

            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8);
                // The stream starts with an Int32 entry count, followed by each entry as
                // FileData.WriteTo writes it; Decompress reads it back in that order.
                writer.Write(dataList.Count);
                foreach (FileData data in dataList)
                {
                    data.WriteTo(writer);
                }
                writer.Flush();
                
                return this.archive.Compress(stream.GetBuffer());
            }

        }

        public void Decompress(string filePath, Byte[] stream)
        {
            byte[] datas = archive.Decompress(stream);
            MemoryStream ms = new MemoryStream(datas);
            BinaryReader reader = new BinaryReader(ms, Encoding.UTF8);
            // All entries are parsed before any is written, so a stream that ends early throws
            // before any file is created.
            int count = reader.ReadInt32();
            List<FileData> list = new List<FileData>();
            for (int i = 0; i < count; i++)
            {
                list.Add(new FileData(reader));
            }

            foreach (FileData data in list)
            {
                data.WriteToFile(filePath);
            }


        }

    }
}
