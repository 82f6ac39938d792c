/*
 * Fills a RangeList with keys and values equal to the decimal strings counting up from 0, so key n
 * sits at index n. Each test then prints the pairs that one GetRange call returns. The tests have
 * no assertions; they show the found, missing-end and missing-start cases by what gets printed.
 */
using System;
using NUnit.Framework;

namespace Pridedor.Liger.Utils
{
	/// <summary>
	/// Summary description for RengeListTest.
	/// </summary>
	[TestFixture]
	public class RengeListTest
	{
		[Test]
		public void GetListTest100()
		{
			RangeList<string, string> aa = new RangeList<string, string>();
			for (int count=0; count<1000000; count++)
			{
                aa.Add(new System.Collections.Generic.KeyValuePair<string, string>(System.Convert.ToString(count), System.Convert.ToString(count)));
			}
			// Returns 0 through 100: 101 pairs.
			foreach (System.Collections.Generic.KeyValuePair<string, string> data in aa.GetRange("100"))
			{
				System.Console.WriteLine(data.Key + " " + data.Value);
			}
		}
		[Test]
        public void GetListTest100_ERROR()
		{
			RangeList<string, string> aa = new RangeList<string, string>();
            for (int count = 0; count < 50; count++)
			{
                aa.Add(new System.Collections.Generic.KeyValuePair<string, string>(System.Convert.ToString(count), System.Convert.ToString(count)));
			}
			// Only keys 0 to 49 exist, so the missing end key returns all fifty pairs.
			foreach (System.Collections.Generic.KeyValuePair<string, string> data in aa.GetRange("100"))
			{
				System.Console.WriteLine(data.Key + " " + data.Value);
			}
		}
		[Test]
		public void GetListTest500000_500100()
		{
			RangeList<string, string> aa = new RangeList<string, string>();
			for (int count = 0; count < 1000000; count++)
			{
				aa.Add(new System.Collections.Generic.KeyValuePair<string, string>(System.Convert.ToString(count), System.Convert.ToString(count)));
			}
			foreach (System.Collections.Generic.KeyValuePair<string, string> data in aa.GetRange("500000", "500100"))
			{
				System.Console.WriteLine(data.Key + " " + data.Value);
			}
		}
		[Test]
		public void GetListTestNULL_500100()
		{
			RangeList<string, string> aa = new RangeList<string, string>();
			// Ten million entries here, ten times as many as the other large tests.
			for (int count = 0; count < 10000000; count++)
			{
				aa.Add(new System.Collections.Generic.KeyValuePair<string, string>(System.Convert.ToString(count), System.Convert.ToString(count)));
			}
			// XXXXXXX is not a key, so the call falls back to GetRange(500100) and prints keys 0
			// through 500100: 500101 pairs.
			foreach (System.Collections.Generic.KeyValuePair<string, string> data in aa.GetRange("XXXXXXX", "500100"))
			{
				System.Console.WriteLine(data.Key + " " + data.Value);
			}
		}
        [Test]
		public void GetListTest999900_ERROR()
		{
			RangeList<string, string> aa = new RangeList<string, string>();
			for (int count = 0; count < 1000000; count++)
			{
				aa.Add(new System.Collections.Generic.KeyValuePair<string, string>(System.Convert.ToString(count), System.Convert.ToString(count)));
			}
			// The missing end key makes the range run from 999900 to the last key, 999999: 100
			// pairs.
			foreach (System.Collections.Generic.KeyValuePair<string, string> data in aa.GetRange("999900", "XXXXXX"))
			{
				System.Console.WriteLine(data.Key + " " + data.Value);
			}
		}
	}
}
