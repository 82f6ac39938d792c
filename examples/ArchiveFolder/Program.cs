/*
 * Example: archives the folder the user names with DirectoryArchiver, restores the archive into
 * a second folder and prints how many files came back.
 * Usage: ArchiveFolder.exe <folder> <restore folder>
 */
using System;
using System.IO;
using Pridedor.Liger.Utils.Compress;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: ArchiveFolder.exe <folder> <restore folder>");
            return 1;
        }

        DirectoryArchiver archiver = new DirectoryArchiver();
        byte[] archive = archiver.DirectoryCompress(args[0]);
        Console.WriteLine("Archived {0} into {1} bytes.", args[0], archive.Length);

        archiver.DirectoryDecompress(args[1], archive);
        int count = Directory.GetFiles(args[1], "*", SearchOption.AllDirectories).Length;
        Console.WriteLine("Restored {0} files into {1}.", count, args[1]);
        return 0;
    }
}
