/*
 * Compresses one file's bytes with the Compress method inherited from GZipCompression. Any failure
 * becomes a null result instead of an exception.
 */
using System;
using System.IO;

namespace Pridedor.Liger.Utils.Compress
{
    public class SingleFileArchiver : GZipCompression
    {

        public SingleFileArchiver()
            : base()
        {

        }

        public override void Dispose()
        {
        }

        //外部システム提供用。ファイルが存在しない場合や、アクセス権がない場合は、
        //失敗した原因をLigerに返さなくてはならないのでbyte[*]ではなくnullを返す
        public byte[] FileCompress(string fileName)
        {
            // Every exception, whether from opening, reading or compressing, is caught, so null is
            // the only sign of failure and the cause isn't passed on.
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open))
                {
                    byte[] buffer;
                    buffer = new byte[stream.Length];

                    stream.Read(buffer, 0, buffer.Length);

                    return this.Compress(buffer);
                }
            }
            catch (Exception)
            {
                return null;
            }

        }
    }

}
