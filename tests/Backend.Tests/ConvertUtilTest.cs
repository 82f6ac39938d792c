/*
 * Converts "123456789" to bytes with ConvertUtil and back, writing the bytes and the round-tripped
 * string to the console. Neither test asserts, so each fails only if a conversion throws.
 */
using System;
using System.Text;
using NUnit.Framework;

namespace Pridedor.Liger.Utils
{
    [TestFixture]
    public class ConvertUtilTest
    {
        [Test]
        public void StringToByteArrayTest()
        {
            Console.WriteLine("--------------");
            String source = "123456789";
            Byte[] data = ConvertUtil.StringToByteArray(source);

            foreach (Byte datum in data)
            {
                // Each byte prints as a decimal number with no separator.
                Console.Write(datum);
            }

            Console.WriteLine("--------------");
        }

        [Test]
        public void ByteArrayToString()
        {
            String source = "123456789";
            Byte[] data = ConvertUtil.StringToByteArray(source);
            String data2 = ConvertUtil.ByteArrayToString(data);

            Console.Write("Byte[]");
            foreach (Byte datum in data)
            {
                Console.Write(datum);
            }
            Console.WriteLine("String:" + data2);
            



        }
    }
}
