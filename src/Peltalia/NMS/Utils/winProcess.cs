/*
 * Launches an external program minimized, then drives its main window through Win32 calls:
 * embedding it in a Windows Forms control, moving, showing, focusing, restyling, sending
 * characters and resizing a console buffer. start must run first; until it succeeds, hasExited
 * reports true and every other method returns early with a fixed value. Most methods swallow
 * exceptions rather than pass them to the caller.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Management;

namespace Peltalia.NMS.Utils
{
	public class WinProcess
	{
		#region Fields
		//==========
		private string m_fileName;
		private string m_arguments;
		private Process m_process = new Process();
		private bool m_started = false;
		/// <summary>
		/// Caption plus sizing-frame height, read once at construction; moveWindow uses it to push
		/// the window's title bar above the requested area.
		/// </summary>
		private int m_captionHeight = WinAPI.GetSystemMetrics(4/*SM_CYCAPTION*/) + WinAPI.GetSystemMetrics(32/*SM_CYFRAME*/);
		//==========
		#endregion
		#region Constructor
		//===================
		public WinProcess(string fileName, string arguments)
		{
			m_fileName = fileName;
			m_arguments = arguments;
		}
		//===================
		#endregion
		#region Public interface
		//=========================
		public void start()
		{
			m_process.StartInfo.FileName = m_fileName;
			m_process.StartInfo.Arguments = m_arguments;
			m_process.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
			m_process.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(m_fileName);
			m_process.StartInfo.UseShellExecute = true;
			// m_started gates hasExited: until Start returns true, every method treats the process
			// as exited.
			m_started = m_process.Start();
		}
		public void waitForReady(int maxMillisecs)
		{			
			if(this.hasExited())
				return;
			try
			{
				if (maxMillisecs <= 0)
					m_process.WaitForInputIdle();
				else
					m_process.WaitForInputIdle(maxMillisecs);
			}
			catch
			{
				// WaitForInputIdle throws when the process has no message loop, as with a console
				// program, so the timeout is slept instead, or zero when none was given.
				Thread.Sleep(Math.Max(maxMillisecs, 0)); 
			}
		}
		
		public void kill()
		{
			if(this.hasExited())
				return;
			try
			{
				// Asks the window to close first and allows 50 ms before forcing termination, then
				// waits up to two seconds; failures are discarded.
				m_process.CloseMainWindow();
				Thread.Sleep(50);
				m_process.Kill();
				m_process.WaitForExit(2000);
			}
			catch(Exception e)
			{
				string temp = e.Message;
			}
		}
		public IntPtr getMainWindowHandle()
		{
			if(this.hasExited())
				return IntPtr.Zero;
			IntPtr result = IntPtr.Zero;
			try
			{
				result = m_process.MainWindowHandle;
			}
			catch
			{
				result = IntPtr.Zero;
			}
			return result;
		}
		
		public void setParent(Control newParent)
		{
			if(this.hasExited())
				return;
			try
			{
				WinAPI.SetParent(m_process.MainWindowHandle, newParent.Handle);
			}
			catch
			{
			}
		}
		public void setFocus()
		{
			if(this.hasExited())
				return;
			try
			{
				WinAPI.SetFocus(m_process.MainWindowHandle);
			}
			catch
			{
			}
		}
		public void SetForegroundWindow()
		{
			if(this.hasExited())
				return;
			try
			{
				WinAPI.SetForegroundWindow(m_process.MainWindowHandle);
			}
			catch
			{
			}
		}
		public void sendChar(char c)
		{
			if(this.hasExited())
				return;
			try
			{
				WinAPI.SendMessage(m_process.MainWindowHandle, WinAPI.WM_CHAR, (IntPtr)c, IntPtr.Zero);
			}
			catch
			{
			}
		}
		public void show(bool show)
		{
			if(this.hasExited())
				return;
			if (show)
				WinAPI.ShowWindow(m_process.MainWindowHandle, 9/*SW_RESTORE*/);
			else
				WinAPI.ShowWindow(m_process.MainWindowHandle, 0/*SW_HIDE*/);
		}
		public bool moveWindow(int x, int y, int width, int height, bool repaint)
		{
			if(this.hasExited())
				return true;
			// Moves up and grows by the caption height so the title bar lies outside the requested
			// area: with a caption height of 25, y=0 and height=100 become y=-25 and height=125.
			return WinAPI.MoveWindow(m_process.MainWindowHandle, x,
				y - m_captionHeight, width,
				height + m_captionHeight, repaint);
		}
		public bool isChildOf(Control parent)
		{
			if(this.hasExited())
				return false;
			// Walks only the control's direct child windows in sibling order, comparing each with
			// the process's main window.
			for(IntPtr child = WinAPI.GetWindow(parent.Handle, (uint)WinAPI.GW_CHILD); 
			child != IntPtr.Zero; 
			child = WinAPI.GetWindow(child, (uint)WinAPI.GW_HWNDNEXT))
				if(child == m_process.MainWindowHandle)
					return true;
			return false;
		}
		public bool modifyStyle(uint remove, uint add)
		{
			if(this.hasExited())
				return false;
			uint st = WinAPI.GetWindowLong(m_process.MainWindowHandle, WinAPI.GWL_STYLE);
			// Bits are added before removal, so a bit present in both masks ends up cleared.
			st |= add;
			st &= ~remove;
			uint returnValue = WinAPI.SetWindowLong(m_process.MainWindowHandle, WinAPI.GWL_STYLE, st);
			if (returnValue == 0)
				return false;
			return true;
		}
		public bool hasExited()
		{
			try
			{
				return 
					(m_started == false) ||
					(m_process.HasExited);
			}
			catch
			{
				// If the exit state cannot be read, the process is reported as still running.
				return false;
			}
		}
		public bool setConsoleBufferSize(short width, short height)
		{
			if(this.hasExited())
				return true;

			WinAPI.COORD newSize = new WinAPI.COORD();
			newSize.X = width;
			newSize.Y = height;
			try
			{
				IntPtr processId = IntPtr.Zero;
				WinAPI.GetWindowThreadProcessId(m_process.MainWindowHandle, ref processId);
				// A process can attach to only one console, so the caller's own console is
				// released before attaching to the target's and released again afterwards.
				WinAPI.FreeConsole();
				if (WinAPI.AttachConsole(processId.ToInt32()) == false)
					return false;
				IntPtr stdoutHandle = WinAPI.GetStdHandle(-11);	//STD_OUTPUT_HANDLE
				bool result = WinAPI.SetConsoleScreenBufferSize(stdoutHandle, newSize);
				WinAPI.FreeConsole();
				return result;
			}
			catch
			{
				return false;
			}
		}

		//==================================
		#endregion
	}

}
