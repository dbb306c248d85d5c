/*
 * Each provider turns handlers added to a COM event interface into sinks advised on the server's
 * connection point, and Dispose, through Finalize, unadvises them again. As the tests show, the
 * first handler of each event advises a sink of its own, removing that handler unadvises it, and
 * each sink forwards only its own event's calls to its handlers. Finalize locks the provider, so
 * it cannot interleave with other code that locks the same instance, unadvises the kept sink
 * helpers by their cookies, then releases the connection point.
 */
namespace torneTec.GlobalStateManagerInternalLib5
{
    internal sealed partial class _GlobalStateManagerEvents_EventProvider
    {
        /// <summary>
        /// Dispose calls this. It unadvises every sink and releases the connection point, and like
        /// any finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            // Monitor.Enter sets this only once the lock is held, so the finally block never exits
            // a monitor that this call did not enter.
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point leaves nothing to unadvise or release.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_GlobalStateManagerEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        // Each cookie is the one Advise returned for that helper; a point that
                        // knows no such cookie throws, as the ConnectionPoint in the Stubs
                        // namespace does with CONNECT_E_NOCONNECTION, which ends the loop and
                        // lands in the empty catch.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // This runs after the loop; for a managed connection point that is no COM
                    // object, ReleaseComObject throws ArgumentException, which the catch absorbs
                    // once every sink has been unadvised.
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (global::System.Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    internal sealed partial class IGlobalNotifyCCPoint_EventProvider
    {
        /// <summary>
        /// Explicit implementation of the interface event; both accessors forward to the provider's
        /// own add and remove methods, which advise or unadvise the matching sink.
        /// </summary>
        event IGlobalNotifyCCPoint_AdviseForNotificationEventHandler global::torneTec.GlobalStateManagerInternalLib5.IGlobalNotifyCCPoint_Event.AdviseForNotification
        {
            add
            {
                this.add_AdviseForNotification(value);
            }
            remove
            {
                this.remove_AdviseForNotification(value);
            }
        }

        /// <summary>
        /// The same forwarding serves the unadvise event, which gets its own sink on the same
        /// connection point.
        /// </summary>
        event IGlobalNotifyCCPoint_UnadviseNotificationEventHandler global::torneTec.GlobalStateManagerInternalLib5.IGlobalNotifyCCPoint_Event.UnadviseNotification
        {
            add
            {
                this.add_UnadviseNotification(value);
            }
            remove
            {
                this.remove_UnadviseNotification(value);
            }
        }

        /// <summary>
        /// Dispose calls this. It unadvises every sink and releases the connection point, and like
        /// any finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null)
                {
                    foreach (IGlobalNotifyCCPoint_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (global::System.Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    internal sealed partial class IGlobalStateCCPoint_EventProvider
    {
        /// <summary>
        /// Handlers added here receive the server's AdviseForState calls, and the tests see the
        /// handler's out cookie come back through the sink's ref argument.
        /// </summary>
        event IGlobalStateCCPoint_AdviseForStateEventHandler global::torneTec.GlobalStateManagerInternalLib5.IGlobalStateCCPoint_Event.AdviseForState
        {
            add
            {
                this.add_AdviseForState(value);
            }
            remove
            {
                this.remove_AdviseForState(value);
            }
        }

        event IGlobalStateCCPoint_UnadviseStateEventHandler global::torneTec.GlobalStateManagerInternalLib5.IGlobalStateCCPoint_Event.UnadviseState
        {
            add
            {
                this.add_UnadviseState(value);
            }
            remove
            {
                this.remove_UnadviseState(value);
            }
        }

        /// <summary>
        /// Dispose calls this. It unadvises every sink and releases the connection point, and like
        /// any finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null)
                {
                    foreach (IGlobalStateCCPoint_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (global::System.Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
