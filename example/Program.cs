/*
 * Drives the control through its dispatch interface and prints each event it raises. Handlers go
 * onto the event provider before any call, because Fire reaches only sinks advised on the
 * control's connection point. Removing StateChanged near the end silences just that event.
 */
namespace PrimaryInterOp.UserStatKey.Example {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    class Program
    {
        static void Main()
        {
            UserStatKeyControl control = new UserStatKeyControl();
            // The provider type is taken from the event interface's attribute, and it is built
            // with the control so that it advises its sinks there.
            Type provider = typeof(_DUserStatKeyEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            _DUserStatKeyEvents_Event events = (_DUserStatKeyEvents_Event)Activator.CreateInstance(provider, control);

            _DUserStatKeyEvents_StateChangedEventHandler stateChanged = nState => Console.WriteLine("StateChanged " + nState);
            events.add_StateChanged(stateChanged);
            events.add_StatKeyUp((nState, bPlus) => Console.WriteLine("StatKeyUp " + nState + " " + bPlus));
            events.add_StatKeyDown((nState, bPlus) => Console.WriteLine("StatKeyDown " + nState + " " + bPlus));
            events.add_StatKeyClick((nState, bPlus) => Console.WriteLine("StatKeyClick " + nState + " " + bPlus));
            events.add_CheckModulProc((nProcID, bCheck) => Console.WriteLine("CheckModulProc " + nProcID + " " + bCheck));
            events.add_EnableModulProc((nProcID, bEnable) => Console.WriteLine("EnableModulProc " + nProcID + " " + bEnable));
            events.add_InitOK(bOK => Console.WriteLine("InitOK " + bOK));
            events.add_Help((strModule, strKey) => Console.WriteLine("Help " + strModule + " " + strKey));

            _DUserStatKey key = control;
            key.InitOCX();
            key.SetText("Speed");
            key.SetValue("42");
            // State starts at 0, so this pair prints StatKeyDown, StatKeyUp and StatKeyClick with
            // 0 True and then StateChanged 1; the true pair reports 1 False and lowers State back
            // to 0.
            key.KeyDown(false);
            key.KeyUp(false);
            key.KeyDown(true);
            key.KeyUp(true);
            control.Fire(sink => sink.Help("UserStatKey", "F1"));
            control.Fire(sink => sink.CheckModulProc(1, true));
            control.Fire(sink => sink.EnableModulProc(1, false));

            events.remove_StateChanged(stateChanged);
            // This pair still prints the key events and raises State to 1, but nothing prints for
            // the state change.
            key.KeyDown(false);
            key.KeyUp(false);
            key.ExitOCX();
        }
    }
}
