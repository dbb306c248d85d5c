/*
 * Declares COM interop views of a global state manager: a dual interface for reading and setting
 * integer states by ID and sending notifications, and an extended interface that adds a setter
 * reporting success. A combined interface lets managed code create the object and cast between
 * these views. Optional trailing arguments travel as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.GlobalStateManagerInternalLib5
{
    [Guid("3C7B10F3-EAC9-4FEB-B259-E339EE738D8F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _GlobalStateManager
    {
        [DispId(2)]
        void GetGlobalState([In] int StateID, out int StateValue);
        /// <summary>
        /// Param1 to Param3 are marshaled as VARIANTs, and the caller may omit them.
        /// </summary>
        [DispId(3)]
        void SetGlobalState([In] int StateID, [In] int NewState, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param1, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param2, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param3);
        [DispId(4)]
        void SendGlobalNotification([In] int NotifyID, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param1, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param2, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param3);
    }

    [Guid("4342ED1C-3FB8-47B5-B5AA-31C391E0992E")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _GlobalStateManager2 :  _GlobalStateManager
    {
        /// <summary>
        /// These are redeclared with new, in the base order, because a ComImport interface's vtable
        /// holds only its own declared members. Dropping them would shift SetGlobalStateEx into the
        /// wrong slot.
        /// </summary>
        [DispId(2)]
        new void GetGlobalState([In] int StateID, out int StateValue);
        [DispId(3)]
        new void SetGlobalState([In] int StateID, [In] int NewState, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param1, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param2, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param3);
        [DispId(4)]
        new void SendGlobalNotification([In] int NotifyID, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param1, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param2, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Param3);
        /// <summary>
        /// Unlike SetGlobalState, all three params are required here, and SuccessState carries an
        /// outcome back.
        /// </summary>
        [DispId(5)]
        void SetGlobalStateEx([In] int StateID, [In] int NewState, [In] [MarshalAs(UnmanagedType.Struct)] object Param1, [In] [MarshalAs(UnmanagedType.Struct)] object Param2, [In] [MarshalAs(UnmanagedType.Struct)] object Param3, out int SuccessState);
    }

    /// <summary>
    /// This shares the IID of _GlobalStateManager2, so a cast queries that interface. CoClass lets
    /// new GlobalStateManager() create GlobalStateManagerClass.
    /// </summary>
    [Guid("4342ED1C-3FB8-47B5-B5AA-31C391E0992E")]
    [ComImport]
    [CoClass(typeof(GlobalStateManagerClass))]
    public interface GlobalStateManager : _GlobalStateManager2, _GlobalStateManagerEvents_Event
    {
    }

    [Guid("E0DA1D7F-BB14-4911-B00D-A201E6C34F49")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _GlobalStateManagerEvents
    {
    }

    [ComEventInterface(typeof(_GlobalStateManagerEvents), typeof(_GlobalStateManagerEvents_EventProvider))]
    [ComVisible(false)]
    public interface _GlobalStateManagerEvents_Event
    {
    }
}
