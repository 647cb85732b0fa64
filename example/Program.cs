using System;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxQuanoRix;
using QuanoRix;
using QuanoRix.Stubs;

/// <summary>
/// Prints each pad sample read from standard input (x y z touch tap buttons timestamp sequence),
/// once from the control's PadData and once from the pad object's, then asks the control for its
/// devices.
/// </summary>
public static class Program {

    public static void Main() {
        AxGIIEPad control = new AxGIIEPad();
        control.PadData += (sender, e) => Console.WriteLine("control: {0} {1} {2} {3} {4} {5} {6} {7}", e.abs_x, e.abs_y, e.abs_z, e.fTouch, e.fTap, e.bmButtonState, e.dwTimeStamp, e.dwSequenceNum);

        // On Windows the pad object comes from new GIIEPad(); here the stand-in plays it.
        PadEventSource source = new PadEventSource();
        _DGIIEPadEvents_Event pad = source;
        pad.PadData += (abs_x, abs_y, abs_z, fTouch, fTap, bmButtonState, dwTimeStamp, dwSequenceNum) => Console.WriteLine("pad: {0} {1} {2} {3} {4} {5} {6} {7}", abs_x, abs_y, abs_z, fTouch, fTap, bmButtonState, dwTimeStamp, dwSequenceNum);

        // On Windows AxHost does this itself when it creates the control's sink.
        Guid iid = typeof(_DGIIEPadEvents).GUID;
        IConnectionPoint point;
        source.FindConnectionPoint(ref iid, out point);
        int cookie;
        point.Advise(new AxGIIEPadEventMulticaster(control), out cookie);

        string line;
        while ((line = Console.ReadLine()) != null) {
            string[] v = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            source.Send(int.Parse(v[0]), int.Parse(v[1]), int.Parse(v[2]), bool.Parse(v[3]), bool.Parse(v[4]), short.Parse(v[5]), int.Parse(v[6]), int.Parse(v[7]));
        }

        try {
            control.GetNumDevices();
        }
        catch (AxHost.InvalidActiveXStateException ex) {
            Console.WriteLine("{0}: {1}", ex.GetType().Name, ex);
        }
    }
}
