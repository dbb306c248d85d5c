/*
 * Tests the event providers against ConnectionPointContainer, creating each provider by reflection
 * through its event interface's ComEventInterfaceAttribute. Each test adds handlers, takes the
 * sinks the provider advised from the point keyed by the connection interface's GUID, and calls
 * the sink methods in the server's place. The tests check that arguments and cookies pass both
 * ways, that removing a handler unadvises only its own sink, that Dispose empties the points
 * without throwing, and that calls or removals with no matching handler change nothing.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using torneTec.GlobalStateManagerInternalLib5.Stubs;
using Xunit;

namespace torneTec.GlobalStateManagerInternalLib5.Tests
{
    public class EventProviderTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with an empty
        /// container and no sinks.
        /// </summary>
        private readonly ConnectionPointContainer container = new ConnectionPointContainer();

        // Makes the provider that the event interface names, over the container, as the COM runtime does.
        private T Provider<T>()
        {
            return (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, container);
        }

        private ConnectionPoint PointOf<T>()
        {
            // FindConnectionPoint creates the point on first request, so this returns the very
            // point the provider advised on, or an empty one if it never advised.
            Guid iid = typeof(T).GUID;
            container.FindConnectionPoint(ref iid, out IConnectionPoint point);
            return (ConnectionPoint)point;
        }

        [Fact]
        public void StateEventsReachTheirHandlersThroughTheAdvisedSinks()
        {
            var events = Provider<IGlobalStateCCPoint_Event>();
            object received = null;
            IGlobalStateCCPoint_AdviseForStateEventHandler advise = (ref Guid riid, object dataSink, int stateID, int priority, out int cookie) =>
            {
                received = (riid, dataSink, stateID, priority);
                cookie = 7;
            };
            int unadvised = 0;
            events.AdviseForState += advise;
            ConnectionPoint point = PointOf<IGlobalStateCCPoint>();
            // The container numbers cookies from one, so this first sink sits under cookie 1 and
            // the unadvise sink added next sits under cookie 2.
            var adviseSink = (IGlobalStateCCPoint)point.Sinks.Values.Single();
            events.UnadviseState += cookie => unadvised = cookie;
            var unadviseSink = (IGlobalStateCCPoint)point.Sinks.Values.Single(sink => sink != adviseSink);

            // A fresh GUID and a fresh object make it plain that the handler receives exactly the
            // values passed, not defaults.
            Guid iid = Guid.NewGuid();
            object data = new object();
            int returned = 0;
            // The handler's out cookie of 7 is written back into returned through the ref
            // parameter, and that 7 then goes to the unadvise handler.
            adviseSink.AdviseForState(ref iid, data, (int)GSMGlobalState.GSMGLOBALSTATE_RECORDING, (int)GSMPriorityLevel.GSMPRIORITY_HIGH, ref returned);
            unadviseSink.UnadviseState(returned);

            Assert.Equal((iid, data, (int)GSMGlobalState.GSMGLOBALSTATE_RECORDING, (int)GSMPriorityLevel.GSMPRIORITY_HIGH), received);
            Assert.Equal(7, returned);
            Assert.Equal(7, unadvised);
            // Removing the advise handler unadvises cookie 1 alone, so only the unadvise sink is
            // left on the point.
            events.AdviseForState -= advise;
            Assert.Equal(new object[] { unadviseSink }, point.Sinks.Values);
        }

        [Fact]
        public void NotificationEventsReachTheirHandlersThroughTheAdvisedSinks()
        {
            var events = Provider<IGlobalNotifyCCPoint_Event>();
            object received = null;
            IGlobalNotifyCCPoint_AdviseForNotificationEventHandler advise = (ref Guid riid, object dataSink, int stateID, int priority, out int cookie) =>
            {
                received = (riid, dataSink, stateID, priority);
                cookie = 9;
            };
            int unadvised = 0;
            events.AdviseForNotification += advise;
            ConnectionPoint point = PointOf<IGlobalNotifyCCPoint>();
            var adviseSink = (IGlobalNotifyCCPoint)point.Sinks.Values.Single();
            events.UnadviseNotification += cookie => unadvised = cookie;
            var unadviseSink = (IGlobalNotifyCCPoint)point.Sinks.Values.Single(sink => sink != adviseSink);

            Guid iid = Guid.NewGuid();
            object data = new object();
            int returned = 0;
            adviseSink.AdviseForNotification(ref iid, data, (int)GSMGlobalNotification.GSMNOTIFY_DEVICE_STATE_CHANGED, (int)GSMPriorityLevel.GSMPRIORITY_LOW, ref returned);
            unadviseSink.UnadviseNotification(returned);

            Assert.Equal((iid, data, (int)GSMGlobalNotification.GSMNOTIFY_DEVICE_STATE_CHANGED, (int)GSMPriorityLevel.GSMPRIORITY_LOW), received);
            Assert.Equal(9, returned);
            Assert.Equal(9, unadvised);
            events.AdviseForNotification -= advise;
            Assert.Equal(new object[] { unadviseSink }, point.Sinks.Values);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndDoesNotThrow()
        {
            // Each provider gets both of its events handled, so each point holds two sinks before
            // Dispose.
            var state = Provider<IGlobalStateCCPoint_Event>();
            state.AdviseForState += (ref Guid riid, object dataSink, int stateID, int priority, out int cookie) => cookie = 1;
            state.UnadviseState += cookie => { };
            var notify = Provider<IGlobalNotifyCCPoint_Event>();
            notify.AdviseForNotification += (ref Guid riid, object dataSink, int stateID, int priority, out int cookie) => cookie = 1;
            notify.UnadviseNotification += cookie => { };

            ((IDisposable)state).Dispose();
            ((IDisposable)notify).Dispose();
            ((IDisposable)Provider<_GlobalStateManagerEvents_Event>()).Dispose();

            // Both points end empty, and disposing the third provider, which had no handler added,
            // did not throw either.
            Assert.Empty(PointOf<IGlobalStateCCPoint>().Sinks);
            Assert.Empty(PointOf<IGlobalNotifyCCPoint>().Sinks);
        }

        [Fact]
        public void SinksOfOtherHandlersAndRemovalsOfUnknownHandlersChangeNothing()
        {
            var state = Provider<IGlobalStateCCPoint_Event>();
            IGlobalStateCCPoint_UnadviseStateEventHandler unadvise = cookie => { };
            state.UnadviseState -= unadvise;
            state.UnadviseState += unadvise;
            // A new lambda is a different delegate from unadvise, so this removal matches nothing
            // and the sink stays.
            state.UnadviseState -= cookie => { };
            // Removing an advise handler that was never added creates no advise sink, which is why
            // the Single call below finds only the unadvise sink.
            state.AdviseForState -= (ref Guid riid, object dataSink, int stateID, int priority, out int cookie) => cookie = 1;
            var notify = Provider<IGlobalNotifyCCPoint_Event>();
            notify.UnadviseNotification += cookie => { };

            Guid iid = Guid.Empty;
            // The only state sink belongs to UnadviseState, so its AdviseForState reaches no
            // handler and leaves the ref cookie at 5.
            int stateCookie = 5;
            ((IGlobalStateCCPoint)PointOf<IGlobalStateCCPoint>().Sinks.Values.Single()).AdviseForState(ref iid, null, (int)GSMGlobalState.GSMGLOBALSTATE_ONLINE, (int)GSMPriorityLevel.GSMPRIORITY_NORMAL, ref stateCookie);
            int notifyCookie = 6;
            ((IGlobalNotifyCCPoint)PointOf<IGlobalNotifyCCPoint>().Sinks.Values.Single()).AdviseForNotification(ref iid, null, (int)GSMGlobalNotification.GSMNOTIFY_REF_WORK_PAGE_CHANGED, (int)GSMPriorityLevel.GSMPRIORITY_NORMAL, ref notifyCookie);

            // The unchanged cookies show that each sink passes on only its own event's calls.
            Assert.Equal(5, stateCookie);
            Assert.Equal(6, notifyCookie);
        }
    }
}
