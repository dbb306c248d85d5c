/*
 * Declares vtable-only interfaces for registering and removing state sinks by state ID and
 * priority. A second version adds a registration that also takes a client name. Delegates and an
 * event interface mirror the first version's methods.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.GlobalStateManagerInternalLib5
{
    [ComVisible(false)]
    public delegate void IGlobalStateCCPoint_AdviseForStateEventHandler([In]ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object DataSink, [In]int StateID, [In]int Priority, out int Cookie);


    [ComVisible(false)]
    public delegate void IGlobalStateCCPoint_UnadviseStateEventHandler([In]int Cookie);

    [ComEventInterface(typeof(IGlobalStateCCPoint), typeof(IGlobalStateCCPoint_EventProvider))]
    [ComVisible(false)]
    public interface IGlobalStateCCPoint_Event
    {
        event IGlobalStateCCPoint_AdviseForStateEventHandler AdviseForState;
        event IGlobalStateCCPoint_UnadviseStateEventHandler UnadviseState;
    }

    [ComImport(), 
    Guid("463B7029-E1F3-46CD-9E2F-60B699049E5F"), 
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobalStateCCPoint
    {
        /// <summary>
        /// Cookie is passed by reference here, whereas the matching delegate declares it out.
        /// </summary>
        void AdviseForState([In]ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object DataSink, [In]int StateID, [In]int Priority, ref int Cookie);
        void UnadviseState([In]int Cookie);
    }

    [ComImport(), 
    Guid("419AB1A1-9EC2-418F-95F1-20D925C6754C"), 
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobalStateCCPoint2 : IGlobalStateCCPoint
    {
        /// <summary>
        /// These are redeclared first and in the same order so that the vtable slots of
        /// IGlobalStateCCPoint2 line up with its base before AdviseForStateEx.
        /// </summary>
        new void AdviseForState([In]ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object DataSink, [In]int StateID, [In]int Priority, ref int Cookie);
        new void UnadviseState([In]int Cookie);
        /// <summary>
        /// clientName is marshaled as a BSTR, and Cookie is out only.
        /// </summary>
        void AdviseForStateEx([In]ref Guid riid, [In, MarshalAs(UnmanagedType.IUnknown)] object DataSink, [In]int StateID, [In]int Priority, [Out]out int Cookie, [In, MarshalAs(UnmanagedType.BStr)] string clientName);
    }
}
