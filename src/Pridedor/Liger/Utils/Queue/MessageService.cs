/*
 * Keeps a list of ThreadQueue objects for each subject and type pair, each queue built around one
 * subscriber action, and Publish enqueues the data into every queue under that pair. Regist and
 * Unregist both go through Action2Dictionary, which looks for a queue whose Dequeue equals the
 * action and passes it to RemoveAction. Each caller first sets RemoveAction to a no-op or to list
 * removal under the writer lock, so one search serves both the duplicate check and removal.
 * Publish takes only a reader lock, so publishers can run together while registrations wait.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pridedor.Liger.Utils.Queue
{
	/// <summary>
	/// MessageService を使ったPubSubのCallbackアクションを引き取って実行させるためのクラス
	/// </summary>
	public class MessageService
	{
		/// <summary>
		/// MessageServiceインスタンスを返す。
		/// </summary>
		public static MessageService Instance
		{
			get
			{
				return instance;
			}
		}
		
		/// <summary>
		/// Created at type initialisation; with the protected constructor, code outside derived
		/// types reaches the service only through Instance.
		/// </summary>
		protected static MessageService instance = new MessageService();

        protected MessageService()
		{
			this.subscrivers = new Dictionary<KeyValuePair<string, Type>, List<ThreadQueue<Object>>>();
		}

		/// <summary>
		/// {Subject}と{型}をキーにした{Subscriverリスト}の辞書
		/// </summary>
        protected Dictionary<KeyValuePair<string, Type>, List<ThreadQueue<Object>>> subscrivers;

		/// <summary>
		/// Subscriverリストの検索、登録、配信、削除を同期するためのロック
		/// </summary>
		protected System.Threading.ReaderWriterLock rwl = new System.Threading.ReaderWriterLock();

		/// <summary>
		/// Subscriverリストから指定されたActionを除去するためのメソッド群
		/// </summary>
		protected delegate void RemoveActionHandler(List<ThreadQueue<Object>> actionList, ThreadQueue<Object> queue);
		/// <summary>
		/// Set by Regist or Unregist just before Action2Dictionary runs; it is null until the first
		/// of them, and it is only read while the writer lock is held.
		/// </summary>
		protected RemoveActionHandler RemoveAction;

		/// <summary>
		/// Actionを辞書から排除する
		/// </summary>
		/// <param name="key"></param>
		/// <param name="action"></param>
		/// <returns>指定されたActionが存在。排除したらtrueを返す。</returns>
		protected bool Action2Dictionary(KeyValuePair<string, Type> key, Action<Object> action)
		{
			// The caller must already hold the writer lock and have set RemoveAction.
			if(!subscrivers.ContainsKey(key))
			{
				return false;
			}
			else
			{
				foreach(ThreadQueue<Object> queue in subscrivers[key])
				{
					if(queue.Dequeue.Equals(action))
					{
						// Returning straight after the callback means the foreach never advances
						// over a list the callback may just have changed, which would otherwise
						// throw InvalidOperationException.
						RemoveAction(subscrivers[key], queue);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Subsciverの登録を行うメソッド、同じKeyでも違うActionもありうる。
		/// </summary>
		/// <param name="subject"></param>
		/// <param name="type"></param>
		/// <param name="action"></param>
		public void Regist(String subject, Type type, Action<object> action)
		{
			rwl.AcquireWriterLock(System.Threading.Timeout.Infinite);
			try
			{
				KeyValuePair<string, Type> key = new KeyValuePair<string, Type>(subject, type);

				// 既存のActionは除去しない
                RemoveAction = delegate(List<ThreadQueue<Object>> actionList, ThreadQueue<Object> queue) { return; };

				// もし指定されているActionがあれば、そのまま返す。
                if (this.Action2Dictionary(key, action)) { return; }

				// Actionを登録する。
				if(this.subscrivers.ContainsKey(key))
				{
					// The same subject and type with a different action adds another queue; an
					// identical action was already caught above, so registering int32Action four
					// times leaves one queue.
					subscrivers[key].Add(new ThreadQueue<Object>(action));
				}
				else
				{
					List<ThreadQueue<Object>> actionList = new List<ThreadQueue<Object>>();
					actionList.Add(new ThreadQueue<Object>(action));
					this.subscrivers.Add(key, actionList);
				}
			}
			finally
			{
				rwl.ReleaseWriterLock();
			}
		}

		/// <summary>
		/// Subscriberの解除を行うメソッド
		/// </summary>
		/// <param name="subject"></param>
		/// <param name="type"></param>
		/// <param name="action"></param>
		public void Unregist(String subject, Type type, Action<object> action)
		{
			rwl.AcquireWriterLock(System.Threading.Timeout.Infinite);
			try
			{
				// Actionを除去する、指定されたActionが無ければ除去しない。
				RemoveAction = delegate(List<ThreadQueue<Object>> actionList, ThreadQueue<Object> queue) { actionList.Remove(queue); };
				// Only the queue is removed; the key and its possibly empty list stay, so a later
				// Publish on that pair finds no queues and does nothing.
				this.Action2Dictionary(new KeyValuePair<string, Type>(subject, type), action);
			}
			finally
			{
				rwl.ReleaseWriterLock();
			}
		}

		/// <summary>
		/// Publishメソッド
		/// </summary>
		/// <param name="subject"></param>
		/// <param name="type"></param>
		/// <param name="data"></param>
		public void Publish(String subject, Type type ,Object data)
		{
			rwl.AcquireReaderLock(System.Threading.Timeout.Infinite);
			try
			{
				KeyValuePair<string, Type> key = new KeyValuePair<string, Type>(subject, type);
				// A pair that was never registered has no queues, so the data goes to nobody.
				List<ThreadQueue<Object>> queues;
				if (!subscrivers.TryGetValue(key, out queues))
				{
					return;
				}
				foreach(ThreadQueue<object> queue in queues)
				{
					// Only enqueues, under the reader lock; the data is not checked against the
					// type in the key.
					queue.Enqueue(data);
				}
			}
			finally
			{
				rwl.ReleaseReaderLock();
			}
		}
	}
}
