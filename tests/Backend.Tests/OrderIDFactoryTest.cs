/*
 * Exercises the shared factory. One test checks consecutive IDs built from the constructor
 * defaults, with the running number stepping by one. The other sets every field to an over-long
 * value and reads the trader code back. Both use the one shared instance.
 */
using System;
using NUnit.Framework;

namespace Pridedor.Liger.Utils
{
	/// <summary>
	/// OrderIDのテストクラス。
	/// </summary>
	[TestFixture]
	public class OrderIDFactoryTest
	{
		[Test, Order(1)]
		public void OrderIDTest()
		{
			OrderIDFactory orderidFactory = OrderIDFactory.GetInstance();
			// The handler only prints; with the default block of zero it fires on every call.
			orderidFactory.OnNeedSequence += new OrderIDFactory.NeedSequenceEvent(OnNeedSequence);

			string orderid = orderidFactory.GetOrderID();
			Assert.AreEqual(orderid, "00000100000000000010");

			orderid = orderidFactory.GetOrderID();
			Assert.AreEqual(orderid, "00000100000001000010");

			orderid = orderidFactory.GetOrderID();
			Assert.AreEqual(orderid, "00000100000002000010");

			orderid = orderidFactory.GetOrderID();
			Assert.AreEqual(orderid, "00000100000003000010");

			orderid = orderidFactory.GetOrderID();
			Assert.AreEqual(orderid, "00000100000004000010");

		}

		public void OnNeedSequence(object sender)
		{
			Console.WriteLine("[NeedSequence]");
		}

		[Test]
		public void GetUserIDTest()
		{
			string userid = "5678";

			OrderIDFactory orderidFactory = OrderIDFactory.GetInstance();
			orderidFactory.CompanyCode = "1111";
			orderidFactory.ClientID = "2222";
			orderidFactory.Sequence_Start = 1;
			orderidFactory.UserID = userid;
			orderidFactory.Reserve = "9999";

			string orderid = orderidFactory.GetOrderID();
			// 111 + 222 + 00000001 + 05678 + 9: each value is cut to its field width and the
			// trader code is zero-padded.
			Assert.AreEqual(orderid, "11122200000001056789");

			Assert.AreEqual(OrderIDFactory.GetUserIDFromOrderID(orderid), userid);
		}
	}
}
