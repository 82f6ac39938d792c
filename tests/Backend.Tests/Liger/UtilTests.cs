/*
 * Covers several small helpers: string-to-number conversion with fallbacks, Shift_JIS encoding,
 * order ids drawn from a sequence block, range lookup in a locked list, XML round trip of a
 * serializable dictionary, and list-grid setup. OrderIDFactory is a shared instance, so its test
 * puts back in finally the fields it changed. RangeList is checked for both its range results and
 * its locking, using a subclass that can hold the writer lock from the test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using NUnit.Framework;
using Pridedor.Liger.Utils;

namespace Backend.Tests.Liger
{
    [TestFixture]
    public class UtilTests
    {
        /// <summary>
        /// en-US fixes the decimal separator as a period, so 1.5 and 12.25 parse the same on any
        /// machine.
        /// </summary>
        [Test, SetCulture("en-US")]
        public void ConvertUtilParsesOrFallsBack()
        {
            Assert.AreEqual(1.5, ConvertUtil.ToDouble(" 1.5 "));
            // Blank or unparseable text gives NaN for double, zero for decimal and the given
            // default for int. 4.2 is not an integer, so it also falls back to -1.
            Assert.IsNaN(ConvertUtil.ToDouble("  "));
            Assert.IsNaN(ConvertUtil.ToDouble("abc"));
            Assert.AreEqual(12.25m, ConvertUtil.ToDecimal("12.25"));
            Assert.AreEqual(0m, ConvertUtil.ToDecimal(""));
            Assert.AreEqual(0m, ConvertUtil.ToDecimal("1,2,x"));
            Assert.AreEqual(42, ConvertUtil.ToInt32Def(" 42", -1));
            Assert.AreEqual(-1, ConvertUtil.ToInt32Def("", -1));
            Assert.AreEqual(-1, ConvertUtil.ToInt32Def("4.2", -1));
        }

        [Test]
        public void ConvertUtilRoundTripsJapaneseInCodePage932()
        {
            // Code page 932 is Shift_JIS, and ByteArrayToString decodes with the same page to get
            // the text back.
            byte[] bytes = ConvertUtil.StringToByteArray("注文ID");
            // Two bytes for each kanji and one for each ASCII letter in Shift_JIS.
            Assert.AreEqual(new byte[] { 0x92, 0x8D, 0x95, 0xB6, 0x49, 0x44 }, bytes);
            Assert.AreEqual("注文ID", ConvertUtil.ByteArrayToString(bytes));
        }

        [Test]
        public void OrderIDFactoryAsksForANewBlockAndUsesIt()
        {
            OrderIDFactory factory = OrderIDFactory.GetInstance();
            int asked = 0;
            // When asked for numbers, the handler gives the factory a new block starting at 5000
            // and counts how often it was asked.
            OrderIDFactory.NeedSequenceEvent handler = delegate(object sender)
            {
                asked++;
                OrderIDFactory f = (OrderIDFactory)sender;
                f.Sequence_Start = 5000;
                f.Sequence_Count = 100;
            };
            try
            {
                factory.Sequence_Start = 1000;
                factory.Sequence_Count = 100;
                factory.OnNeedSequence += handler;
                // 1000 to 1089 leave at least 10 numbers in the block; issuing 1090 leaves 9.
                for (int i = 0; i < 90; i++) factory.GetOrderID();
                Assert.AreEqual(0, asked);
                // The request fires while 1090 is issued, but 1090 still comes from the old block;
                // only the next id starts the new one.
                StringAssert.Contains("00001090", factory.GetOrderID());
                Assert.AreEqual(1, asked);
                StringAssert.Contains("00005000", factory.GetOrderID());

                Assert.AreEqual("", OrderIDFactory.GetUserIDFromOrderID("000001000"));
            }
            finally
            {
                // Back to the constructor's settings, which the first-commit OrderIDTest expects.
                factory.OnNeedSequence -= handler;
                factory.CompanyCode = "000";
                factory.ClientID = "001";
                factory.UserID = "0001";
                factory.Reserve = "0";
                factory.Sequence_Start = 0;
                factory.Sequence_Count = 0;
            }
        }

        static List<string> Keys(List<KeyValuePair<string, int>> pairs)
        {
            return pairs.ConvertAll(p => p.Key);
        }

        [Test]
        public void RangeListGetRange()
        {
            RangeList<string, int> list = new RangeList<string, int>();
            for (int i = 0; i < 6; i++) list.Add(new KeyValuePair<string, int>("k" + i, i));

            // Both end keys are included. An unknown start key starts at the first item, and an
            // unknown end key runs to the last.
            CollectionAssert.AreEqual(new[] { "k1", "k2", "k3" }, Keys(list.GetRange("k1", "k3")));
            CollectionAssert.AreEqual(new[] { "k0", "k1", "k2" }, Keys(list.GetRange("none", "k2")));
            CollectionAssert.AreEqual(new[] { "k4", "k5" }, Keys(list.GetRange("k4", "none")));

            // While an Add holds the writer lock, GetRange on another thread waits for it (and times out here).
            HeldRangeList held = new HeldRangeList();
            // A 50 ms wait keeps the timed-out read short; the ReaderWriterLock timeout surfaces
            // as ApplicationException.
            held.WaitTimeSpan = 50;
            held.Hold();
            try
            {
                Exception thrown = null;
                // The read runs on another thread because ReaderWriterLock lets the thread that
                // holds the writer lock read too, so on the test thread it would not block.
                Thread reader = new Thread(() => { try { held.GetRange("k0"); } catch (Exception e) { thrown = e; } });
                reader.Start();
                reader.Join();
                Assert.IsInstanceOf<ApplicationException>(thrown);
            }
            finally
            {
                held.Release();
            }
        }

        class HeldRangeList : RangeList<string, int>
        {
            /// <summary>
            /// -1 waits without a timeout; lockObject is the list's own lock, reached through
            /// inheritance.
            /// </summary>
            public void Hold() { lockObject.AcquireWriterLock(-1); }
            public void Release() { lockObject.ReleaseWriterLock(); }
        }

        [Test]
        public void SerializableDictionaryXmlRoundTrip()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SerializableDictionary<string, int>));
            SerializableDictionary<string, int> full = new SerializableDictionary<string, int>();
            full["one"] = 1;
            full["two"] = 2;

            // The empty dictionary is included to check that a dictionary serialized with no
            // entries still reads back as empty.
            foreach (SerializableDictionary<string, int> source in new[] { full, new SerializableDictionary<string, int>() })
            {
                StringWriter text = new StringWriter();
                serializer.Serialize(text, source);
                SerializableDictionary<string, int> copy =
                    (SerializableDictionary<string, int>)serializer.Deserialize(new StringReader(text.ToString()));
                CollectionAssert.AreEquivalent(source, copy);
            }
        }

        [Test]
        public void DesignUtilMakesAReadOnlyListGrid()
        {
            using (DataGridView grid = new DataGridView())
            {
                DesignUtil.SetDataGridViewProperties4List(grid);
                Assert.IsTrue(grid.ReadOnly);
                Assert.AreEqual(DataGridViewSelectionMode.FullRowSelect, grid.SelectionMode);
                Assert.IsFalse(grid.AllowUserToAddRows);
                Assert.IsFalse(grid.AllowUserToDeleteRows);
            }
        }
    }
}
