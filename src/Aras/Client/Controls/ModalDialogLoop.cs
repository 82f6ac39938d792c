/*
 * Coordinates COM-driven modal waiting on a UI thread. ModalDialogLoop pumps or idles on the Win32
 * message queue until its LoopController is broken, and a static barrier decides which waiting
 * loops each Break call ends. A caller enters with Synchronize, which runs a non-dispatching wait
 * and then takes the instance lock. StartLoop later releases that lock and runs a dispatching loop
 * registered as the main one, and Break, under the same lock, ends the main loop and possibly one
 * more. While dispatching, WindowsMessageFilter drops keyboard, timer and most mouse input,
 * pairing button down/up per window; BGRequestSemaphore separately gates background server
 * requests behind a count of main requests.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Aras.Diagnostics;

namespace Aras.Client.Controls
{
    /// <summary>
    /// All state is static and shared by every instance: a background request is allowed only while
    /// no main request is in flight, no background request is already marked, and the quiet period
    /// after the last main request has passed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class BGRequestSemaphore : ISemaphoreComIncoming
    {
        /// <summary>
        /// Guards _count, _btime and _bgrequest across all instances and threads.
        /// </summary>
        static object locker = new object();
        private const int DELAY_AFTER_MAIN_REQUEST = 2000;// in ms
        /// <summary>
        /// Nesting depth of main requests; each StartMainRequest must be paired with
        /// EndMainRequest, or background requests stay blocked.
        /// </summary>
        private static int _count = 0;// this count c# request to InnovatorServer
        /// <summary>
        /// Earliest moment a background request may start; it starts at DateTime.MinValue, so
        /// background requests are free until the first main request.
        /// </summary>
        private static DateTime _btime;
        private static bool _bgrequest;
        public void StartMainRequest()
        {
            try
            {
                lock (locker)
                {
                    _count += 1;
                    // Only the outermost main request pushes the gate to the far future; nested
                    // starts leave it there.
                    if (_count == 1) _btime = new DateTime(9999, 12, 31, 23, 59, 59);
                }
            }
            catch (Exception ex)
            {
                // Reports the error and rethrows so the COM caller still sees the failure.
                UnhandledErrorHandler.HandleException(ex);
                throw;
            }
        }
        public void EndMainRequest()
        {
            try
            {
                lock (locker)
                {
                    _count -= 1;
                    // When the last main request ends, background work waits 2000 ms more; ending
                    // at 10:00:00.000 keeps SetBGRequest(true) failing until after 10:00:02.000.
                    if (_count == 0) _btime = DateTime.Now.AddMilliseconds(DELAY_AFTER_MAIN_REQUEST);
                }
            }
            catch (Exception ex)
            {
                UnhandledErrorHandler.HandleException(ex);
                throw;
            }
        }
        public bool SetBGRequest(bool isBG)
        {
            try
            {
                lock (locker)
                {
                    // Free means no background request is marked and the gate time is already
                    // past.
                    bool isFree = !_bgrequest && _btime.CompareTo(DateTime.Now) < 0;
                    // Claiming (true) fails when busy; releasing (false) always succeeds and
                    // clears the mark, returning true even if nothing was marked.
                    if (isBG && !isFree)
                        return false;
                    else
                    {
                        _bgrequest = isBG;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                UnhandledErrorHandler.HandleException(ex);
                throw;
            }
        }
    }

    /// <summary>
    /// Each instance owns its own syncroot, but loop registration lives in the static
    /// BarrierLoopController, so Break on one instance can end loops started through another.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("78BA6950-A58E-4d44-AB72-677F27E4D154")]
    public class ModalDialogLoop : IModalDialogLoopComIncoming
    {
        #region Barrier Controller
        /// <summary>
        /// Tracks every waiting LoopController with a flag telling whether it is the main
        /// (dispatching) loop; the one-slot semaphore records that a main loop has been started and
        /// not yet released.
        /// </summary>
        static class BarrierLoopController
        {
            static Dictionary<LoopController, bool> barrier = new Dictionary<LoopController, bool>();
            static Semaphore semaphore = new Semaphore(1, 1);

            /// <summary>
            /// Synchronized on a static method locks on the type, so Join and ReleaseOne never
            /// interleave.
            /// </summary>
            [MethodImpl(MethodImplOptions.Synchronized)]
            public static bool Join(LoopController controller, bool isMainLoopController)
            {
                // A secondary waiter with no main loop registered and the slot free has nothing to
                // wait for: it is broken at once, the slot is given back, and false tells
                // Synchronize to skip its loop.
                if (!isMainLoopController && !barrier.ContainsValue(true))
                {
                    if (TryLock())
                    {
                        controller.Break();
                        Unlock();
                        return false;
                    }
                }
                // Otherwise the waiter is registered and waits for a later ReleaseOne; this
                // includes a secondary waiter that found the slot taken.
                barrier.Add(controller, isMainLoopController);
                // The main loop takes the slot without waiting; if it is already held, the loop
                // still registers and only a message is written.
                if (isMainLoopController && !TryLock())
                {
                    Console.WriteLine(UtilsResourceManager.GetString("SyncObjectWasReleasedAndLocked"));
                }
                return true;
            }

            private static bool TryLock()
            {
                // Zero timeout makes this a non-blocking probe.
                return semaphore.WaitOne(TimeSpan.Zero, false);
            }

            private static void Unlock()
            {
                semaphore.Release();
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            public static bool ReleaseOne()
            {
                // Both checks throw, and Break reports and rethrows, so calling Break with no main
                // loop registered is an error.
                if (barrier.Count == 0)
                {
                    throw new InvalidOperationException("Barrier collection is empty, no one obects was suspended");
                }
                if (!barrier.ContainsValue(true))
                {
                    throw new InvalidOperationException("Main loop should be joined to barrier for controll sync loops");
                }
                // Breaks the first main loop found in dictionary enumeration order, drops it and
                // frees the slot; the break leaves the loop right after the removal, before the
                // enumerator advances.
                foreach (System.Collections.Generic.KeyValuePair<LoopController, bool> keyValue in barrier)
                {
                    if (keyValue.Value)
                    {
                        keyValue.Key.Break();
                        barrier.Remove(keyValue.Key);
                        Unlock();
                        break;
                    }
                }
                // No other waiter is left, so the slot stays free and false is returned.
                if (barrier.Count == 0)
                {
                    return false;
                }
                // Retakes the slot just freed; if it cannot, the remaining waiters are left alone.
                if (!TryLock())
                {
                    return false;
                }
                // Breaks and removes one remaining entry, main or not, keeping the slot held; with
                // main M and secondary S registered, M ends, the slot is freed and retaken, S
                // ends, and true is returned.
                foreach (System.Collections.Generic.KeyValuePair<LoopController, bool> keyValue in barrier)
                {
                    keyValue.Key.Break();
                    barrier.Remove(keyValue.Key);
                    break;
                }
                return true;
            }
        }
        #endregion

        #region Loop Controller
        /// <summary>
        /// One-shot flag object: Break cannot be undone, so each wait creates a new controller.
        /// </summary>
        class LoopController
        {
            private bool _break = false;

            /// <summary>
            /// The default controller does not dispatch messages, as used by Synchronize.
            /// </summary>
            public LoopController()
            {
                this.DispatchMessage = false;
            }

            public LoopController(bool dispatchMessage)
            {
                this.DispatchMessage = dispatchMessage;
            }

            public bool LoopBreak
            {
                get
                {
                    return _break;
                }
            }

            public void Break()
            {
                _break = true;
            }

            public bool DispatchMessage
            {
                get;
                private set;
            }
        }
        #endregion

        /// <summary>
        /// Entered by Synchronize and left by StartLoop on the same thread; Break also locks it, so
        /// a Break from another thread waits while a Synchronize caller still holds it.
        /// </summary>
        private object syncroot = new object();

        /// <summary>
        /// Loops until the controller is broken, checking the flag once per pass; each pass either
        /// blocks in WaitMessage, idles 100 ms, or removes and handles one message.
        /// </summary>
        private static void ModalLoopImplementation(LoopController controller)
        {
            try
            {
                Message msg = new Message();
                while (!controller.LoopBreak)
                {
                    //from MSDN: PeekMessage may return when there are no messages in the queue, also if there is message not addressed to our window handle
                    if (!NativeMethods.PeekMessage(out msg, IntPtr.Zero, 0, 0, NativeStructures.PeekMessageParams.PM_NOREMOVE))
                    {
                        //calling WaitMessage to yield control to other threads when no messages (to not occupy 100% CPU usage)
                        if (!NativeMethods.PeekMessage(out msg, IntPtr.Zero, 0, 0, NativeStructures.PeekMessageParams.PM_NOREMOVE))
                        {
                            // Blocks until a new message arrives, so LoopBreak is only rechecked
                            // after some message wakes the thread.
                            NativeMethods.WaitMessage();
                        }
                    }
                    else
                    {                        
                        // A non-dispatching loop leaves the message queued and polls every 100 ms,
                        // keeping the message for a dispatching loop while LoopBreak is rechecked.
                        if (!controller.DispatchMessage)
                        {
                            System.Threading.Thread.Sleep(100);
                            continue;
                        }
                        //use GetMessage instead of PeekMessage because it will remove message from the queue
                        if (NativeMethods.GetMessage(out msg, IntPtr.Zero, 0, 0))
                        {
                            // Filtered input has already been removed from the queue but is
                            // neither translated nor dispatched.
                            bool needSkipMessage = WindowsMessageFilter.IsNeedSkipMessage(msg);
                            if (!needSkipMessage)
                            {
                                NativeMethods.TranslateMessage(ref msg);
                                NativeMethods.DispatchMessage(ref msg);
                            }                            
                        }
                    }
                }
            }
            //this exception is unrecoverable means no additional commands can be executed
            catch (System.ExecutionEngineException)
            {
                //don't touch any managed reference
            }
        }

        /// <summary>
        /// Registers a non-dispatching waiter and blocks in it until Break ends it, or returns at
        /// once when no main loop exists; then takes syncroot and keeps it, which StartLoop relies
        /// on.
        /// </summary>
        public void Synchronize()
        {
            try
            {
                Console.WriteLine(UtilsResourceManager.GetString("Synchronize") + this.GetHashCode());
                LoopController controller = new LoopController();
                if (BarrierLoopController.Join(controller, false))
                {
                    ModalLoopImplementation(controller);
                }
                // Taken without release here; StartLoop's Monitor.Exit throws
                // SynchronizationLockException unless this thread holds it.
                Monitor.Enter(syncroot);
            }
            catch (Exception ex)
            {
                UnhandledErrorHandler.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Registers a dispatching main loop, lets go of the lock taken by Synchronize so Break can
        /// run, then pumps messages until broken.
        /// </summary>
        public void StartLoop()
        {
            try
            {
                Console.WriteLine(UtilsResourceManager.GetString("StartLoop") + this.GetHashCode());
                LoopController controller = new LoopController(true);

                BarrierLoopController.Join(controller, true);
                
                // Comes after Join so the main loop is already registered by the time Break can
                // acquire syncroot.
                Monitor.Exit(syncroot);

                ModalLoopImplementation(controller);
            }
            catch (Exception ex)
            {
                UnhandledErrorHandler.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Under syncroot, ends the main loop and at most one other waiter through ReleaseOne;
        /// throws when no loop or no main loop is registered.
        /// </summary>
        public void Break()
        {
            try
            {
                lock (syncroot)
                {
                    Console.WriteLine(UtilsResourceManager.GetString("Break") + this.GetHashCode());
                    BarrierLoopController.ReleaseOne();
                }
            }
            catch (Exception ex)
            {
                UnhandledErrorHandler.HandleException(ex);
                throw;
            }
        }
    }
    //This class filters windows messages and have functions to check needs of message skipping by message id
    static class WindowsMessageFilter
    {
        //Function regulates messages loss from the event object. Need to skip message if we have blocked thread
        //Msdn http://msdn.microsoft.com/en-us/library/ms646219.aspx    
        //DefWindowProc and mouse events
        //DefWindowProc handles WM_LBUTTONUP partially, so if we don't  handle WM_LBUTTONDOWN message first
        //window could receive only WM_LBUTTONUP and as result some controls will work improperly,
        //suppressing such messages. The same mechanism for  M and R mouse events.
        static List<NativeStructures.WndMsg> InitializeMouseMessages()
        {
            // Messages in this list go on to IsNeedSkipMouseMessage; only left, middle and right
            // button down/up get pairing logic, and the rest are always skipped.
            List<NativeStructures.WndMsg> mouseFilteredMessages = new List<NativeStructures.WndMsg>();
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSEACTIVATE);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSEFIRST);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSEHOVER);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSEHWHEEL);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSELAST);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSELEAVE);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSEFIRST);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSEWHEEL);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_LBUTTONDBLCLK);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_LBUTTONDOWN);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_LBUTTONUP);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MBUTTONDBLCLK);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MBUTTONDOWN);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MBUTTONUP);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_RBUTTONDBLCLK);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_RBUTTONDOWN);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_RBUTTONUP);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_MOUSELAST);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_XBUTTONDOWN);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_XBUTTONUP);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCMOUSEMOVE);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCLBUTTONDBLCLK);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCLBUTTONDOWN);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCLBUTTONUP);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCMBUTTONDBLCLK);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCMBUTTONDOWN);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCMBUTTONUP);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCRBUTTONDBLCLK);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCRBUTTONDOWN);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_NCRBUTTONUP);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_PARENTNOTIFY);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_SETCURSOR);
            mouseFilteredMessages.Add(NativeStructures.WndMsg.WM_DROPFILES);
            return mouseFilteredMessages;
        }

        /// <summary>
        /// Every keyboard message listed here is skipped outright while a modal loop dispatches.
        /// </summary>
        static List<NativeStructures.WndMsg> InitializeKeyboardMessages()
        {
            List<NativeStructures.WndMsg> keyboardFilteredMessages = new List<NativeStructures.WndMsg>();
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_CHAR);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_CHARTOITEM);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_DEADCHAR);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_GETHOTKEY);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_HOTKEY);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_KEYDOWN);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_KEYUP);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_SETHOTKEY);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_SYSCHAR);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_SYSDEADCHAR);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_SYSKEYDOWN);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_SYSKEYUP);
            keyboardFilteredMessages.Add(NativeStructures.WndMsg.WM_VKEYTOITEM);
            return keyboardFilteredMessages;
        }

        /// <summary>
        /// Both lists are built once, when the class is first used.
        /// </summary>
        static List<NativeStructures.WndMsg> mouseMessages = InitializeMouseMessages();
        static List<NativeStructures.WndMsg> keyboardMessages = InitializeKeyboardMessages();

        /// <summary>
        /// Per window handle, the button-down messages seen for that button and not yet matched; an
        /// up clears the stack.
        /// </summary>
        static Dictionary<IntPtr, Stack<NativeStructures.WndMsg>> LButtonMessageStackCollection = new Dictionary<IntPtr, Stack<NativeStructures.WndMsg>>();
        static Dictionary<IntPtr, Stack<NativeStructures.WndMsg>> MButtonMessageStackCollection = new Dictionary<IntPtr, Stack<NativeStructures.WndMsg>>();
        static Dictionary<IntPtr, Stack<NativeStructures.WndMsg>> RButtonMessageStackCollection = new Dictionary<IntPtr, Stack<NativeStructures.WndMsg>>();


        /// <summary>
        /// Returns false only for a button-up on a window whose stack for that button is empty;
        /// every down is recorded and skipped, and an up after a recorded down clears the record
        /// and is skipped too.
        /// </summary>
        private static bool IsNeedSkipMouseMessage(Message message)
        {
            NativeStructures.WndMsg messageId = (NativeStructures.WndMsg)message.Msg;
            bool mouseup = true;

            Stack<NativeStructures.WndMsg> messageStack;
            switch (messageId)
            {
                case NativeStructures.WndMsg.WM_LBUTTONUP:
                case NativeStructures.WndMsg.WM_LBUTTONDOWN:
                    if (messageId == NativeStructures.WndMsg.WM_LBUTTONDOWN) mouseup = false;
                    if (!LButtonMessageStackCollection.TryGetValue(message.HWnd, out messageStack))
                    {
                        messageStack = new Stack<NativeStructures.WndMsg>();
                        LButtonMessageStackCollection[message.HWnd] = messageStack;
                    }
                    break;
                case NativeStructures.WndMsg.WM_MBUTTONUP:
                case NativeStructures.WndMsg.WM_MBUTTONDOWN:
                    if (messageId == NativeStructures.WndMsg.WM_MBUTTONDOWN) mouseup = false;
                    if (!MButtonMessageStackCollection.TryGetValue(message.HWnd, out messageStack))
                    {
                        messageStack = new Stack<NativeStructures.WndMsg>();
                        MButtonMessageStackCollection[message.HWnd] = messageStack;
                    }
                    break;
                case NativeStructures.WndMsg.WM_RBUTTONUP:
                case NativeStructures.WndMsg.WM_RBUTTONDOWN:
                    if (messageId == NativeStructures.WndMsg.WM_RBUTTONDOWN) mouseup = false;
                    if (!RButtonMessageStackCollection.TryGetValue(message.HWnd, out messageStack))
                    {
                        messageStack = new Stack<NativeStructures.WndMsg>();
                        RButtonMessageStackCollection[message.HWnd] = messageStack;
                    }
                    break;
                default:
                    messageStack = null;
                    break;
            }

            // Anything other than L/M/R button up or down, including double clicks and X buttons,
            // is skipped.
            if (messageStack == null) return true;

            if (!mouseup)
            {
                messageStack.Push(messageId);
            }

            if (mouseup)
            {
                // An up with no recorded down is let through to the window.
                if (messageStack.Count == 0) return false;
                messageStack.Clear();
            }
            return true;
        }

        /// <summary>
        /// Messages outside the mouse, keyboard and WM_TIMER sets are dispatched; those inside are
        /// decided by IsNeedSkipMouseMessage.
        /// </summary>
        public static bool IsNeedSkipMessage(Message message)
        {
            NativeStructures.WndMsg messageId = (NativeStructures.WndMsg)message.Msg;
            bool needSkip = false;
            needSkip |= mouseMessages.Contains(messageId);
            needSkip |= keyboardMessages.Contains(messageId);
            needSkip |= messageId == NativeStructures.WndMsg.WM_TIMER;
            if (needSkip)
            {
                needSkip = IsNeedSkipMouseMessage(message);
            }
            return needSkip;
        }
    }

    /// <summary>
    /// Value type describing a dragged file; copies carry their own fields, so a size fetched
    /// through one copy is not seen by the others.
    /// </summary>
    struct DragFileInfo
    {
        string fileName;
        public string FileName
        {
            get
            {
                return fileName;
            }
        }
        
        string sourcePath;
        public string SourcePath
        {
            get
            {
                return sourcePath;
            }
        }
        
        DateTime writeTime;
        public DateTime WriteTime
        {
            get
            {
                return writeTime;
            }
        }
        
        long fileSize;
        public long FileSize
        {
            get
            {
                // Zero means unknown: every read of a zero size asks the remote helper again until
                // it returns a nonzero value.
                if (fileSize == 0)
                {
                    GetRemoteFileSize();
                }
                return fileSize;
            }
        }

        /// <summary>
        /// An empty name falls back to the file part of path; writeTime is the construction time,
        /// not the file's own time.
        /// </summary>
        public DragFileInfo(string fileName, string path, long fileSize)
        {
            this.fileName = fileName;
            if (string.IsNullOrEmpty(fileName))
            {
                this.fileName = Path.GetFileName(path);
            }
            sourcePath = path;
            this.fileSize = fileSize;
            writeTime = DateTime.Now;
            FillVaultFileName();
        }

        internal void FillVaultFileName()
        {
            // For a vault download URL, the name becomes the third '&'-separated part with
            // 'fileName=' removed, so 'x&y&fileName=a.txt' gives 'a.txt'; fewer than three parts
            // throws IndexOutOfRangeException.
            if (fileName != null && fileName.Contains("vaultserver.aspx"))
            {
                string[] urlParts = fileName.Split(new string[] { "&" }, StringSplitOptions.None);
                fileName = urlParts[2].Replace("fileName=", "");
            }
        }

        internal void GetRemoteFileSize()
        {
            // Without a source path the size stays as it is.
            if (string.IsNullOrEmpty(SourcePath))
                return;
            fileSize = DataHelper.GetRemoteFileSize(SourcePath);
        }
    }
}
