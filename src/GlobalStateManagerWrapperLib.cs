/*
 * Gives managed code access to a COM global state manager and to its connection-point events.
 * GlobalStateManagerClass is an imported COM class whose extern members the runtime forwards to
 * the COM object. Each event provider holds the COM container through a weak reference and looks
 * up its connection point on first use. The notify and state providers then create one sink helper
 * per added handler, advise it, store the cookie in the helper and keep it in a list under a lock
 * on the provider. Removing a handler unadvises that helper by its cookie, and the connection
 * point is released once the list held only that helper. Incoming COM calls reach a helper, which
 * passes them to the delegate it carries, if any.
 */
namespace torneTec.GlobalStateManagerInternalLib5
{
    /// <summary>
    /// ComImport together with extern InternalCall members means this class has no managed method
    /// bodies, and calls go through COM interop to the object with this Guid. ComSourceInterfaces
    /// names the outgoing event interfaces in one string, with the names separated by \0 and the
    /// list ending in a double \0.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("torneTec.GlobalStateManagerInternalLib5._GlobalStateManagerEvents" + "\0torneTec.GlobalStateManagerInternalLib5.IGlobalNotifyCCPoint" + "\0torneTec.GlobalStateManagerInternalLib5.IGlobalStateCCPoint" + "\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("51D018C8-9C3C-42D4-823C-4BA331B59483")]
    public class GlobalStateManagerClass : global::torneTec.GlobalStateManagerInternalLib5._GlobalStateManager2, torneTec.GlobalStateManagerInternalLib5.GlobalStateManager, global::torneTec.GlobalStateManagerInternalLib5._GlobalStateManagerEvents_Event, global::torneTec.Common.Postprocessing.ITimeCursorManager, global::torneTec.GlobalStateManagerInternalLib5.IGlobalNotifyCCPoint_Event, global::torneTec.GlobalStateManagerInternalLib5.IGlobalStateCCPoint_Event
    {
        /// <summary>
        /// DispId 2 is the dispatch number that late-bound callers use. The state value comes back
        /// only through the out parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public extern virtual void GetGlobalState([global::System.Runtime.InteropServices.In] int StateID, out int StateValue);

        /// <summary>
        /// Param1 to Param3 are Optional and marshaled as VARIANT (UnmanagedType.Struct), so
        /// callers may pass any object or leave them out. Unlike SetGlobalStateEx, this method
        /// reports no success code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public extern virtual void SetGlobalState([global::System.Runtime.InteropServices.In] int StateID, [global::System.Runtime.InteropServices.In] int NewState, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param1, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param2, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param3);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public extern virtual void SendGlobalNotification([global::System.Runtime.InteropServices.In] int NotifyID, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param1, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param2, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param3);

        /// <summary>
        /// This method takes the same inputs as SetGlobalState, but all three parameters must be
        /// supplied, and SuccessState returns a result code through out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        public extern virtual void SetGlobalStateEx([global::System.Runtime.InteropServices.In] int StateID, [global::System.Runtime.InteropServices.In] int NewState, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param1, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param2, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Param3, out int SuccessState);

        /// <summary>
        /// This member has no DispId, and its answer is returned only through the out bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void CanActivateTimeCursor(out bool canActivate);

        /// <summary>
        /// The add and remove accessors of these events are runtime-implemented (InternalCall), so
        /// the class itself holds no managed subscription logic.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual event global::torneTec.GlobalStateManagerInternalLib5.IGlobalNotifyCCPoint_AdviseForNotificationEventHandler AdviseForNotification;

        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual event global::torneTec.GlobalStateManagerInternalLib5.IGlobalNotifyCCPoint_UnadviseNotificationEventHandler UnadviseNotification;

        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual event global::torneTec.GlobalStateManagerInternalLib5.IGlobalStateCCPoint_AdviseForStateEventHandler AdviseForState;

        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual event global::torneTec.GlobalStateManagerInternalLib5.IGlobalStateCCPoint_UnadviseStateEventHandler UnadviseState;
    }

    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _GlobalStateManagerEvents_SinkHelper : _GlobalStateManagerEvents
    {
        /// <summary>
        /// This field holds the cookie that IConnectionPoint.Advise writes out, and it stays 0
        /// until the helper is advised.
        /// </summary>
        public int m_dwCookie;

        internal _GlobalStateManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _GlobalStateManagerEvents_EventProvider : global::torneTec.GlobalStateManagerInternalLib5._GlobalStateManagerEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The reference is weak, so the provider alone does not keep the COM container alive. Init
        /// reads Target when it needs the container.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// The list is null until Init creates it.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// FindConnectionPoint in Init sets this field, and it stays null before that.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point whose interface id is built from the 16-byte array, then
        /// starts an empty helper list. It needs the container to still be alive, because once the
        /// container is collected the weak reference's Target is null.
        /// </summary>
        private void Init()
        {
            global::System.Guid guid = new global::System.Guid(new byte[]
            {
            127,
            29,
            218,
            224,
            20,
            187,
            17,
            73,
            176,
            13,
            162,
            1,
            230,
            195,
            79,
            73
            });
            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target;
            connectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast runs at construction, so a container that is not an IConnectionPointContainer
        /// throws InvalidCastException here rather than later in Init.
        /// </summary>
        public _GlobalStateManagerEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new global::System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Runs the finalization logic directly, then suppresses the finalizer so the GC does not
        /// run it a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }

    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGlobalNotifyCCPoint_SinkHelper : IGlobalNotifyCCPoint
    {
        /// <summary>
        /// Only helpers created by add_AdviseForNotification set this delegate. The other delegate
        /// stays null, so each helper serves one handler of one kind.
        /// </summary>
        public IGlobalNotifyCCPoint_AdviseForNotificationEventHandler m_AdviseForNotificationDelegate;

        public IGlobalNotifyCCPoint_UnadviseNotificationEventHandler m_UnadviseNotificationDelegate;

        /// <summary>
        /// The add method writes this cookie through Advise, and the remove method passes it to
        /// Unadvise to detach this exact helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the call to the single handler bound to this sink. If no handler is set, the
        /// call is ignored and Cookie keeps whatever value the caller passed in.
        /// </summary>
        public void AdviseForNotification(ref global::System.Guid riid, object DataSink, int StateID, int Priority, ref int Cookie)
        {
            if (this.m_AdviseForNotificationDelegate != null)
            {
                this.m_AdviseForNotificationDelegate(ref riid, DataSink, StateID, Priority, out Cookie);
            }
        }

        /// <summary>
        /// The call is ignored when no Unadvise handler is bound, as is the case for helpers made
        /// by add_AdviseForNotification.
        /// </summary>
        public void UnadviseNotification(int Cookie)
        {
            if (this.m_UnadviseNotificationDelegate != null)
            {
                this.m_UnadviseNotificationDelegate(Cookie);
            }
        }

        internal IGlobalNotifyCCPoint_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AdviseForNotificationDelegate = null;
            this.m_UnadviseNotificationDelegate = null;
        }
    }

    internal sealed partial class IGlobalNotifyCCPoint_EventProvider : global::torneTec.GlobalStateManagerInternalLib5.IGlobalNotifyCCPoint_Event, global::System.IDisposable
    {
        /// <summary>
        /// The container is held weakly, so this provider does not keep it alive.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Helpers of both event kinds share this one list. It is null before the first add and
        /// again after the last helper is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Init runs on the first add and again on any add after the last removal released the
        /// connection point. Each run builds a new, empty list.
        /// </summary>
        private void Init()
        {
            global::System.Guid guid = new global::System.Guid(new byte[]
            {
            53,
            132,
            6,
            62,
            31,
            28,
            142,
            76,
            182,
            159,
            33,
            11,
            128,
            103,
            223,
            176
            });
            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target;
            connectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call makes a new helper and a new Advise, even for a delegate already added. Adding
        /// the same handler twice therefore gives two cookies, and the handler is called twice per
        /// event.
        /// </summary>
        public void add_AdviseForNotification(IGlobalNotifyCCPoint_AdviseForNotificationEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                // The lock is released only if it was actually taken, because lockTaken tracks that
                // through the ref overload.
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The field is null both on first use and after the last helper was released, and
                // in either case Init looks the connection point up again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IGlobalNotifyCCPoint_SinkHelper iGlobalNotifyCCPoint_SinkHelper = new IGlobalNotifyCCPoint_SinkHelper();
                // Advise writes the cookie straight into the helper's field. The delegate is
                // assigned only afterwards, so a call arriving in between finds a null delegate
                // and is dropped.
                this.m_ConnectionPoint.Advise(iGlobalNotifyCCPoint_SinkHelper, out iGlobalNotifyCCPoint_SinkHelper.m_dwCookie);
                iGlobalNotifyCCPoint_SinkHelper.m_AdviseForNotificationDelegate = value;
                this.m_aEventSinkHelpers.Add(iGlobalNotifyCCPoint_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Scans for the first helper whose AdviseForNotification delegate equals value, skipping
        /// helpers bound to the other event, whose delegate for this event is null. Each call
        /// removes at most one match, so a handler added twice needs two removals. An unknown value
        /// changes nothing.
        /// </summary>
        public void remove_AdviseForNotification(IGlobalNotifyCCPoint_AdviseForNotificationEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before any add and after the connection point was released, so
                // a remove at those times does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so the test count <= 1 below means the list
                    // held just this helper and is now empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IGlobalNotifyCCPoint_SinkHelper iGlobalNotifyCCPoint_SinkHelper = (IGlobalNotifyCCPoint_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Delegate.Equals compares target and method, so a newly created
                            // delegate for the same method on the same object also matches.
                            if (iGlobalNotifyCCPoint_SinkHelper.m_AdviseForNotificationDelegate != null && iGlobalNotifyCCPoint_SinkHelper.m_AdviseForNotificationDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie saved when the helper was added.
                                this.m_ConnectionPoint.Unadvise(iGlobalNotifyCCPoint_SinkHelper.m_dwCookie);
                                // For example, with one AdviseForNotification helper and one
                                // UnadviseNotification helper, count is 2, so removing either one
                                // keeps the connection point. Removing the other later sees count
                                // 1 and releases it.
                                if (count <= 1)
                                {
                                    // ReleaseComObject drops the runtime wrapper's reference.
                                    // Nulling both fields makes the next add run Init again.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Works like add_AdviseForNotification but binds the helper's Unadvise delegate instead.
        /// Both kinds share the same list, connection point and lock.
        /// </summary>
        public void add_UnadviseNotification(IGlobalNotifyCCPoint_UnadviseNotificationEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IGlobalNotifyCCPoint_SinkHelper iGlobalNotifyCCPoint_SinkHelper = new IGlobalNotifyCCPoint_SinkHelper();
                this.m_ConnectionPoint.Advise(iGlobalNotifyCCPoint_SinkHelper, out iGlobalNotifyCCPoint_SinkHelper.m_dwCookie);
                iGlobalNotifyCCPoint_SinkHelper.m_UnadviseNotificationDelegate = value;
                this.m_aEventSinkHelpers.Add(iGlobalNotifyCCPoint_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches only helpers whose Unadvise delegate equals value, and removes the first one
        /// found. The release on count &lt;= 1 counts helpers of both kinds.
        /// </summary>
        public void remove_UnadviseNotification(IGlobalNotifyCCPoint_UnadviseNotificationEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IGlobalNotifyCCPoint_SinkHelper iGlobalNotifyCCPoint_SinkHelper = (IGlobalNotifyCCPoint_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (iGlobalNotifyCCPoint_SinkHelper.m_UnadviseNotificationDelegate != null && iGlobalNotifyCCPoint_SinkHelper.m_UnadviseNotificationDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(iGlobalNotifyCCPoint_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast makes a non-container argument fail here with InvalidCastException.
        /// </summary>
        public IGlobalNotifyCCPoint_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize keeps the GC from calling it again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }

    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGlobalStateCCPoint_SinkHelper : IGlobalStateCCPoint
    {
        /// <summary>
        /// add_AdviseForState sets this delegate, and it stays null on helpers made for
        /// UnadviseState.
        /// </summary>
        public IGlobalStateCCPoint_AdviseForStateEventHandler m_AdviseForStateDelegate;

        public IGlobalStateCCPoint_UnadviseStateEventHandler m_UnadviseStateDelegate;

        /// <summary>
        /// This field holds the cookie written by Advise, which remove_ needs in order to Unadvise
        /// this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the call to the bound handler. If none is set, Cookie is left as
        /// the caller passed it.
        /// </summary>
        public void AdviseForState(ref global::System.Guid riid, object DataSink, int StateID, int Priority, ref int Cookie)
        {
            if (this.m_AdviseForStateDelegate != null)
            {
                this.m_AdviseForStateDelegate(ref riid, DataSink, StateID, Priority, out Cookie);
            }
        }

        /// <summary>
        /// The call is dropped when no Unadvise handler is bound to this helper.
        /// </summary>
        public void UnadviseState(int Cookie)
        {
            if (this.m_UnadviseStateDelegate != null)
            {
                this.m_UnadviseStateDelegate(Cookie);
            }
        }

        internal IGlobalStateCCPoint_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AdviseForStateDelegate = null;
            this.m_UnadviseStateDelegate = null;
        }
    }

    internal sealed partial class IGlobalStateCCPoint_EventProvider : global::torneTec.GlobalStateManagerInternalLib5.IGlobalStateCCPoint_Event, global::System.IDisposable
    {
        /// <summary>
        /// The weak reference leaves the container's lifetime to its other owners.
        /// </summary>
        private global::System.WeakReference m_wkConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Builds the interface id from the 16-byte array and finds its connection point on the
        /// container, which must still be alive. A fresh, empty helper list replaces whatever was
        /// there.
        /// </summary>
        private void Init()
        {
            global::System.Guid guid = new global::System.Guid(new byte[]
            {
            41,
            112,
            59,
            70,
            243,
            225,
            205,
            70,
            158,
            47,
            96,
            182,
            153,
            4,
            158,
            95
            });
            global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target;
            connectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Locking on this serializes add and remove on this provider. The first add, or the first
        /// one after a release, calls Init.
        /// </summary>
        public void add_AdviseForState(IGlobalStateCCPoint_AdviseForStateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IGlobalStateCCPoint_SinkHelper iGlobalStateCCPoint_SinkHelper = new IGlobalStateCCPoint_SinkHelper();
                // The cookie lands in the helper before its delegate is set, so any callback
                // arriving in between is ignored by the null check in AdviseForState.
                this.m_ConnectionPoint.Advise(iGlobalStateCCPoint_SinkHelper, out iGlobalStateCCPoint_SinkHelper.m_dwCookie);
                iGlobalStateCCPoint_SinkHelper.m_AdviseForStateDelegate = value;
                this.m_aEventSinkHelpers.Add(iGlobalStateCCPoint_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes only the first helper whose AdviseForState delegate equals value. A handler
        /// added twice needs two calls, and a handler that was never added leaves the list
        /// unchanged.
        /// </summary>
        public void remove_AdviseForState(IGlobalStateCCPoint_AdviseForStateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // This count from before removal decides the release below: a count of 1 means
                    // the list is now empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IGlobalStateCCPoint_SinkHelper iGlobalStateCCPoint_SinkHelper = (IGlobalStateCCPoint_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (iGlobalStateCCPoint_SinkHelper.m_AdviseForStateDelegate != null && iGlobalStateCCPoint_SinkHelper.m_AdviseForStateDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(iGlobalStateCCPoint_SinkHelper.m_dwCookie);
                                // Helpers of both kinds count toward this test, so the connection
                                // point stays advised while any UnadviseState helper remains.
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors add_AdviseForState for the Unadvise event, giving each call its own helper and
        /// cookie.
        /// </summary>
        public void add_UnadviseState(IGlobalStateCCPoint_UnadviseStateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IGlobalStateCCPoint_SinkHelper iGlobalStateCCPoint_SinkHelper = new IGlobalStateCCPoint_SinkHelper();
                this.m_ConnectionPoint.Advise(iGlobalStateCCPoint_SinkHelper, out iGlobalStateCCPoint_SinkHelper.m_dwCookie);
                iGlobalStateCCPoint_SinkHelper.m_UnadviseStateDelegate = value;
                this.m_aEventSinkHelpers.Add(iGlobalStateCCPoint_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// This method walks the same shared list but compares the Unadvise delegate, whose Equals
        /// matches on target and method.
        /// </summary>
        public void remove_UnadviseState(IGlobalStateCCPoint_UnadviseStateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IGlobalStateCCPoint_SinkHelper iGlobalStateCCPoint_SinkHelper = (IGlobalStateCCPoint_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (iGlobalStateCCPoint_SinkHelper.m_UnadviseStateDelegate != null && iGlobalStateCCPoint_SinkHelper.m_UnadviseStateDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie saved by add_UnadviseState is used here to detach
                                // this helper from the connection point.
                                this.m_ConnectionPoint.Unadvise(iGlobalStateCCPoint_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The container must implement IConnectionPointContainer, or this cast throws before any
        /// field is set.
        /// </summary>
        public IGlobalStateCCPoint_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Runs the finalization logic once, then suppresses the finalizer so it is not repeated.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
        }
    }
}
