/*
 * Builds 20-character order IDs from one shared instance: three characters of company code, three
 * of client code, an eight-digit running number, five of trader code and one reserve character.
 * The setters fit each code to its fixed width, and they and GetOrderID share one writer lock, so
 * an ID is never built from half-changed settings. GetOrderID counts up from Sequence_Start. Once
 * fewer than SEQUENCE_THRESHOLD numbers remain in the block of Sequence_Count, it raises
 * OnNeedSequence after releasing the lock, so a handler can load a new block through the setters.
 * GetUserIDFromOrderID reads the trader code back out of a finished ID.
 */
using System;
using System.Text;

namespace Pridedor.Liger.Utils
{
	/// <summary>
	/// 
	/// 説明      : 注文ID作成クラス
	/// 
	/// </summary>
	public class OrderIDFactory
	{
		/// <summary>
		/// Handlers receive the factory itself as sender; no argument carries the current block.
		/// </summary>
		public delegate void NeedSequenceEvent(object sender);
		/// <summary>
		/// Width of the running-number field; longer numbers keep only their last eight digits.
		/// </summary>
		private const int SEQUENCE_LENGTH = 8;
		/// <summary>
		/// When fewer numbers than this remain in the block, each GetOrderID call raises
		/// OnNeedSequence.
		/// </summary>
		private const int SEQUENCE_THRESHOLD = 10;

		/// <summary>
		/// Created once when the type is initialised; every caller, including the tests, shares
		/// this instance and its state.
		/// </summary>
		private static OrderIDFactory orderidfactory = new OrderIDFactory();
		private readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


		private string companyCode;
		private string clientID;
		/// <summary>
		/// Next running number to issue; GetOrderID puts it into the ID and then increments it.
		/// </summary>
		private int sequence;
		/// <summary>
		/// First number and size of the current block; together they give the end point used for
		/// the low-block check.
		/// </summary>
		private int sequence_start;
		private int sequence_count;
		private string userID;
		private string reserve;

		/// <summary>
		/// Starts as an empty delegate so GetOrderID can invoke it without a null check, even after
		/// every subscriber has been removed.
		/// </summary>
		private NeedSequenceEvent needSequenceHandler;

		/// <summary>
		/// Guards all fields; ReaderWriterLock lets a thread that holds the writer lock take it
		/// again, which the constructor relies on when it calls the setters.
		/// </summary>
		private System.Threading.ReaderWriterLock orderidfactorylock = new System.Threading.ReaderWriterLock();

		//プライベートコンストラクター
		private OrderIDFactory()
		{
			try
			{
				orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);

				//先に空のイベントを登録しておく
				this.needSequenceHandler = delegate(object sender){};

				// These defaults make the first ID 000 + 001 + 00000000 + 00001 + 0, which is the
				// value OrderIDTest expects.
				this.CompanyCode = "000";
				this.ClientID = "001";
				this.UserID ="0001";
				Sequence_Start = 0;
				Sequence_Count = 0;
				this.sequence = sequence_start;
				this.Reserve = "0";
			}
			finally
			{
				orderidfactorylock.ReleaseWriterLock();
			}
		}

		//ファクトリーインスタンスの作成
		public static OrderIDFactory GetInstance()
		{
			return orderidfactory;
		}

		#region OrderIDの作成メソッド
		/// <summary>
		/// 引数を元に、注文IDを合成し、ストリングで出力する。
		/// </summary>
		/// <returns>注文番号</returns>
		public String GetOrderID()
		{
			StringBuilder orderid = new StringBuilder();
			bool isSeqNeedUpdate = false;
			try
			{
				orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);

				String sequenceTmp = null;
				// Post-increment: the ID uses the current value and the field moves on, all under
				// the writer lock, so two callers never get the same number.
				sequenceTmp = System.Convert.ToString(sequence++);
			
				//会社コードは3バイト
				orderid.Append(this.companyCode);
			
				//コードは3バイト
				orderid.Append(this.clientID);
			
				//連番を明細に担い8Byteのストリングに変換する
				if(sequenceTmp.Length > SEQUENCE_LENGTH)
				{
					// Example: 123456789 becomes 23456789, so numbers wrap every hundred million.
					orderid.Append(sequenceTmp.Substring(sequenceTmp.Length-SEQUENCE_LENGTH, SEQUENCE_LENGTH));
				}
				else
				{
					// Example: 42 becomes 00000042.
					orderid.Append(sequenceTmp.PadLeft(SEQUENCE_LENGTH,'0'));
				}
			
				//トレーダーIDは5バイト
				orderid.Append(this.userID);

				//将来の拡張用ビットは1バイト
				orderid.Append(this.reserve);

				//出力
				if((sequence_start+sequence_count-sequence) < SEQUENCE_THRESHOLD)
				{
					// The check comes after the increment. With start 1000 and count 100, issuing
					// 1090 leaves sequence at 1091, and 1000+100-1091 = 9 is below 10, so the flag
					// is set. With the default start and count of zero the result is negative, so
					// every call sets it.
					isSeqNeedUpdate = true;
				}
			}
			finally
			{
				orderidfactorylock.ReleaseWriterLock();
			}

			if(isSeqNeedUpdate)
			{
				// Runs outside the lock, so the handler can call the setters to load the next
				// block and other threads can keep taking IDs meanwhile; this caller waits until
				// every handler returns.
				needSequenceHandler(this);

				isSeqNeedUpdate = false;
				if(log.IsDebugEnabled)
				{
					log.DebugFormat("シーケンス番号更新 : {0} / {1}", sequence_start, sequence_count);
				}
			}

			if(log.IsDebugEnabled)
			{
				log.DebugFormat("OrderID取得 : {0}", orderid.ToString());
			}
			return orderid.ToString();
        }
		#endregion
	
		#region PROPERTIES

		public string CompanyCode
		{
			set { setCompanyCode(value); }
		}
		public string ClientID
		{
			set { setClientID(value); }
		}
		public string UserID
		{
			set { setUserID(value); }
		}

		public int Sequence
		{
			// Sets the next number directly, leaving the block start and count as they are.
			set
			{
				try
				{
					orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);
					sequence = value;
				}
				finally
				{
					orderidfactorylock.ReleaseWriterLock();
				}
			}
			get { return sequence; }
		}

		public int Sequence_Start
		{
			// Also moves the running number back to this value, so numbering restarts at the start
			// of the new block.
			set { setSequence_Start(value); }
		}

		public int Sequence_Count
		{
			set { setSequence_Count(value); }
		}

		public string Reserve
		{
			set { setReserve(value); }
		}
		#endregion

		#region NeedSequenceEvent
		public event NeedSequenceEvent OnNeedSequence
		{
			// Synchronized locks on the instance, so concurrent subscribe and unsubscribe calls
			// don't lose each other's handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				needSequenceHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				needSequenceHandler -= value;
			}
		}
		#endregion

		#region IMNPLEMENTS

		//	会社識別コードの書き込みプロパティ
		private void setCompanyCode(string value)
		{
			try
			{
				orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);

				// Over-long values keep their first characters and short ones are left-padded with
				// spaces: 1111 becomes 111, and 7 becomes two spaces then 7.
				this.companyCode = FormatString(value, 3, true, ' ');
			}
			finally
			{
				orderidfactorylock.ReleaseWriterLock();
			}
		}

		//	証券口座コードの書き込みプロパティ
		private void setClientID(string value)
		{
			try
			{
				orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);

				this.clientID = FormatString(value, 3, true, ' ');
			}
			finally
			{
				orderidfactorylock.ReleaseWriterLock();
			}
		}

		//	ディーラーIDコードの書き込みプロパティ
		private void setUserID(string value)
		{
			try
			{
				orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);

				// The trader code is left-padded with zeros to five characters: 0001 becomes 00001
				// and 5678 becomes 05678.
				this.userID = FormatString(value, 5, true, '0');
			}
			finally
			{
				orderidfactorylock.ReleaseWriterLock();
			}
		}
		
		// OrderIDの新シーケンス番号の書き込みプロパティ
		private void setSequence_Start(int value)
		{
			try
			{
				orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);
				
				this.sequence_start = value;
				this.sequence = sequence_start;	// Sequence_Start設定時、sequenceも値を設定
			}
			finally
			{
				orderidfactorylock.ReleaseWriterLock();
			}
		}

		// OrderIDのシーケンス数の書き込みプロパティ
		private void setSequence_Count(int value)
		{
			try
			{
				orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);
				
				this.sequence_count = value;
			}
			finally
			{
				orderidfactorylock.ReleaseWriterLock();
			}
		}
		
		//	将来拡張用ビットの書き込みプロパティ
		private void setReserve(string value)
		{
			try
			{
				orderidfactorylock.AcquireWriterLock(System.Threading.Timeout.Infinite);

				// Only the first character is kept, so 9999 becomes 9.
				this.reserve= FormatString(value, 1, true, '0');
			}
			finally
			{
				orderidfactorylock.ReleaseWriterLock();
			}
		}
		
		//	指定された最大長、パディング方法に従ってストリングをフォーマットする
		private string FormatString(string source, int totalWidth, bool padLeft, char paddingChar)
		{
			// A null source throws NullReferenceException here; the setters let it propagate after
			// their finally block releases the lock.
			if(source.Length == totalWidth)
			{
				return source;
			}
			else if(source.Length > totalWidth)
			{
				return source.Substring(0,totalWidth);
			}

			if(padLeft)
			{
				return source.PadLeft(totalWidth, paddingChar);
			}
			else
			{
				return source.PadRight(totalWidth, paddingChar);
			}
		}
		
		/// <summary>
		/// orderId からUserIDを取得
		/// </summary>
		/// <param name="orderid"></param>
		/// <returns></returns>
		public static string GetUserIDFromOrderID(string orderid)
		{
			try
			{
				// An ID shorter than 19 characters cannot hold the trader field at offsets 14 to
				// 18, so an empty string is returned.
				if(orderid.Length < 19)
				{
					return "";
				}
				else
				{
					// Takes the five-character trader field and drops its first character:
					// 11122200000001056789 gives 05678 and then 5678. A null ID throws on Length,
					// is caught below and also yields an empty string.
					string traderField = orderid.Substring(14, 5);
					return traderField.Substring(1, 4);
				}
			}
			catch(Exception)
			{
				return "";
			}
		}
		#endregion 
	}
}
