/*
 * Loads images by URI through a byte cache shared by all callers, and converts colors, dates and
 * numbers to and from strings. GetImageA checks the cache, then embedded resources, then an HTTP
 * request, turning vault file ids into URLs first. It stores the raw bytes through
 * _readImageFromStream and decodes a fresh Bitmap on each call. GetImageR resolves a relative path
 * against the assembly location and goes through GetImageA, while GetImageFromCacheR reads only
 * what is already cached. The number helpers try the given culture first and the invariant culture
 * second, and signal failure with MinValue or by returning the input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Collections;
using System.Runtime.InteropServices;
using Aras.IOM;
using Aras.Net;
using Aras.I18NUtils;

namespace Aras.Client.Controls
{
    public static class InternalUtils
    {
        public static readonly Uri ApplicationBaseUri = new Uri(Assembly.GetExecutingAssembly().CodeBase);

        /// <summary>
        /// Raw image bytes keyed by the trimmed URI string as passed to GetImageA. An entry is
        /// added only once and is removed when its bytes fail to decode.
        /// </summary>
        private static Dictionary<string, byte[]> s_hImages = new Dictionary<string, byte[]>();
        /// <summary>
        /// CultureInfo objects created by IsValueNumber, keyed by locale name, so each name is
        /// built only once.
        /// </summary>
        static Hashtable locales = new System.Collections.Hashtable();

        internal const int BUFFER_SIZE = 1024;

        /// <summary>
        /// Used only when ParseToDate is asked to try ISO 8601 first: the form with an offset is
        /// tried, then the form without.
        /// </summary>
        internal const string ISO8601DatePtrnWithOffset = "yyyy-MM-ddTHH:mm:sszzz";
        internal const string ISO8601DatePtrnWithoutOffset = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>
        /// Gets image by absolute uri in the form of http://.... or file:///...
        /// </summary>
        /// <param name="absolutePath"></param>
        /// <returns></returns>
        public static Image GetImageA(string absolutePath)
        {
            if (string.IsNullOrEmpty(absolutePath))
            {
                return null;
            }

            string uri = absolutePath.Trim();
            if (string.IsNullOrEmpty(uri))
            {
                return null;
            }

            byte[] data;
            Image img = null;
            // On a miss the bytes are fetched, cached and then read back from the cache. If every
            // source failed, data stays null.
            if (!s_hImages.TryGetValue(uri, out data))
            {
                // Embedded resources take precedence over the network for URIs registered in
                // EmbeddedResourceImage.
                Stream strm = EmbeddedResourceImage.GetResourceImage(uri);
                if (strm == null)
                {
                    string urlStr = uri;
                    if(uri.StartsWith("vault:///?fileId=", StringComparison.OrdinalIgnoreCase))
                    {
                        // Everything after the prefix is treated as the file id, and the current
                        // user's connection exchanges it for a URL.
                        string fileId = uri.Remove( 0, @"vault:///?fileId=".Length);
                        urlStr = InnovatorUser.Current.ISConnection.getFileUrl(fileId, UrlType.Relative);
                    }
                    Uri url = new Uri(urlStr);
                    System.Net.WebRequest req = WindowsAuthenticationHelper.CreateHttpWebRequest(url);
                    try
                    {
                        using (System.Net.WebResponse res = req.GetResponse())
                        {
                            Stream s = res.GetResponseStream();

                            // The length comes from the Content-Length header. When it is unknown
                            // (-1), nothing is cached and null is returned.
                            if (!_readImageFromStream(s, res.ContentLength, uri))
                            {
                                return null;
                            }
                        }
                    }
                    catch (System.Net.ProtocolViolationException)
                    { }
                    catch (System.Net.WebException exc)
                    {
                        if (exc.Response != null)
                        {
                            System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)exc.Response;
                            if (System.Net.HttpStatusCode.NotFound == resp.StatusCode)//not found resource in IIS handler
                            {
                                // The placeholder image is read below and cached under the
                                // requested URI, so later calls for that URI get the placeholder
                                // without a new request.
                                strm = Assembly.GetExecutingAssembly().GetManifestResourceStream("Aras.Client.Controls.ImageLoader.404.gif");
                            }
                            resp.Close();
                        }
                    }
                    catch (InvalidOperationException)
                    { }
                }

                if ((strm != null) && !_readImageFromStream(strm, strm.Length, uri))
                {
                    return null;
                }

                // Reads back whatever is cached, which is the first stored copy if another caller
                // added the same URI in the meantime.
                s_hImages.TryGetValue(uri, out data);
            }

            if (data != null)
            {
                // Each call decodes its own copy. new Bitmap(srcImg) copies the pixels, so the
                // stream and the source image can be disposed at once, and the caller owns the
                // returned image.
                byte[] dataCopy = new byte[data.Length];
                if (dataCopy != null)
                {
                    data.CopyTo(dataCopy, 0);
                    using (Stream r = new MemoryStream(dataCopy))
                    {
                        try
                        {
                            using (Image srcImg = Image.FromStream(r))
                            {
                                img = new Bitmap(srcImg);
                            }
                        }
                        catch (ArgumentException)
                        {
                            // Bytes that are not a valid image are dropped from the cache so the
                            // next call fetches again, and null is returned.
                            s_hImages.Remove(uri);
                        }
                    }
                }
            }

            return img;
        }

        /// <summary>
        /// read the image from Stream
        /// </summary>
        /// <param name="s">input stream</param>
        /// <param name="url">source url</param>
        /// <returns></returns>
        private static bool _readImageFromStream(Stream s, long length, string url)
        {
            // Reads length bytes into a new array and caches it under url unless that key is
            // already present. It returns false only for a negative length. The stream is closed
            // in every case, including the response and resource streams callers pass in.
            try
            {
                int iCntBytesRemain = (int)length;
                if (iCntBytesRemain >= 0)
                {
                    byte[] data = new byte[iCntBytesRemain];

                    int start = 0;
                    // Read may return fewer bytes than asked for, hence the loop. If the stream
                    // ends early, the rest of the array stays zero. A length of 0 caches an empty
                    // array, which then fails to decode in GetImageA and is evicted.
                    while (iCntBytesRemain > 0)
                    {
                        int iCntBytesRead = s.Read(data, start, iCntBytesRemain);
                        if (iCntBytesRead == 0)
                        {
                            break;
                        }
                        start += iCntBytesRead;
                        iCntBytesRemain -= iCntBytesRead;
                    }

                    // The lock covers only this insert, and the first array stored for a URL is
                    // the one kept.
                    lock (s_hImages)
                    {
                        if (!(s_hImages.ContainsKey(url)))
                        {
                            s_hImages.Add(url, data);
                        }
                    }
                    return true;
                }
                return false;//unknown Stream length
            }
            finally
            {
                s.Close();
            }
        }

        /// <summary>
        /// Gets image by relative URL in the form images/....
        /// </summary>
        internal static Image GetImageR(string relativePath)
        {
            // Null or blank paths give null. Otherwise a path such as "images/a.png" is resolved
            // against the assembly's CodeBase folder and loaded through GetImageA, with that
            // absolute URI as the cache key.
            if (relativePath == null)
            {
                return null;
            }
            relativePath = relativePath.Trim();
            if (relativePath.Length == 0)
            {
                return null;
            }

            Uri url = new Uri(ApplicationBaseUri, relativePath);
            return GetImageA(url.AbsoluteUri);
        }
        /// <summary>
        /// Gets image only by relative URL in cache in the form images/....
        /// </summary>
        internal static Image GetImageFromCacheR(string relativePath)
        {
            if (relativePath == null)
            {
                return null;
            }
            relativePath = relativePath.Trim();
            if (relativePath.Length == 0)
            {
                return null;
            }
            // Uses the same resolution as GetImageR but never fetches, so it returns null unless
            // GetImageA has already cached this exact absolute URI.
            Uri url = new Uri(ApplicationBaseUri, relativePath);
            string uri = url.AbsoluteUri;
            Image img = null;
            byte[] data;
            if (s_hImages.TryGetValue(uri, out data))
            {
                byte[] dataCopy = new byte[data.Length];
                data.CopyTo(dataCopy, 0);
                using (Stream str = new MemoryStream(dataCopy))
                {
                    try
                    {
                        using (Image srcImg = Image.FromStream(str))
                        {
                            img = new Bitmap(srcImg);
                        }
                    }
                    catch (ArgumentException)
                    {
                        s_hImages.Remove(uri);
                    }
                }
            }
            return img;
        }
        /// <summary>
        /// Gets color from string
        /// </summary>
        public static Color StringToColor(string paramValue)
        {
            // Null or empty input gives black. Six hex digits, with or without a leading "#",
            // become RGB, so "#FF8000" gives 255, 128, 0.
            if (string.IsNullOrEmpty(paramValue))
            {
                return Color.Black;
            }
            else
            {
                if (paramValue.Length == 7 && paramValue.StartsWith("#", StringComparison.OrdinalIgnoreCase))
                {
                    paramValue = paramValue.Substring(1);
                }
                Color c;
                if (paramValue.Length == 6)
                {
                    try
                    {
                        int red = int.Parse(paramValue.Substring(0, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                        int green = int.Parse(paramValue.Substring(2, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                        int blue = int.Parse(paramValue.Substring(4, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);

                        c = Color.FromArgb(red, green, blue);
                    }
                    catch (FormatException)
                    {
                        // A six-letter name such as "Yellow" fails the hex parse and is looked up
                        // by name here.
                        c = Color.FromName(paramValue);
                    }
                }                
                else
                {
                    // Input of any other length, such as "Red" or "#FFF", goes to Color.FromName
                    // unchanged.
                    c = Color.FromName(paramValue);
                }
                return c;
            }
        }
        /// <summary>
        /// Converts Java-type String representation of date into a DateTime object.
        /// </summary>
        /// <param name="dt">The String value which specifies the date in Java-format. Does not accept NULL pointer.</param>
        /// <param name="javaDateTimeFormat">Specifies the format in which the date is expressed in java string.</param>
        /// <returns></returns>
        public static System.DateTime String2DateTimeJ(string dt, string javaDateTimeFormat)
        {
            if (javaDateTimeFormat == null)
            {
                throw new ArgumentNullException("javaDateTimeFormat");
            }
            if (dt == null)
            {
                throw new ArgumentException("date is NULL");
            }
            dt = dt.Trim();
            if (dt.Length == 0)
            {
                throw new ArgumentException("date is empty");
            }

            // Maps the Java AM/PM marker "a" to "tt" and the day name "E" to "dddd". For example,
            // "MM/dd/yyyy hh:mm a" becomes "MM/dd/yyyy hh:mm tt". Every occurrence of those
            // letters is replaced.
            string fmt = javaDateTimeFormat.Replace("a", "tt").Replace("E", "dddd");

            // Every pattern is set to the converted format so that DateTime.Parse meets it
            // whichever pattern it consults. Parse throws FormatException when dt cannot be read.
            System.Globalization.DateTimeFormatInfo dateInfo = new System.Globalization.DateTimeFormatInfo();
            dateInfo.FullDateTimePattern = fmt;
            dateInfo.LongDatePattern = fmt;
            dateInfo.ShortDatePattern = fmt;
            dateInfo.LongTimePattern = fmt;
            dateInfo.ShortTimePattern = fmt;

            return System.DateTime.Parse(dt, dateInfo);
        }

        /// <summary>
        /// Parses a string to a date using the given pattern and culture.
        /// </summary>
        /// <param name="si"></param>
        /// <param name="sp"></param>
        /// <param name="ci"></param>
        /// <param name="forceSpecialIso8601FormatFirst"></param>
        /// <returns></returns>
        public static DateTime ParseToDate(string si, string sp, CultureInfo ci, [Optional] bool forceSpecialIso8601FormatFirst)
        {
            // An empty pattern falls back to "MM/dd/yyyy". Other patterns get the same Java letter
            // mapping as String2DateTimeJ.
            if (string.IsNullOrEmpty(sp))
            {
                //support JAVA format
                sp = "MM/dd/yyyy";
            }
            else
            {
                sp = sp.Replace("a", "tt");
                sp = sp.Replace("E", "dddd");
            }

            DateTimeFormatInfo dateInfo;
            if (ci != null && ci.DateTimeFormat != null)
            {
                // Cloned so the culture's names and separators are kept while the patterns can
                // still be set, because a culture's own DateTimeFormat may be read-only.
                dateInfo = (DateTimeFormatInfo)ci.DateTimeFormat.Clone();
            }
            else
            {
                dateInfo = new DateTimeFormatInfo();
            }
            dateInfo.FullDateTimePattern = sp;
            dateInfo.LongDatePattern = sp;
            dateInfo.ShortDatePattern = sp;
            dateInfo.LongTimePattern = sp;
            dateInfo.ShortTimePattern = sp;
            DateTime dt = DateTime.MinValue;
            
            //from server XSD date have to be parsed in format 'yyyy-MM-ddTHH:mm:sszzz', according to ISO you don't have to use any offset.
            //in communication with flash server XSD date can be sending in format 'yyyy-MM-ddTHH:mm:ss'
            if (forceSpecialIso8601FormatFirst)
            {
                //use TryParseExact because we don't want to have problems with formatting 'zzz' on other language.
                bool isOk = DateTime.TryParseExact(si, ISO8601DatePtrnWithOffset, dateInfo, DateTimeStyles.AllowWhiteSpaces, out dt);
                // If the form with an offset fails, the form without one is tried, and a second
                // failure resets dt to MinValue.
                if (!isOk)
                {
                    isOk = DateTime.TryParseExact(si, ISO8601DatePtrnWithoutOffset, dateInfo, DateTimeStyles.AllowWhiteSpaces, out dt);
                    if (!isOk)
                    {
                        dt = DateTime.MinValue;
                    }
                }
            }

            // MinValue doubles as the "not parsed yet" marker, so the general TryParse runs when
            // the ISO step is skipped or fails. An input that really is MinValue is also parsed
            // again here.
            if (dt == DateTime.MinValue)
            {
                bool isOk = DateTime.TryParse(si, dateInfo, DateTimeStyles.AllowWhiteSpaces, out dt);
                if (!isOk)
                {
                    dt = DateTime.MinValue;
                }
            }

            // Never throws on bad input: DateTime.MinValue comes back when every attempt fails,
            // including for a null si.
            return dt;
        }
        /// <summary>
        /// Parse Date DateTime type to string format.
        /// </summary>
        /// <param name="dt">DateTime variable</param>
        /// <param name="format">String format.</param>
        /// <param name="formatProvider">Format provider variable</param>
        /// <returns>return string value in defined format</returns>
        public static String ParseFromDate(DateTime dt, String format, IFormatProvider formatProvider)
        {
            return dt.ToString(format, formatProvider);
        }

        #region NumbersUtils
        /// <summary>
        /// Is value a number
        /// </summary>
        /// <param name="val"></param>
        /// <param name="locale"></param>
        /// <returns></returns>
        public static bool IsValueNumber(string val, string locale)
        {
            // Cultures come from the locales cache first, and a null locale skips the cache.
            CultureInfo ci = locale == null ? null : locales[locale] as CultureInfo;
            if (ci == null)
            {
                try
                {
                    // If creation throws one of the two caught exceptions, the invariant culture
                    // is used and cached under that locale name. A null locale is never cached.
                    ci = CultureInfo.CreateSpecificCulture(locale);
                }
                catch (NullReferenceException)
                {
                    ci = CultureInfo.InvariantCulture;
                }
                catch (ArgumentException)
                {
                    ci = CultureInfo.InvariantCulture;
                }
                if (locale != null)
                    locales.Add(locale, ci);
            }
            decimal decimalValue;
            // NumberStyles.Number accepts signs and group and decimal separators but no exponent.
            // So "1,234.5" passes here under en-US, while "1e5" passes only the Float check in
            // isValueDouble.
            bool resultIsOk = decimal.TryParse(val, NumberStyles.Number, ci.NumberFormat, out decimalValue);
            if (!resultIsOk)
            {
                resultIsOk = isValueDouble(val, ci);
            }
            return resultIsOk;
        }

        internal static bool isValueDouble(string val, CultureInfo ci)
        {
            double doubleValue;
            // Float allows an exponent and a decimal point but no group separators.
            return double.TryParse(val, NumberStyles.Float, ci.NumberFormat, out doubleValue);
        }
        /// <summary>
        /// Formats double value
        /// </summary>
        /// <param name="val"></param>
        /// <param name="ci"></param>
        /// <returns></returns>
        internal static String parseFromDouble(double val, CultureInfo ci)
        {
            string resultValue = "";
            // A null culture formats with the invariant culture. The default "G" format is used,
            // so no group separators appear.
            if (ci != null)
            {
                resultValue = val.ToString(ci.NumberFormat);
            }
            else
            {
                resultValue = val.ToString(CultureInfo.InvariantCulture.NumberFormat);
            }
            return resultValue;
        }

        /// <summary>
        /// Formats decimal value
        /// </summary>
        /// <param name="val"></param>
        /// <param name="ci"></param>
        /// <returns></returns>
        internal static String parseFromDecimal(decimal val, CultureInfo ci)
        {
            string resultValue = "";
            // Same null-culture fallback and "G" formatting as parseFromDouble.
            if (ci != null)
            {
                resultValue = val.ToString(ci.NumberFormat);
            }
            else
            {
                resultValue = val.ToString(CultureInfo.InvariantCulture.NumberFormat);
            }
            return resultValue;
        }

        /// <summary>
        /// Method parse string to decimal value and decimalSeparator
        /// </summary>
        /// <param name="valueToParse"></param>
        /// <param name="ci"></param>
        /// <returns></returns>
        public static decimal ParseToDecimal(string valueToParse, CultureInfo ci)
        {
            decimal result = 0m;
            bool resultIsOk = false;
            // A null culture skips straight to the invariant attempt.
            if (ci != null)
            {
                resultIsOk = decimal.TryParse(valueToParse, NumberStyles.Number, ci.NumberFormat, out result);
            }
            if (!resultIsOk)
            {
                resultIsOk = decimal.TryParse(valueToParse, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out result);
                if (!resultIsOk)
                {
                    // decimal.MinValue marks failure, so callers must compare against it rather
                    // than catch an exception.
                    result = decimal.MinValue; // 617 Item field not decimal
                }
            }
            return result;
        }

        /// <summary>
        /// Convert string value on to String by SourceCultureInfo CultureInfo to targetCultureInfo CultureInfo.
        /// </summary>
        /// <param name="valueToParse">string value to parse with sourceInfo CultureInfo.(may be empty)</param>
        /// <param name="sourceInfo">source CultureInfo. (may not be null)</param>
        /// <param name="targetInfo">target CultureInfo (may be null)</param>
        /// <returns>Parsed value.If convert fails returns the passed value.</returns>
        public static string ParseNumber(string valueToParse, CultureInfo sourceInfo, CultureInfo targetInfo)
        {
            if (sourceInfo == null)
            {
                throw new ArgumentNullException("sourceInfo");
            }

            string result;
            decimal decimalValue = decimal.MinValue;
            bool isDecimalType = true;
            double doubleValue = double.MinValue;
            bool isDoubleType = false;

            //try to parse to decimal
            bool resultIsOk = decimal.TryParse(valueToParse, NumberStyles.Number, sourceInfo.NumberFormat, out decimalValue);
            if (!resultIsOk)
            {
                resultIsOk = decimal.TryParse(valueToParse, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out decimalValue);
                if (!resultIsOk)
                {
                    isDecimalType = false;
                    isDoubleType = true;
                    // Double is reached for values outside the decimal range. For example, "1"
                    // followed by 30 zeros is rejected by decimal, accepted by double, and
                    // formatted as "1E+30".
                    resultIsOk = double.TryParse(valueToParse, NumberStyles.Number, sourceInfo.NumberFormat, out doubleValue);
                    if (!resultIsOk)
                    {
                        resultIsOk = double.TryParse(valueToParse, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out doubleValue);
                        if (!resultIsOk)
                        {
                            isDoubleType = false;
                        }
                    }
                }
            }

            //if both conversions to double and to decimal failed just return the passed value
            if (isDecimalType)
            {
                // For example, "1.234,5" parsed with a German source culture and formatted with an
                // English target gives "1234.5".
                result = parseFromDecimal(decimalValue, targetInfo);
            }
            else if (isDoubleType)
            {
                result = parseFromDouble(doubleValue, targetInfo);
            }
            else
            {
                // Input that no attempt accepts, including null, is returned unchanged.
                result = valueToParse;
            }
            return result;
        }
        #endregion
    }
}
