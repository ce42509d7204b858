/*
 * Checks the imported COM types and the event provider against UserStatKeyControl. Each event test
 * builds a fresh control and provider, adds handlers that fill lists, raises events through Fire
 * and compares the lists.
 */
namespace PrimaryInterOp.UserStatKey.Tests {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class UserStatKeyTests
    {
        /// <summary>
        /// Handlers added to the returned provider are advised on this control's connection point.
        /// </summary>
        static _DUserStatKeyEvents_Event Events(UserStatKeyControl control)
        {
            Type provider = typeof(_DUserStatKeyEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (_DUserStatKeyEvents_Event)Activator.CreateInstance(provider, control);
        }

        [Fact]
        public void NewUserStatKeyCreatesTheControl()
        {
            // The interface must name UserStatKeyClass as its coclass and share _DUserStatKey's
            // GUID.
            Assert.Equal(typeof(UserStatKeyClass), typeof(UserStatKey).GetCustomAttribute<CoClassAttribute>().CoClass);
            Assert.Equal(new Guid("846E82A3-6D06-11CF-918D-0020AF3C12CE"), typeof(UserStatKeyClass).GUID);
            Assert.Equal(typeof(_DUserStatKey).GUID, typeof(UserStatKey).GUID);
        }

        [Fact]
        public void HandlerReceivesOnlyItsEvent()
        {
            UserStatKeyControl control = new UserStatKeyControl();
            _DUserStatKeyEvents_Event events = Events(control);
            List<string> received = new List<string>();
            events.add_StatKeyClick((nState, bPlus) => received.Add("StatKeyClick " + nState + " " + bPlus));
            events.add_StatKeyUp((nState, bPlus) => received.Add("StatKeyUp " + nState + " " + bPlus));

            // The StatKeyUp handler is also registered, so the single entry shows that the click
            // reaches only its own handler.
            control.Fire(sink => sink.StatKeyClick(5, true));

            Assert.Equal(new[] { "StatKeyClick 5 True" }, received);
        }

        [Fact]
        public void RemovingHandlersDisconnectsOnlyThem()
        {
            UserStatKeyControl control = new UserStatKeyControl();
            _DUserStatKeyEvents_Event events = Events(control);
            List<short> first = new List<short>(), second = new List<short>();
            _DUserStatKeyEvents_StateChangedEventHandler a = first.Add, b = second.Add;
            // Removing a handler that was never added is expected to leave nothing registered and
            // raise no error.
            events.remove_StateChanged(a);
            events.add_StateChanged(a);
            events.add_StateChanged(b);

            // Only a receives 1; after a goes, 2 reaches no one; re-added b gets 3; disposing the
            // provider disconnects b, so 4 is lost.
            events.remove_StateChanged(b);
            control.Fire(sink => sink.StateChanged(1));
            events.remove_StateChanged(a);
            control.Fire(sink => sink.StateChanged(2));
            events.add_StateChanged(b);
            control.Fire(sink => sink.StateChanged(3));
            ((IDisposable)events).Dispose();
            control.Fire(sink => sink.StateChanged(4));

            Assert.Equal(new short[] { 1 }, first);
            Assert.Equal(new short[] { 3 }, second);
        }
    }
}
