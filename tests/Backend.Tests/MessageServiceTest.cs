/*
 * Drives the shared MessageService through three rounds. First it registers actions for six
 * subject and type pairs and publishes to each. Then it unregisters the string subscriber and
 * publishes again. Finally it unregisters everything and publishes once more. The actions just
 * print, so results are read from the console rather than asserted, and messages marked 出ないはず
 * should not appear. Pauses between rounds give queued data time to reach the actions before the
 * next banner.
 */
using System;
using System.Collections;
using NUnit.Framework;

namespace Pridedor.Liger.Utils.Queue
{
	/// <summary>
	/// Summary description for MessageServiceTest.
	/// </summary>
	[TestFixture]
	public class MessageServiceTest
	{
		/// <summary>
		/// Every action prints ToString of what it gets, so the same text appears whatever type was
		/// published.
		/// </summary>
		Action<Object> int32Action = delegate(Object I32) { Console.WriteLine(I32.ToString()); };
		
		Action<Object> int64Action = delegate(Object I64) { Console.WriteLine(I64.ToString()); };
		
		Action<Object> DoubleAction = delegate(Object Dou) { Console.WriteLine(Dou.ToString()); };
		
		Action<Object> StringAction = delegate(Object str1) { Console.WriteLine(str1.ToString()); };

		/// <summary>
		/// Casts without a check, so this action must only ever receive an ArrayList.
		/// </summary>
		Action<Object> ArrayAction = delegate(Object arryList) 
								{ 
									// キャストして出力
									System.Collections.ArrayList arryListRealData = (System.Collections.ArrayList)arryList;
									
									for(int count = 0; count < arryListRealData.Count; count++ )
									{
										Console.WriteLine(arryListRealData[count].ToString());
									}
								};
		/// <summary>
		/// Needs a TestClass; anything else makes the cast throw inside the action.
		/// </summary>
		Action<Object> ClassAction = delegate(Object outputclass) 
								{ 
									// キャストして出力
									TestClass outputclassRealData = (TestClass)outputclass;			
										Console.WriteLine(outputclassRealData.ToString());
								};
				
		[Test]
		public void MessageService_Test()
		{

            // PubSubデータの作成
			ArrayList lst = new ArrayList();
			lst.Add("リスト第一ライン");
			lst.Add("リスト第二ライン");
			
			TestClass cls = new TestClass();
			int intInstance1 = 32;
			long longInstance1 = 64;
			double dubInstance1 = 64.32;
			string strInstance1 = "string sample";

			//初期化ここからは
			MessageService mservice=MessageService.Instance;
			
			//PubSubスレッドと登録処理
			Console.WriteLine("==================Regist=========================");
			// The Int32 pair is registered four times with the same delegate field; after the
			// first, Regist finds the existing queue each time, so each Int32 message prints once.
			mservice.Regist("32ビット整数",Type.GetType("System.Int32"),int32Action);
			mservice.Regist("64ビット整数",Type.GetType("System.Int64"),int64Action);
			mservice.Regist("32ビット整数",Type.GetType("System.Int32"),int32Action);
			mservice.Regist("ストリング",Type.GetType("System.String"),this.StringAction);
			mservice.Regist("32ビット整数",Type.GetType("System.Int32"),int32Action);
			mservice.Regist("32ビット整数",Type.GetType("System.Int32"),int32Action);
			mservice.Regist("64ビット浮動小数点数",Type.GetType("System.Double"),this.DoubleAction);
			// The key type is System.Array while the data is an ArrayList; only the key has to
			// match between Regist and Publish, and the data type is never checked.
			mservice.Regist("アレイリスト",Type.GetType("System.Array"),this.ArrayAction);
			mservice.Regist("クラス",Type.GetType("Pridedor.Liger.Utils.Queue.TestClass"),this.ClassAction);

			// 登録完了のスレッドが終わるまで暫く待つ
			System.Threading.Thread.Sleep(100);

			// PubSubの送信処理
			Console.WriteLine("==================publish=========================");
			
			// Publishes a string under the Int32 key, which works because the key type only
			// selects the subscriber list.
			mservice.Publish("32ビット整数",Type.GetType("System.Int32"),"一回目" + intInstance1);
			mservice.Publish("64ビット整数",Type.GetType("System.Int64"),"一回目" + longInstance1);
			mservice.Publish("ストリング",Type.GetType("System.String"),"一回目" + strInstance1);
			mservice.Publish("64ビット浮動小数点数",Type.GetType("System.Double"),"一回目" + dubInstance1);
			mservice.Publish("アレイリスト",Type.GetType("System.Array"),lst);
			mservice.Publish("クラス",Type.GetType("Pridedor.Liger.Utils.Queue.TestClass"),cls);
			
			// Publishが終わるまで暫く待つ
			System.Threading.Thread.Sleep(100);

			// PubSubの送信処理
			Console.WriteLine("==================RegistKey_003 Unregist=========================");
			
			// 途中で1スレッドのCallバック登録を取り消し
			mservice.Unregist("ストリング",Type.GetType("System.String"),this.StringAction);
			
			// StringAction's queue is gone but its key remains, so the publish on ストリング below
			// finds an empty list and prints nothing.
			mservice.Publish("32ビット整数",Type.GetType("System.Int32"),"二回目" + intInstance1);
			mservice.Publish("64ビット整数",Type.GetType("System.Int64"),"二回目" + longInstance1);
			mservice.Publish("ストリング",Type.GetType("System.String"),"二回目：RegistKey_003→出ないはず！！！！");
			mservice.Publish("64ビット浮動小数点数",Type.GetType("System.Double"),"二回目" + dubInstance1);
			mservice.Publish("アレイリスト",Type.GetType("System.Array"),lst);
			mservice.Publish("クラス",Type.GetType("Pridedor.Liger.Utils.Queue.TestClass"),cls);
			
			// Publishが終わるまで暫く待つ
			System.Threading.Thread.Sleep(100);

			// 登録リストを全部Unregist
			Console.WriteLine("==================ALL Unregist=========================");

			// Each call passes the same delegate field used to register, so Action2Dictionary
			// finds its queue by equality and removes it.
			mservice.Unregist("32ビット整数",Type.GetType("System.Int32"),int32Action);
			mservice.Unregist("64ビット整数",Type.GetType("System.Int64"),int64Action);
			mservice.Unregist("64ビット浮動小数点数",Type.GetType("System.Double"),this.DoubleAction);
			mservice.Unregist("アレイリスト",Type.GetType("System.Array"),this.ArrayAction);
			mservice.Unregist("クラス",Type.GetType("Pridedor.Liger.Utils.Queue.TestClass"),this.ClassAction);

			// 全て取り消した後の送信処理
			mservice.Publish("32ビット整数",Type.GetType("System.Int32"),"三回目" + "：RegistKey_001→出ないはず！！！！");
			mservice.Publish("64ビット整数",Type.GetType("System.Int64"),"三回目" + "：RegistKey_002→出ないはず！！！！");
			mservice.Publish("ストリング",Type.GetType("System.String"),"三回目" + "：RegistKey_003→出ないはず！！！！");
			mservice.Publish("64ビット浮動小数点数",Type.GetType("System.Double"),"三回目" + "：RegistKey_004→出ないはず！！！！");
			mservice.Publish("アレイリスト",Type.GetType("System.Array"),"三回目" + "：RegistKey_005→出ないはず！！！！");
			mservice.Publish("クラス",Type.GetType("Pridedor.Liger.Utils.Queue.TestClass"),"三回目" + "：RegistKey_006→出ないはず！！！！");
		}
	}
	/// <summary>
	/// MessageServiceTest 等用のテストクラス
	/// </summary>
	public class TestClass
	{
		/// <summary>
		/// Returns the full type name, Pridedor.Liger.Utils.Queue.TestClass, which is what
		/// ClassAction writes.
		/// </summary>
		public override string ToString()
		{
			return this.GetType().ToString();
		}
	}
}
