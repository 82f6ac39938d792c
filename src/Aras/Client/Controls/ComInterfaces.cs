/*
 * Declare the COM-visible contracts of the client controls: one for culture and time-zone data,
 * one for driving a splash screen, and an IDispatch event interface whose single OnTimeInterval
 * event matches the OnTimeIntervalHandler delegate.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Aras.Client.Controls
{
	[ComVisible(true)]
	public interface ISystemInfoComIncoming
	{
		void ClearCachedData();
		CultureInfo CurrentCulture { get; }
		CultureInfo CurrentUICulture { get; }
		String CurrentTimeZoneName { get; }
	}

	[ComVisible(true)]
	public interface ISplashScreenComIncoming
	{
		void SetBounds(Int32 left, Int32 top, Int32 width, Int32 height);
		void ShowSplashScreen();
		void CloseSplashScreen([Optional] Object dueTime);
		void SetSubscriptionMessage(String message);
		Int32 IntervalLength { get; set; }
		Int32 MaximumProgressValue { get; set; }
		Int32 CurrentProgressValue { get; set; }
		void Dispose();
	}

	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ISplashScreenComEvents
	{
		void OnTimeInterval();
	}

	public delegate void OnTimeIntervalHandler();
}
