/*
 * Holds the items handed to one subscriber action and runs the action on a background thread of
 * the queue's own, one item at a time in the order they were enqueued. Enqueue only adds the item
 * and wakes that thread, so a publisher never waits for the action to run.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Pridedor.Liger.Utils.Queue
{
	/// <summary>
	/// Enqueueされたデータを専用スレッドで順番にActionへ渡すキュー
	/// </summary>
	public class ThreadQueue<T>
	{
		private Action<T> action;
		private Queue<T> items = new Queue<T>();

		public ThreadQueue(Action<T> action)
		{
			this.action = action;
			Thread thread = new Thread(new ThreadStart(this.Run));
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// このキューがデータを渡すAction
		/// </summary>
		public Action<T> Dequeue
		{
			get
			{
				return action;
			}
		}

		/// <summary>
		/// データを追加してすぐに戻る。複数スレッドから同時に呼んでもよい。
		/// </summary>
		public void Enqueue(T item)
		{
			lock(items)
			{
				items.Enqueue(item);
				Monitor.Pulse(items);
			}
		}

		private void Run()
		{
			while(true)
			{
				T item;
				lock(items)
				{
					while(items.Count == 0)
					{
						Monitor.Wait(items);
					}
					item = items.Dequeue();
				}
				action(item);
			}
		}
	}
}
