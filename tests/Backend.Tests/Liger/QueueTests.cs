/*
 * Tests the publish/subscribe MessageService and the ThreadQueue worker. Both deliver off the test
 * thread, so the tests wait on monitors or events with timeouts instead of checking right after
 * the call. They then sleep briefly so that any extra, unwanted delivery has time to show up.
 * Subjects carry a fresh Guid so that registrations left on the shared singleton cannot reach
 * these recorders.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NUnit.Framework;
using Pridedor.Liger.Utils.Queue;

namespace Backend.Tests.Liger
{
    [TestFixture]
    public class QueueTests
    {
        /// <summary>Collects what a subscriber action receives, for the test thread to wait on.</summary>
        class Recorder
        {
            public readonly List<object> Got = new List<object>();
            /// <summary>
            /// PulseAll after each add wakes WaitFor. WaitFor rechecks the count in a loop because
            /// a pulse may come before enough items have arrived.
            /// </summary>
            public void Take(object data) { lock (Got) { Got.Add(data); Monitor.PulseAll(Got); } }
            public void WaitFor(int count)
            {
                lock (Got)
                    while (Got.Count < count)
                        Assert.IsTrue(Monitor.Wait(Got, 5000), "nothing delivered within 5 s");
            }
        }

        [Test]
        public void MessageServiceDeliversToEachRegisteredActionOnce()
        {
            MessageService service = MessageService.Instance;
            string subject = "liger-test-" + Guid.NewGuid();
            Recorder a = new Recorder(), b = new Recorder(), other = new Recorder();

            // a is registered twice through two equal delegates; other listens on the same subject with another type.
            service.Regist(subject, typeof(string), a.Take);
            service.Regist(subject, typeof(string), a.Take);
            service.Regist(subject, typeof(string), b.Take);
            service.Regist(subject, typeof(int), other.Take);

            service.Publish(subject, typeof(string), "one");
            a.WaitFor(1);
            b.WaitFor(1);
            Thread.Sleep(200);
            // A holds only one copy of "one", so the second registration of an equal delegate did
            // not add a second delivery. Other stays empty because it registered for a different
            // type.
            CollectionAssert.AreEqual(new object[] { "one" }, a.Got);
            CollectionAssert.AreEqual(new object[] { "one" }, b.Got);
            Assert.AreEqual(0, other.Got.Count);

            service.Unregist(subject, typeof(string), a.Take);
            service.Publish(subject, typeof(string), "two");
            b.WaitFor(2);
            Thread.Sleep(200);
            CollectionAssert.AreEqual(new object[] { "one" }, a.Got);
            CollectionAssert.AreEqual(new object[] { "one", "two" }, b.Got);

            // A pair that nobody registered delivers to nobody.
            Assert.DoesNotThrow(() => service.Publish("never-" + subject, typeof(string), "x"));

            service.Unregist(subject, typeof(string), b.Take);
            service.Unregist(subject, typeof(int), other.Take);
        }

        [Test]
        public void ThreadQueueRunsItemsInOrderOnAnotherThreadWithoutBlockingEnqueue()
        {
            List<int> got = new List<int>();
            List<int> threads = new List<int>();
            ManualResetEvent gate = new ManualResetEvent(false);
            ManualResetEvent done = new ManualResetEvent(false);
            ThreadQueue<int> queue = new ThreadQueue<int>(delegate(int item)
            {
                // Each item blocks on the gate for up to a second. If Enqueue ran the action
                // itself, the loop below would end with items already recorded and the count check
                // would fail.
                gate.WaitOne(1000);
                lock (got) { got.Add(item); threads.Add(Thread.CurrentThread.ManagedThreadId); }
                if (item == 19) done.Set();
            });

            for (int i = 0; i < 20; i++)
            {
                queue.Enqueue(i);
            }
            lock (got) Assert.AreEqual(0, got.Count, "Enqueue waited for the action");
            gate.Set();

            Assert.IsTrue(done.WaitOne(5000));
            List<int> expected = new List<int>();
            for (int i = 0; i < 20; i++) expected.Add(i);
            CollectionAssert.AreEqual(expected, got);
            // None of the items ran on the test thread, so the work happened on a thread of the
            // queue's own.
            CollectionAssert.DoesNotContain(threads, Thread.CurrentThread.ManagedThreadId);
        }
    }
}
