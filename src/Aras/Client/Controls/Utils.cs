/*
 * Exposes a COM-visible grab bag of client helpers to browser script: a system drag setting, print
 * preview through IOleCommandTarget, factories for splash, balloon, semaphore and request-manager
 * objects, keyboard and mouse hooks, window-style changes and closing a root window with its owned
 * popups. Most public members wrap their body in a try/catch that reports the exception to
 * UnhandledErrorHandler and then rethrows it unchanged. Keyboard hooks live in a per-instance
 * table keyed by window handle. Mouse hooks live in two static tables shared by every instance:
 * one keyed by handle, one keyed by script name plus handle. ShellDataObject feeds dragged server
 * files to the shell by downloading each one when the shell asks for its contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using Aras.Diagnostics;


namespace Aras.Client.Controls
{
	// Child objects must be instantiated by using CreateObject().
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class Utils : System.Windows.Forms.UserControl, IUtilsComIncoming
    {

        /// <summary>
        /// Runs once, before the first use of the type, so the thread exception handler and visual
        /// styles are in place before any control is created.
        /// </summary>
        static Utils()
        {
            UnhandledErrorHandler.AttachThreadExceptionHandler();
            Application.EnableVisualStyles();			
        }

		#region SystemParametersInfo
		private const uint SPI_SETDRAGFULLWINDOWS = 0x0025;
		private const uint SPI_GETDRAGFULLWINDOWS = 0x0026;
		/// <summary>
		/// Reads and writes the system-wide "show window contents while dragging" setting, so a
		/// change here affects every application on the desktop, not just this control.
		/// </summary>
		public bool DragFullWindows
		{
			get
			{
                try
                {
                    int oldvalue = 0; // this need for the SystemParameterInfo for int Values 
                    // The GET action writes its result through the ref int, and any nonzero value
                    // counts as enabled.
                    NativeMethods.SystemParametersInfo(SPI_GETDRAGFULLWINDOWS, 0, ref oldvalue, 0);
                    return (oldvalue != 0);
                }
                catch (Exception e)
                {
                    UnhandledErrorHandler.HandleException(e);
                    throw;
                }
            }
			set
			{
                try
                {
                    int oldvalue = 0; // this need for the SystemParameterInfo for int Values 
                    // The SET action takes the new value in uiParam as 1 or 0, so the ref int is
                    // only a placeholder here.
                    NativeMethods.SystemParametersInfo(SPI_SETDRAGFULLWINDOWS, (uint)(value ? 1 : 0), ref oldvalue, 0);
                }
                catch (Exception e)
                {
                    UnhandledErrorHandler.HandleException(e);
                    throw;
                }
            }
		}

		#endregion

		#region Messages utils
		#region OleCommandTarget interfaces and structures

		[System.Runtime.InteropServices.ComImportAttribute()]
		[System.Runtime.InteropServices.GuidAttribute("B722BCCB-4E68-101B-A2BC-00AA00404770")]
		[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		private interface IOleCommandTarget
		{
			void QueryStatus(ref System.Guid pguidCmdGroup, uint cCmds, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] NativeStructures.OLECMD[] prgCmds, ref NativeStructures.OLECMDTEXT CmdText);
			/// <summary>
			/// pguidCmdGroup is taken as a raw pointer so that IntPtr.Zero can be passed, which
			/// selects the standard command group.
			/// </summary>
			int Exec(nint pguidCmdGroup, uint nCmdId, uint nCmdExecOpt, ref object pvaIn, ref object pvaOut);
		}
		#endregion

		/// <summary>
		/// Hands a document object to its own print-preview command; printTemplateUri is passed on
		/// only when it is a string, otherwise null goes in as the input argument.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		public void PrintPreviewDocument(object document, [System.Runtime.InteropServices.Optional] object printTemplateUri)
		{
            try
            {
                uint nCmdId = 7;	// OLECMDID_PRINTPREVIEW
                uint nCmdExecOpt = 0;
                // GetIUnknownForObject adds a reference to the pointer, which the finally block
                // below releases even when Exec or the cast fails.
                nint pIUnknown = Marshal.GetIUnknownForObject(document);

                try
                {
                    // see more at http://download.microsoft.com/download/3/1/F/31F53D5B-41A7-41C0-9427-E65FEFBC37BE/[MS-IEODSO].pdf
                    object arg = printTemplateUri as string;
                    object ret = null;
                    IOleCommandTarget target = (IOleCommandTarget)Marshal.GetTypedObjectForIUnknown(pIUnknown, typeof(IOleCommandTarget));
                    // Exec returns its HRESULT instead of throwing, so failures surface only
                    // through the next line.
                    int hr = target.Exec(System.IntPtr.Zero, nCmdId, nCmdExecOpt, ref arg, ref ret);
                    // Success and informational codes do not throw, so only a failing HRESULT
                    // reaches the catch below.
                    Marshal.ThrowExceptionForHR(hr);	// throw exception if hr is error
                }
                finally
                {
                    Marshal.Release(pIUnknown);
                }
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }

        #endregion

        #region User info
        public IInnovatorUserComIncoming CurrentInnovatorUser
		{
			get
			{
				return InnovatorUser.Current;
			}
        }
        #endregion

        #region Splash utils
        /// <summary>
        /// Explicit interface forwarder, so COM callers going through IUtilsComIncoming and .NET
        /// callers going through the public method get the same object.
        /// </summary>
        ISplashScreenComIncoming IUtilsComIncoming.CreateSplashScreen()
        {
            return CreateSplashScreen();
        }

        /// <summary> Creates a Message control </summary>
        /// <remarks> See <see cref="Aras.Client.Controls.SplashScreen"/> for details. </remarks>
        public SplashScreen CreateSplashScreen()
        {
            try
            {
                return new SplashScreen();
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }
        #endregion

        /// <summary> Creates a Balloon control </summary>
        ///<remarks> See <see cref="Aras.Client.Controls.Balloon"/> for details. </remarks>
        IBalloonComIncoming IUtilsComIncoming.CreateBalloon()
        {
            return CreateBalloon();
        }

        /// <summary> System info object </summary>
        public ISystemInfoComIncoming SystemInfo
        {
            get
            {
                try{
                    // A new SystemInfo is built on every read of the property, so callers should
                    // keep the result rather than read it repeatedly.
                    return new SystemInfo();
                }
                catch (Exception e)
                {
                    UnhandledErrorHandler.HandleException(e);
                    throw;
                }
            }
        }

        /// <summary> Creates a Balloon control </summary>
        /// <remarks> See <see cref="Aras.Client.Controls.Balloon"/> for details. </remarks>
        public Balloon CreateBalloon()
        {
            try
            {
                return new Balloon();
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }

        /// <summary> Test the CorFFX SecurityAttributes on web </summary>
        /// <returns type="boolean"> 
        /// "true" if FullTrust is set
        /// "false" if CorflXTrust is set
        /// </returns>
        public bool CheckThatFullTrustIsSetForSite()
		{
            try
            {
                // Asking for an unrestricted SecurityPermission returns true only when the calling
                // code holds full trust.
                return System.Security.SecurityManager.IsGranted(new SecurityPermission(PermissionState.Unrestricted));
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
		}
		#region ArrayLists
		public ArrayList GetArrayListForStringArray(string[] array)
		{
            try
            {
                // The ArrayList constructor copies the elements and throws on a null array, and
                // that exception is reported and rethrown like any other.
                return new System.Collections.ArrayList(array);
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }
        #endregion

        #region Keyboard input hooking
		/// <summary>
		/// Maps a browser window handle to the keyboard hook installed on that window's thread, so
		/// repeated calls for the same window reuse one hook.
		/// </summary>
		private Hashtable m_whs = new Hashtable();


		/// <summary>
		/// Adds or removes one key plus modifier combination in the disabled set of the window's
		/// hook, creating the hook on first use, then drops hooks whose windows no longer exist.
		/// </summary>
		public void HideKeyboardInput(int keyCode, bool doHide, int modifierCode, object window)
		{
            try
            {
                if (window == null)
                {
                    throw new System.ArgumentException("The window object cannot be null");
                }
                else
                {
                    mshtml.HTMLWindow2 win;
                    win = ((mshtml.HTMLWindow2)(window));
                    IOleWindow winHolder = null;
                    int waits = 0;
                    // Polls every 100 ms and gives up after 100 tries, about ten seconds, if the
                    // document never exposes IOleWindow.
                    while (winHolder == null) //await until browser window is opened, for at most ten seconds
                    {
                        winHolder = win.document as IOleWindow;
                        if (winHolder != null)
                            break;
                        if (++waits > 100)
                            throw new System.ArgumentException("The window's document did not open");
                        Thread.Sleep(100);
                    }

                    nint hwnd = winHolder.GetWindow();

                    // The hook is installed on the thread that owns the browser window, not on the
                    // calling thread.
                    int tid = NativeMethods.GetWindowThreadProcessId(hwnd, IntPtr.Zero);

                    DisabledKey disabledKey = new DisabledKey(keyCode, modifierCode);

                    LocalWindowsHook localWHook;

                    if (m_whs.ContainsKey(hwnd))
                    {
                        localWHook = (LocalWindowsHook)m_whs[hwnd];
                    }
                    else
                    {
                        LocalWindowsHook newLocalWinHook = null;
                        // If Install or Add throws, the new hook is still in the local variable
                        // and the finally block disposes it. On success the local is nulled so the
                        // stored hook survives.
                        try
                        {
                            newLocalWinHook = new LocalWindowsHook(tid);
                            newLocalWinHook.Install();

                            m_whs.Add(hwnd, newLocalWinHook);

                            localWHook = newLocalWinHook;
                            newLocalWinHook = null;
                        }
                        finally
                        {
                            if (newLocalWinHook != null)
                                newLocalWinHook.Dispose();
                        }
                    }

                    if (doHide)
                    {
                        // The key is checked before Add because Add would throw on a duplicate id
                        // when the same key is hidden twice.
                        if (!localWHook.DisabledKeys.ContainsKey(disabledKey.id))
                            localWHook.DisabledKeys.Add(disabledKey.id, disabledKey);
                    }
                    else
                    {
                        if (localWHook.DisabledKeys.ContainsKey(disabledKey.id))
                            localWHook.DisabledKeys.Remove(disabledKey.id);
                    }
                    // remove non exist window hooks
                    ArrayList removed = new ArrayList();
                    int thid;
                    foreach (nint i in m_whs.Keys)
                    {
                        thid = NativeMethods.GetWindowThreadProcessId(i, IntPtr.Zero);

                        // A handle that no longer names a window yields thread id 0, which marks
                        // its hook for uninstalling.
                        if (thid == 0)
                            removed.Add(i);

                    }

                    LocalWindowsHook localWH;

                    foreach (nint k in removed)
                    {
                        localWH = (LocalWindowsHook)m_whs[k];
                        localWH.Uninstall();
                        m_whs.Remove(k);
                    }
                }
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }
        #endregion

        #region BrowserWindow utils
		[SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
		public void SetBrowserWindowStyle(object pIOleWindow, int style, bool addStyle)
		{
            try
            {
                if (pIOleWindow == null)
                {
                    throw new ArgumentNullException("pIOleWindow");
                }
                else
                {
                    // host can provide direct pointer to its window but nevertheless potentially it 
                    // can provide us a pointer to a COM object to get a handle. 

                    // Cast IUnknown passed by script into IOleWindow
                    IOleWindow winHost = pIOleWindow as IOleWindow;

                    if (winHost == null)
                    {
                        throw new System.ArgumentException("Invalid parameter, doesn't implement IOleWindow interface: " + pIOleWindow.ToString(), "pIOleWindow");
                    }

                    nint mainWindow = winHost.GetWindow();
                    // try to see that in fact we have main top container window     
                    mainWindow = NativeMethods.GetAncestor(mainWindow, (uint)(0x2));
                    // now as we got main window - we can do whatever we wish, 
                    // for instance to change long pointer of window

                    int windowStyle = NativeMethods.GetWindowLong(mainWindow, NativeMethods.GWL_STYLE);

                    // addStyle means to add style to the style of window, otherwise  
                    // style is to be deleted from window
                    if (addStyle)
                    {
                        // Adding is a plain OR, so bits that are already set stay set.
                        windowStyle |= style;
                    }
                    else if ((windowStyle & style) == style)
                        windowStyle ^= style;

                    // set style of browser window back
                    int retVal = NativeMethods.SetWindowLong(mainWindow, NativeMethods.GWL_STYLE, windowStyle);

                    // SetWindowLong returns the previous value, so 0 is ambiguous and the last
                    // Win32 error is read to tell it apart.
                    if (retVal == 0)
                    {
                        retVal = Marshal.GetLastWin32Error();
                    }
                }
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }

        #endregion

        #region Drag&Drop utils
		/// <summary>
		/// Returns a ShellDataObject for the caller to fill with AddFileInfo and prepare with
		/// InitDataObject.
		/// </summary>
		public IShellDataObject CreateShellDataObject()
		{
			return new ShellDataObject();
		}
        #endregion

        #region Window hooking
        
        //---VariablesSectionBegin  (Do not modify this line)---
        private Thread th2CloseWnd = null;
        //---VariablesSectionEnd    (Do not modify this line)---


        public void CloseRootWindow(object childWindow)
        {
            try
            {
                if (childWindow == null)
                {
                    throw new System.ArgumentException("The window object cannot be null");
                }
                else
                {
                    // The document property is read by late binding, so any script window object
                    // that exposes one will work.
                    object objectInside = childWindow.GetType().InvokeMember("document", BindingFlags.GetProperty, null, childWindow, null, System.Globalization.CultureInfo.InvariantCulture);
                    IOleWindow ioleWin = (IOleWindow)objectInside;
                    nint hwnd = ioleWin.GetWindow();
                    uint GA_ROOT = 2;
                    if (th2CloseWnd != null && th2CloseWnd.IsAlive)
                        return; // the previous close is still running: neither restart its thread nor change its window
                    // mainHWnd is written here and read by the worker thread; the IsAlive check
                    // above keeps a running close from having its target changed underneath it.
                    mainHWnd = NativeMethods.GetAncestor(hwnd, GA_ROOT);
                    callInNewThread(new ThreadStart(ClosePopupWindowsInNewThread));

                }
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }

        
        /// <summary>
        /// A Thread cannot be started twice, so a new one is created when none exists or the last
        /// one has stopped.
        /// </summary>
        private void callInNewThread(System.Threading.ThreadStart thStartDelegate)
        {
            if (th2CloseWnd == null || th2CloseWnd.ThreadState == System.Threading.ThreadState.Stopped)
            {
                th2CloseWnd = new System.Threading.Thread(thStartDelegate);
            }
            // The worker runs at the lowest priority because SendMessage blocks until each target
            // window has handled the close command.
            th2CloseWnd.Priority = ThreadPriority.Lowest;
            th2CloseWnd.Start();
        }

        private nint mainHWnd;
        /// <summary>
        /// Closes every top-level window owned by mainHWnd and then mainHWnd itself.
        /// </summary>
        private void ClosePopupWindowsInNewThread()
        {
            int GW_HWNDFIRST = 0;
            int GW_HWNDNEXT = 6;
            int GW_OWNER = 4;
            // owned windows lie above their owner, so walk all top-level windows from the first
            nint hWndNext = NativeMethods.GetWindow(mainHWnd, GW_HWNDFIRST);
            while (hWndNext != System.IntPtr.Zero)
            {
                nint hWnd = hWndNext;
                // The next handle is fetched before the current window is closed, because closing
                // may destroy the window the walk would otherwise continue from.
                hWndNext = NativeMethods.GetWindow(hWnd, GW_HWNDNEXT);
                if (NativeMethods.GetWindow(hWnd, GW_OWNER) == mainHWnd)
                    CloseWindow(hWnd);
            }
            CloseWindow(mainHWnd);
        }



        internal static void CloseWindow(nint hWnd)
        {
            int msg = 274; // 0x0112 WM_SYSCOMMAND
            int wParam = 61536; // 0xF060 SC_CLOSE 
            // SendMessage is synchronous, so the call returns only after the window has processed
            // SC_CLOSE.
            NativeMethods.SendMessage(hWnd, msg, new System.IntPtr(wParam), System.IntPtr.Zero);
        }
        #endregion

        #region Mouse input hooking
        
        /// <summary>
        /// Changes whether an existing mouse hook for this handle swallows input; the call does
        /// nothing if no hook was started for the handle.
        /// </summary>
        [ComVisible(false)]
        public static void ToHideMouseInput(bool doHide, nint hWnd)
        {
            LocalWindowsHook value;
            // All access to s_whsMouse goes through this lock because the table is static and
            // shared by every caller.
            lock (s_whsMouse)
            {
                if (s_whsMouse.TryGetValue(hWnd, out value))
                {
                    value.toHideMouseInput = doHide;
                }
            }

        }

        /// <summary>
        /// Creates one mouse and focus hook per handle, or reuses the existing one and adds
        /// checkMethod to its HookInvoked event. doHide takes effect only when the hook is first
        /// created.
        /// </summary>
        [ComVisible(false)]
        public static void StartHookingMouseInput(bool doHide, nint hWnd, HookEventHandler checkMethod)
        {
            lock (s_whsMouse)
            {
                LocalWindowsHook localWHook;

                if (!s_whsMouse.TryGetValue(hWnd, out localWHook))
                {
                    LocalWindowsHook newLocalWinHook = null;
                    // The finally block disposes a hook whose Install, InstallFocusHook or Add
                    // failed; a hook that was stored is kept because the local is nulled first.
                    try
                    {
                        newLocalWinHook = new LocalWindowsHook(hWnd, doHide);
                        newLocalWinHook.Install();
                        newLocalWinHook.InstallFocusHook();
                        s_whsMouse.Add(hWnd, newLocalWinHook);

                        localWHook = newLocalWinHook;
                        newLocalWinHook = null;
                    }
                    finally
                    {
                        if (newLocalWinHook != null)
                            newLocalWinHook.Dispose();
                    }
                }
                localWHook.HookInvoked += checkMethod;

                nint ancestor;
                nint current = localWHook.currenthWnd;
                // Walks GetParent until it returns zero, so topParenthWnd ends up as the outermost
                // ancestor. The walk repeats on each call in case the window was re-parented.
                while ((ancestor = NativeMethods.GetParent(current)) != IntPtr.Zero)
                    current = ancestor;
                localWHook.topParenthWnd = current;
            }
        }

        /// <summary>
        /// Uninstalls the hook and removes it from the table, which drops every handler added
        /// through StartHookingMouseInput for that handle.
        /// </summary>
        [ComVisible(false)]
        public static void StopHookingMouseInput(nint hWnd)
        {
            lock (s_whsMouse)
            {
                LocalWindowsHook localWHook;

                if (s_whsMouse.TryGetValue(hWnd, out localWHook))
                {
                    localWHook.Uninstall();
                    s_whsMouse.Remove(hWnd);
                }
            }
        }

        /// <summary>
        /// Key for script-owned hooks, so one window can carry several hooks under different names.
        /// A struct key compares by value, matching on both name and handle.
        /// </summary>
        private struct keyStruct 
        {
            public string name;
            public nint hWnd;
        }

        /// <summary>
        /// Toggles hiding for the hook registered under this window and name; nothing happens if no
        /// such hook exists.
        /// </summary>
        public void ToHideMouseInputInScript(bool doHide, object window, string name)
        {
            try{
                if (window == null)
                {
                    throw new System.ArgumentException("The window object cannot be null");
                }
                else
                {
					object objectInside = window.GetType().InvokeMember("document", BindingFlags.GetProperty, null, window, null, System.Globalization.CultureInfo.InvariantCulture);
					IOleWindow ioleWin = (IOleWindow)objectInside;
                    nint hwnd = ioleWin.GetWindow();
                    keyStruct key;
                    key.name = name;
                    key.hWnd = hwnd;
                    if (s_whsMouseInScript.ContainsKey(key))
                    {
                        LocalWindowsHook localWHook = (LocalWindowsHook)s_whsMouseInScript[key];
                        localWHook.toHideMouseInput = doHide;
                    }
                }
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }

        /// <summary>
        /// Like StartHookingMouseInput, but the hook calls back into script through
        /// checkFunctionInScript and is keyed by name plus window. An existing hook keeps its
        /// original doHide and callback.
        /// </summary>
        public void StartHookingMouseInputInScript(bool doHide, object window, string name, object checkFunctionInScript)
        {
            try{
                if (window == null)
                {
                    throw new System.ArgumentException("The window object cannot be null");
                }
                else
                {
					object objectInside = window.GetType().InvokeMember("document", BindingFlags.GetProperty, null, window, null, System.Globalization.CultureInfo.InvariantCulture);
					IOleWindow ioleWin = (IOleWindow)objectInside;
                    nint hwnd = ioleWin.GetWindow();
                    keyStruct key;
                    key.name = name;
                    key.hWnd = hwnd;
                    LocalWindowsHook localWHook;

                    if (s_whsMouseInScript.ContainsKey(key))
                    {
                        localWHook = (LocalWindowsHook)s_whsMouseInScript[key];
                    }
                    else
                    {
                        LocalWindowsHook newLocalWinHook = null;
                        // Disposes the half-built hook if Install or Add throws, the same way the
                        // other hook registrations do.
                        try
                        {
                            newLocalWinHook = new LocalWindowsHook(hwnd, doHide, name, checkFunctionInScript);
                            newLocalWinHook.Install();

                            s_whsMouseInScript.Add(key, newLocalWinHook);

                            localWHook = newLocalWinHook;
                            newLocalWinHook = null;
                        }
                        finally
                        {
                            if (newLocalWinHook != null)
                                newLocalWinHook.Dispose();
                        }
                    }

                    nint ancestor;
                    nint current = localWHook.currenthWnd;
                    // Recomputes the outermost ancestor of the hooked window on every call, as in
                    // StartHookingMouseInput.
                    while ((ancestor = NativeMethods.GetParent(current)) != IntPtr.Zero)
                        current = ancestor;
                    localWHook.topParenthWnd = current;
                }
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }


        /// <summary>
        /// Uninstalls and forgets the hook registered under this window and name.
        /// </summary>
        public void StopHookingMouseInputInScript(object window, string name)
        {
            try{
                if (window == null)
                {
                    throw new System.ArgumentException("The window object cannot be null");
                }
                else
                {
					object objectInside = window.GetType().InvokeMember("document", BindingFlags.GetProperty, null, window, null, System.Globalization.CultureInfo.InvariantCulture);
					IOleWindow ioleWin = (IOleWindow)objectInside;
                    nint hwnd = ioleWin.GetWindow();
                    keyStruct key;
                    key.name = name;
                    key.hWnd = hwnd;
                    // The Hashtable indexer returns null for a missing key, so stopping a hook
                    // that was never started is a no-op.
                    LocalWindowsHook localWHook = (LocalWindowsHook)s_whsMouseInScript[key];
                    if (localWHook != null)
                    {
                        localWHook.Uninstall();
                        s_whsMouseInScript.Remove(key);
                    }
                }
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }

        /// <summary>
        /// Shared by all Utils instances and guarded by locking on itself in the static mouse
        /// methods.
        /// </summary>
        static Dictionary<nint, LocalWindowsHook> s_whsMouse = new Dictionary<nint, LocalWindowsHook>();
        /// <summary>
        /// Shared by all instances and keyed by keyStruct. The script-facing methods read and write
        /// it without a lock.
        /// </summary>
        static Hashtable s_whsMouseInScript = new Hashtable();

        #endregion

        #region IsValueNumber

        public bool IsValueNumber(string value, string locale)
        {
            try
            {
                // Delegates the locale-aware number check to InternalUtils and only adds the
                // shared error reporting.
                return InternalUtils.IsValueNumber(value, locale);
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }
        #endregion

        #region BGrequest control
        public ISemaphoreComIncoming CreateBGSemaphore()
        {
            try
            {
                return new BGRequestSemaphore();
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }
        #endregion

        #region Utils for temp test
        public object QueryServiceFromServiceProvider(object serviceProvider, string guidService, string riid)
        {
            try{
                IServiceProvider sp = (IServiceProvider)serviceProvider;
                // Both strings must be valid GUID text; otherwise the Guid constructor throws
                // FormatException, which is reported and rethrown.
                Guid guidServiceFrom = new Guid(guidService);//68ED959B-751C-41B4-9651-869D58C3AFEB
                Guid riidFrom = new Guid(riid);//6D5140C1-7436-11CE-8034-00AA006009FA
                object ppv;
                // The returned interface comes back through the out parameter and is handed to the
                // caller as a plain object.
                sp.QueryService(ref guidServiceFrom, ref riidFrom, out ppv);
                return ppv;
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }

        #endregion

        #region Create async XmlHttpRequestManager

        public IXmlHttpRequestManagerComIncoming CreateXmlHttpRequestManager()
        {
            try
            {
                return new XmlHttpRequestManager();
            }
            catch (Exception e)
            {
                UnhandledErrorHandler.HandleException(e);
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// A DataObject that holds a list of server files for a shell drag and supplies each file's
    /// contents as a download stream when the shell asks for it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible")]
    [Guid("475CCE5A-815D-40BB-9567-2314A716B0DD")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ShellDataObject : DataObject, IShellDataObject
    {
        #region Private variables

        /// <summary>
        /// Position of the next file to hand out; it advances by one on each file-contents request.
        /// </summary>
        int currentFileIndex = 0;
        DataHelper dataHelper = new DataHelper();
        List<DragFileInfo> fileInfoList = new List<DragFileInfo>();

        #endregion

        #region Properties

        internal List<DragFileInfo> FileInfoList
        {
            get { return fileInfoList; }
        }

        #endregion

        #region Interface methods

        /// <summary>
        /// Appends a file entry. List order sets the order in which contents are returned from
        /// GetData.
        /// </summary>
        public void AddFileInfo(string name, string path, int size)
        {
            this.FileInfoList.Add(new DragFileInfo(name, path, size));
        }

        #endregion
        #region IShellDataObject methods

        /// <summary>
        /// Lets DataHelper put its formats into this object, so the shell can see them before the
        /// drop.
        /// </summary>
        public void InitDataObject()
        {
            dataHelper.FillDataObject(this);
        }

        #endregion

        #region Methods

        public override object GetData(string format)
        {
            // Any other format is answered from the base DataObject.
            object result = base.GetData(format);

            // Each file-contents request returns the next file in list order. For example, after
            // adding A and B, the first request yields A's stream and the second yields B's.
            if (format == NativeMethods.CFSTR_FILECONTENTS)
            {
                result = DownloadFile(currentFileIndex);
                currentFileIndex++;
                // Sets the InShellDragLoop format to 0 each time file contents are handed out.
                SetData("InShellDragLoop", 0);
            }

            return result;
        }
        #endregion

        #region Internal

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "stream")]
        private Stream DownloadFile(int index)
        {
            var fileInfo = fileInfoList[index];
            
            WebRequest webRequest = Aras.Net.WindowsAuthenticationHelper.CreateHttpWebRequest(new Uri(fileInfo.SourcePath));
            WebResponse webResponse = webRequest.GetResponse();

            Stream stream = webResponse.GetResponseStream();

            // The response stream must outlive this method, so nothing is disposed here; the
            // returned GridFileStream wraps it for the shell to read.
            return new GridFileStream(stream, fileInfo.FileSize);
        }
        #endregion


    }
}
