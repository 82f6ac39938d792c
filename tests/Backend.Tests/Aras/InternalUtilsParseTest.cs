/*
 * Pins down InternalUtils' culture-aware parsing: colours from hex or names, dates from Java-style
 * patterns or ISO 8601, and numbers in a given culture's format. It also fixes each method's
 * fallback when the input cannot be read.
 */
using System;
using System.Drawing;
using System.Globalization;
using Aras.Client.Controls;
using NUnit.Framework;

namespace Backend.Tests.Aras
{
	[TestFixture]
	public class InternalUtilsParseTest
	{
		private static readonly CultureInfo German = new CultureInfo("de-DE");
		private static readonly CultureInfo English = new CultureInfo("en-US");

		[Test]
		public void StringToColorReadsHexAndNames()
		{
			Assert.AreEqual(Color.FromArgb(255, 128, 0).ToArgb(), InternalUtils.StringToColor("#FF8000").ToArgb());
			Assert.AreEqual(Color.FromArgb(0, 128, 255).ToArgb(), InternalUtils.StringToColor("0080ff").ToArgb());
			Assert.AreEqual(Color.Red.ToArgb(), InternalUtils.StringToColor("Red").ToArgb());
			// An empty string gives black rather than an exception.
			Assert.AreEqual(Color.Black.ToArgb(), InternalUtils.StringToColor("").ToArgb());
		}

		[Test]
		public void String2DateTimeJReadsJavaPatterns()
		{
			// The Java letters E, hh and a read "Wednesday", "07" and "PM", so the time comes out
			// as 19:08.
			Assert.AreEqual(new DateTime(2020, 5, 6, 19, 8, 0),
				InternalUtils.String2DateTimeJ("Wednesday, 05/06/2020 07:08 PM", "E, MM/dd/yyyy hh:mm a"));
			// Blank and null input throw ArgumentException instead of returning a default.
			Assert.Throws<ArgumentException>(() => InternalUtils.String2DateTimeJ(" ", "MM/dd/yyyy"));
			Assert.Throws<ArgumentException>(() => InternalUtils.String2DateTimeJ(null, "MM/dd/yyyy"));
		}

		[Test]
		public void ParseToDateTriesIso8601FirstThenThePattern()
		{
			// The dd.MM.yyyy pattern cannot match these strings, so ISO 8601 is tried first. With
			// an offset the result is the same instant in local time; without one, the clock time
			// is kept as written.
			Assert.AreEqual(DateTimeOffset.Parse("2020-05-06T07:08:09+02:00", CultureInfo.InvariantCulture).LocalDateTime,
				InternalUtils.ParseToDate("2020-05-06T07:08:09+02:00", "dd.MM.yyyy", German, true));
			Assert.AreEqual(new DateTime(2020, 5, 6, 7, 8, 9),
				InternalUtils.ParseToDate("2020-05-06T07:08:09", "dd.MM.yyyy", German, true));
			Assert.AreEqual(new DateTime(2020, 5, 6), InternalUtils.ParseToDate("06.05.2020", "dd.MM.yyyy", German));
			// Text that matches neither ISO nor the pattern gives DateTime.MinValue.
			Assert.AreEqual(DateTime.MinValue, InternalUtils.ParseToDate("no date", "dd.MM.yyyy", German, true));
			Assert.AreEqual("06. Mai 2020", InternalUtils.ParseFromDate(new DateTime(2020, 5, 6), "dd. MMMM yyyy", German));
		}

		[Test]
		public void NumbersAreReadInTheCulturesFormat()
		{
			Assert.IsTrue(InternalUtils.IsValueNumber("1.234,5", "de-DE"));
			Assert.IsFalse(InternalUtils.IsValueNumber("1,23,4.5", "de-DE"));
			// An unknown locale name falls back to a format that reads "1234.5" but rejects German
			// grouping.
			Assert.IsTrue(InternalUtils.IsValueNumber("1234.5", "xx-no-such-locale"));
			Assert.IsFalse(InternalUtils.IsValueNumber("1.234,5", "yy-no-such-locale"));
			Assert.IsTrue(InternalUtils.IsValueNumber("1234.5", null));

			Assert.AreEqual(1234.5m, InternalUtils.ParseToDecimal("1.234,5", German));
			Assert.AreEqual(12.5m, InternalUtils.ParseToDecimal("12.5", null));
			// Unreadable text gives decimal.MinValue.
			Assert.AreEqual(decimal.MinValue, InternalUtils.ParseToDecimal("twelve", German));

			Assert.AreEqual("1234.5", InternalUtils.ParseNumber("1.234,5", German, English));
			// The result is written in the target culture, and 10^30 comes out in exponent form.
			Assert.AreEqual("1E+30", InternalUtils.ParseNumber("1000000000000000000000000000000", German, English));
			// Text that is not a number comes back unchanged.
			Assert.AreEqual("twelve", InternalUtils.ParseNumber("twelve", German, English));
		}
	}
}
