using System;
using System.IO;
using System.Text;
using NUnit.Framework;
using Pridedor.Liger.Utils.Compress;

namespace Backend.Tests.Liger
{
    [TestFixture]
    public class CompressTests
    {
        string root;

        [SetUp]
        public void CreateRoot()
        {
            root = Path.Combine(Path.GetTempPath(), "liger-compress-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
        }

        [TearDown]
        public void DeleteRoot()
        {
            Directory.Delete(root, true);
        }

        [Test]
        public void GZipRoundTripAndMissingFile()
        {
            // Longer than the 100-byte read buffer, so Decompress has to read it in several pieces.
            byte[] data = new byte[5000];
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i * 7 % 251);

            GZipCompression gzip = new GZipCompression();
            byte[] packed = gzip.Compress(data);
            Assert.AreEqual(0x1f, packed[0]);
            Assert.AreEqual(0x8b, packed[1]);
            Assert.AreEqual(data, gzip.Decompress(packed));

            Assert.IsNull(new SingleFileArchiver().FileCompress(Path.Combine(root, "missing.dat")));
        }

        [Test]
        public void DirectoryTreeIsRestoredIntoAnotherFolder()
        {
            string source = Path.Combine(root, "src");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "top.txt"), "top");
            File.WriteAllText(Path.Combine(source, "sub", "inner.txt"), "inner");

            DirectoryArchiver archiver = new DirectoryArchiver();
            byte[] packed = archiver.DirectoryCompress(source);
            // The archiver joins with a backslash (Windows); a name ending in one is one plain folder here.
            string output = Path.Combine(root, "out\\");
            archiver.DirectoryDecompress(output, packed);

            Assert.AreEqual("top", File.ReadAllText(Path.Combine(output, "top.txt")));
            Assert.AreEqual("inner", File.ReadAllText(Path.Combine(output, "sub", "inner.txt")));
            Assert.AreEqual(2, Directory.GetFiles(output, "*", SearchOption.AllDirectories).Length);
        }

        [Test]
        public void FileOpenElsewhereIsArchivedOrFailsTheArchive()
        {
            string source = Path.Combine(root, "src");
            Directory.CreateDirectory(source);
            string file = Path.Combine(source, "open.txt");
            File.WriteAllText(file, "open");
            DirectoryArchiver archiver = new DirectoryArchiver();

            // A reader elsewhere does not keep the file out of the archive.
            string output = Path.Combine(root, "out\\");
            using (File.OpenRead(file))
                archiver.DirectoryDecompress(output, archiver.DirectoryCompress(source));
            Assert.AreEqual("open", File.ReadAllText(Path.Combine(output, "open.txt")));

            // A file that cannot be read fails the archive instead of being left out of it.
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
                Assert.Throws<IOException>(() => archiver.DirectoryCompress(source));
        }

        [Test]
        public void EntryOutsideOutputFolderIsRefused()
        {
            // An archive in MultiFileArchiver's layout holding one entry that climbs out of the output folder.
            MemoryStream payload = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(payload, Encoding.UTF8);
            writer.Write(1);
            writer.Write("src");
            writer.Write("/../escaped.txt");
            writer.Write("src/../escaped.txt");
            writer.Write(3);
            writer.Write(new byte[] { 1, 2, 3 });
            writer.Flush();
            byte[] packed = new GZipCompression().Compress(payload.ToArray());

            string output = Path.Combine(root, "out\\");
            Assert.Throws<IOException>(() => new DirectoryArchiver().DirectoryDecompress(output, packed));
            Assert.IsFalse(File.Exists(Path.Combine(root, "escaped.txt")));
        }
    }
}
