/*
 * Pushes 40 strings into one ThreadQueue from four threads at once, to check that concurrent
 * Enqueue calls are accepted. Setup builds a fresh queue around a printing action before each
 * test. The four producers differ only in prefix and in the pause between items, so their items
 * arrive interleaved in varying orders.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NUnit.Framework;
namespace Pridedor.Liger.Utils.Queue
{
    /// <summary>
    /// ThreadQueue クラスの単体テストを行うクラスです。
    /// </summary>
    [TestFixture]
    public class ThreadQueueTest
    {
        private  ThreadQueue<string> queue;

		/// <summary>
		/// Shared by every queue Setup creates; it just writes each item.
		/// </summary>
		Action<string> action = delegate(string data) {  Console.WriteLine(data); }; 

        /// <summary>
        /// 各テスト前に実行される初期化メソッドです。
        /// </summary>
        [SetUp]
        public void Setup()
        {
            queue = new ThreadQueue<string>(action);
        }

        /// <summary>
        /// ThreadQueueクラスのテストを行います。
        /// </summary>
        [Test]
        public void TestITQueue()
        {
            try
            {
                Thread thread1 = new Thread(new ThreadStart(this.QueuePostA));
                Thread thread2 = new Thread(new ThreadStart(this.QueuePostB));
                Thread thread3 = new Thread(new ThreadStart(this.QueuePostC));
                Thread thread4 = new Thread(new ThreadStart(this.QueuePostD));

                // The test has no assertions; Join below only waits until every producer has
                // finished its ten Enqueue calls.
                thread1.Start();
                thread2.Start();
                thread3.Start();
                thread4.Start();
                thread1.Join();
                thread2.Join();
                thread3.Join();
                thread4.Join();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw ex;
            }
        }

        /// <summary>
        /// queueに値を格納するメソッド
        /// </summary>
        private void QueuePostA()
        {
            // No pause, so A's items go in as fast as possible and tend to bunch together.
            for (int i = 0; i < 10; i++)
            {
                queue.Enqueue("A" + i);
            }
        }

        /// <summary>
        /// queueに値を格納するメソッド
        /// </summary>
        private void QueuePostB()
        {
            for (int i = 0; i < 10; i++)
            {
                queue.Enqueue("B" + i);
                // A 10 ms pause per item makes B the slowest producer, about 100 ms in total at
                // least.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// queueに値を格納するメソッド
        /// </summary>
        private void QueuePostC()
        {
            for (int i = 0; i < 10; i++)
            {
                queue.Enqueue("C" + i);
                // A 1 ms pause per item, against 5 ms for D, so C and D interleave with the others
                // differently.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// queueに値を格納するメソッド
        /// </summary>
        private void QueuePostD()
        {
            for (int i = 0; i < 10; i++)
            {
                queue.Enqueue("D" + i);
                Thread.Sleep(5);
            }
        }
    }
}
