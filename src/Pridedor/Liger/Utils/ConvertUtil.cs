/*
 * Converts strings to numbers with a fallback the caller chooses, and converts between strings and
 * bytes using code page 932. Each number parser trims the input and returns the fallback for empty
 * or whitespace-only text. Otherwise it returns the TryParse result, or the fallback when parsing
 * fails.
 */
using System;
using System.Text;

namespace Pridedor.Liger.Utils
{
    public class ConvertUtil
    {

        /// <summary>
        /// TryParseでfalseが戻った場合の戻り値は
        /// Double.NaNとする
        /// </summary>
        /// <param name="source">変換元の値(文字列)</param>
        public static double ToDouble(string source)
        {
            return ToDoubleDef(source, double.NaN);
        }

        /// <summary>
        /// TryParseでfalseが戻った場合の戻り値は
        /// 指定した初期値とする。
        /// </summary>
        /// <param name="source">変換元の値(文字列)</param>
        public static double ToDoubleDef(string source, double def)
        {
            // A null source throws NullReferenceException here; the fallback covers only empty and
            // unparsable text.
            string trimSource = source.Trim();

            //文字列の桁数が0以下の場合、初期値を返す
            if (trimSource.Length == 0)
            {
                return def;
            }

            double retDouble;

            // TryParse uses the current culture's number format, so the same text can give
            // different values on machines with different settings. Example: " 3.5 " trims to
            // "3.5" and returns 3.5 under a culture that uses "." as the decimal point, while
            // "abc" returns def.
            if (Double.TryParse(trimSource, out retDouble))
            {
                return retDouble;
            }
            else
            {
                return def;
            }
        }

        /// <summary>
        /// TryParseでfalseが戻った場合の戻り値は
        /// decimal.Zero(0)とする。
        /// </summary>
        public static decimal ToDecimal(string source)
        {
            // Because the fallback is zero, an unparsable string and "0" give the same result.
            return ToDecimalDef(source, decimal.Zero);
        }

        /// <summary>
        /// TryParseでfalseが戻った場合の戻り値は
        /// 指定した初期値とする。
        /// </summary>
        /// <param name="source">変換元の値(文字列)</param>
        public static decimal ToDecimalDef(string source, decimal def)
        {
            string trimSource = source.Trim();

            //文字列の桁数が0以下の場合、初期値を返す
            if (trimSource.Length == 0)
            {
                return def;
            }

            decimal retDecimal;

            if (decimal.TryParse(trimSource, out retDecimal))
            {
                return retDecimal;
            }
            else
            {
                return def;
            }
        }

        public static int ToInt32Def(string source, int def)
        {
            string trimSource = source.Trim();

            //文字列の桁数が0以下の場合、初期値を返す
            if (trimSource.Length == 0)
            {
                return def;
            }

            int retInt;

            // Text outside the int range, such as "3000000000", fails TryParse and returns def.
            if (int.TryParse(trimSource, out retInt))
            {
                return retInt;
            }
            else
            {
                return def;
            }
        }

        public static string ByteArrayToString(Byte[] data)
        {
            // Bytes or characters that the code page can't map are replaced instead of raising an
            // error, in both directions.
            return Encoding.GetEncoding(932).GetString(data);
        }

        public static Byte[] StringToByteArray(String data)
        {
            return Encoding.GetEncoding(932).GetBytes(data);
        }

    }

}
