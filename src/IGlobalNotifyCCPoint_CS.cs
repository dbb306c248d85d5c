using System;
using System.Runtime.InteropServices;

namespace torneTec.GlobalStateManagerInternalLib5
{
    /// <summary>
    /// Same signature as the state advise handler, applied to notifications.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGlobalNotifyCCPoint_AdviseForNotificationEventHandler([In]ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object DataSink, [In]int StateID, [In]int Priority, out int Cookie);

    [ComVisible(false)]
    public delegate void IGlobalNotifyCCPoint_UnadviseNotificationEventHandler([In]int Cookie);
}
