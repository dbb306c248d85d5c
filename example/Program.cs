// Watches global states as a caller does. There is no COM here, so the stand-in container from
// stubs/ takes the COM server's place, and this program makes the server's AdviseForState calls.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using torneTec.GlobalStateManagerInternalLib5;
using torneTec.GlobalStateManagerInternalLib5.Stubs;

var container = new ConnectionPointContainer();
Type providerType = typeof(IGlobalStateCCPoint_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
var events = (IGlobalStateCCPoint_Event)Activator.CreateInstance(providerType, container);
events.AdviseForState += (ref Guid riid, object dataSink, int stateID, int priority, out int cookie) =>
{
    Console.WriteLine($"{(GSMGlobalState)stateID} at priority {(GSMPriorityLevel)priority}");
    cookie = 0;
};

Guid iid = typeof(IGlobalStateCCPoint).GUID;
container.FindConnectionPoint(ref iid, out IConnectionPoint point);
var sink = (IGlobalStateCCPoint)((ConnectionPoint)point).Sinks.Values.Single();
foreach (string stateCode in args)
{
    int cookie = 0;
    sink.AdviseForState(ref iid, null, int.Parse(stateCode), (int)GSMPriorityLevel.GSMPRIORITY_NORMAL, ref cookie);
}
((IDisposable)events).Dispose();
