/*
 * Drives the interop libraries' event providers through ConnectionPointStandIn instead of COM. It
 * checks which interface each provider asks the container for, and that every add advises a sink
 * of its own under a new cookie. It checks that each sink forwards only its own event to its one
 * handler, and that remove unadvises just the first sink whose handler matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DSGATEWAYLib;
using DSUtilityLib;
using Xunit;

namespace Tests
{
    public class EventPlumbingTests
    {
        [Fact]
        public void StatusObjCancelReachesItsHandlerThroughItsOwnSink()
        {
            var cp = new ConnectionPointStandIn();
            var events = cp.Provider<DStatusObjEvents_Event>("DSUtilityLib.DStatusObjEvents_EventProvider");
            var calls = new List<string>();
            DStatusObjEvents_CancelEventHandler first = (ref bool c) => { calls.Add("first"); c = true; };
            DStatusObjEvents_CancelEventHandler second = (ref bool c) => calls.Add("second");

            events.add_Cancel(first);
            events.add_Cancel(second);
            // Adding the same handler a second time still advises another sink, as the three
            // distinct cookies below show.
            events.add_Cancel(first);

            Assert.Equal(new Guid("CB0E0FAF-FF14-4443-B5D6-89D2ADD88149"), cp.Asked);
            Assert.Equal(3, cp.Sinks.Keys.Distinct().Count());
            bool cancel = false;
            ((DStatusObjEvents)cp.Sinks.Values.First()).Cancel(ref cancel);
            Assert.True(cancel);
            Assert.Equal(new[] { "first" }, calls);
        }

        [Fact]
        public void StatusObjRemoveUnadvisesOnlyTheFirstMatchAndIgnoresUnknownHandlers()
        {
            var cp = new ConnectionPointStandIn();
            var events = cp.Provider<DStatusObjEvents_Event>("DSUtilityLib.DStatusObjEvents_EventProvider");
            var calls = new List<string>();
            DStatusObjEvents_CancelEventHandler first = (ref bool c) => calls.Add("first");
            DStatusObjEvents_CancelEventHandler second = (ref bool c) => calls.Add("second");
            events.add_Cancel(first);
            events.add_Cancel(second);
            events.add_Cancel(first);
            int[] cookies = cp.Sinks.Keys.ToArray();

            // A handler that was never added matches no sink, so nothing is unadvised.
            events.remove_Cancel((ref bool c) => { });
            Assert.Equal(cookies, cp.Sinks.Keys.ToArray());

            // Of the two sinks holding first, only the earlier one (cookies[0]) goes, so second
            // and the later first remain and fire in that order.
            events.remove_Cancel(first);
            Assert.Equal(new[] { cookies[1], cookies[2] }, cp.Sinks.Keys.ToArray());
            bool cancel = false;
            foreach (DStatusObjEvents sink in cp.Sinks.Values) sink.Cancel(ref cancel);
            Assert.Equal(new[] { "second", "first" }, calls);

            // Dispose unadvises the helpers left; releasing the point after them needs real COM.
            Record.Exception(() => ((IDisposable)events).Dispose());
            // Record.Exception keeps a throw from that release from failing the test, since the
            // helpers were already unadvised before it.
            Assert.Empty(cp.Sinks);
        }

        [Fact]
        public void GatewayHandlerEventsReachTheirHandlers()
        {
            var cp = new ConnectionPointStandIn();
            var events = cp.Provider<_IGatewayHandlerEvents_Event>("DSGATEWAYLib._IGatewayHandlerEvents_EventProvider");
            var calls = new List<string>();
            events.add_Connect(d => calls.Add("Connect " + d));
            events.add_ConnectComplete((ref bool c) => { calls.Add("ConnectComplete"); c = true; });
            events.add_Send((int size, int sent, ref bool c) => { calls.Add("Send " + size + " " + sent); c = true; });
            events.add_Receive((int size, int got, ref bool c) => { calls.Add("Receive " + size + " " + got); c = true; });
            events.add_Close((s, e) => calls.Add("Close " + s + " " + e));

            Assert.Equal(new Guid("7EEAC160-282E-11D4-BA6E-00104BC6425F"), cp.Asked);
            // There is one sink per handler, five in all, whatever event each handler is for.
            Assert.Equal(5, cp.Sinks.Count);
            var cancels = new List<bool>();
            // Every event is raised on every sink, yet each sink passes on only the event it was
            // advised for, so each call is recorded once, in advise order.
            foreach (_IGatewayHandlerEvents sink in cp.Sinks.Values)
            {
                bool c1 = false, c2 = false, c3 = false;
                sink.Connect(7);
                sink.ConnectComplete(ref c1);
                sink.Send(10, 4, ref c2);
                sink.Receive(20, 5, ref c3);
                sink.Close(1, -2);
                cancels.Add(c1 || c2 || c3);
            }
            Assert.Equal(new[] { "Connect 7", "ConnectComplete", "Send 10 4", "Receive 20 5", "Close 1 -2" }, calls);
            // Connect and Close carry no cancel flag, so only the middle three sinks report one
            // set.
            Assert.Equal(new[] { false, true, true, true, false }, cancels);
        }

        [Fact]
        public void GatewayRemoveMatchesOnlyItsOwnEventsFirstHandler()
        {
            var cp = new ConnectionPointStandIn();
            var events = cp.Provider<_IGatewayHandlerEvents_Event>("DSGATEWAYLib._IGatewayHandlerEvents_EventProvider");
            _IGatewayHandlerEvents_ConnectEventHandler connect = d => { };
            _IGatewayHandlerEvents_CloseEventHandler close = (s, e) => { };
            events.add_Connect(connect);
            events.add_Close(close);
            events.add_Close(close);
            int[] cookies = cp.Sinks.Keys.ToArray();

            // Removing from an event with no handlers, or a handler other than the one added,
            // leaves every sink advised.
            events.remove_Receive((int size, int got, ref bool c) => { });
            events.remove_Connect(d => { });
            Assert.Equal(cookies, cp.Sinks.Keys.ToArray());

            // The two Close sinks hold the same handler, and only the earlier one (cookies[1]) is
            // unadvised, leaving the Connect sink in place.
            events.remove_Close(close);
            Assert.Equal(new[] { cookies[0], cookies[2] }, cp.Sinks.Keys.ToArray());
        }
    }
}
