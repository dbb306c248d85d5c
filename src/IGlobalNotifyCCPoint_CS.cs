/*
 * Declares a vtable-only interface for registering and removing sinks for notifications by ID. It
 * also declares delegates and an event interface that expose its two methods as .NET events.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.GlobalStateManagerInternalLib5
{
    [ComVisible(false)]
    public delegate void IGlobalNotifyCCPoint_AdviseForNotificationEventHandler([In]ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object DataSink, [In]int StateID, [In]int Priority, out int Cookie);

    [ComVisible(false)]
    public delegate void IGlobalNotifyCCPoint_UnadviseNotificationEventHandler([In]int Cookie);

    [ComImport(), 
    Guid("3E068435-1C1F-4C8E-B69F-210B8067DFB0"), 
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobalNotifyCCPoint
    {
        /// <summary>
        /// DataSink is passed as a raw IUnknown, and riid names the interface expected on it.
        /// Cookie is in/out here but out only in the matching delegate.
        /// </summary>
        void AdviseForNotification([In]ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object DataSink, [In]int StateID, [In]int Priority, ref int Cookie);
        void UnadviseNotification([In]int Cookie);
    }

    [ComEventInterface(typeof(IGlobalNotifyCCPoint), typeof(IGlobalNotifyCCPoint_EventProvider))]
    [ComVisible(false)]
    public interface IGlobalNotifyCCPoint_Event
    {
        event IGlobalNotifyCCPoint_AdviseForNotificationEventHandler AdviseForNotification;
        event IGlobalNotifyCCPoint_UnadviseNotificationEventHandler UnadviseNotification;
    }
}
