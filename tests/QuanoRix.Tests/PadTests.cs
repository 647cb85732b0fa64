using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxQuanoRix;
using QuanoRix;
using QuanoRix.Stubs;
using Xunit;

public class PadTests {

    [Fact]
    public void PadDataOnThePadObjectReachesEachHandlerUntilItIsRemoved() {
        PadEventSource source = new PadEventSource();
        _DGIIEPadEvents_Event pad = source;
        List<string> first = new List<string>(), second = new List<string>();
        QuanoRix._DGIIEPadEvents_PadDataEventHandler one = (a, b, c, d, e, f, g, h) => first.Add(string.Join(" ", a, b, c, d, e, f, g, h));
        QuanoRix._DGIIEPadEvents_PadDataEventHandler two = (a, b, c, d, e, f, g, h) => second.Add(string.Join(" ", a, b, c, d, e, f, g, h));
        pad.PadData += one;
        pad.PadData += two;

        // After one is removed, only two gets the second sample; after both are removed, the zero
        // sample reaches neither, so first holds one entry and second holds two.
        source.Send(1, 2, 3, true, false, 5, 6, 7);
        pad.PadData -= one;
        source.Send(8, 9, 10, false, true, 11, 12, 13);
        pad.PadData -= two;
        source.Send(0, 0, 0, false, false, 0, 0, 0);

        Assert.Equal(new[] { "1 2 3 True False 5 6 7" }, first);
        Assert.Equal(new[] { "1 2 3 True False 5 6 7", "8 9 10 False True 11 12 13" }, second);
    }

    [Fact]
    public void PadDataOnTheControlComesFromTheControlUntilTheHandlerIsRemoved() {
        PadEventSource source = new PadEventSource();
        AxGIIEPad control = new AxGIIEPad();
        Guid iid = typeof(QuanoRix._DGIIEPadEvents).GUID;
        System.Runtime.InteropServices.ComTypes.IConnectionPoint point;
        source.FindConnectionPoint(ref iid, out point);
        int cookie;
        point.Advise(new AxGIIEPadEventMulticaster(control), out cookie);
        // This sample is sent before the handler is added, and the one with sequence 2 after it is
        // removed, so neither is recorded and senders holds exactly one entry.
        source.Send(0, 0, 0, false, false, 0, 0, 0);
        List<object> senders = new List<object>();
        List<AxQuanoRix._DGIIEPadEvents_PadDataEvent> samples = new List<AxQuanoRix._DGIIEPadEvents_PadDataEvent>();
        AxQuanoRix._DGIIEPadEvents_PadDataEventHandler handler = (sender, e) => { senders.Add(sender); samples.Add(e); };
        control.PadData += handler;

        source.Send(120, 340, 5, true, false, 1, 1000, 1);
        control.PadData -= handler;
        source.Send(0, 0, 0, false, false, 0, 0, 2);

        Assert.Same(control, Assert.Single(senders));
        AxQuanoRix._DGIIEPadEvents_PadDataEvent sample = samples[0];
        // bmButtonState is a short, so the expected value is cast to (short)1; a boxed int 1 would
        // not equal it.
        Assert.Equal(new object[] { 120, 340, 5, true, false, (short)1, 1000, 1 },
            new object[] { sample.abs_x, sample.abs_y, sample.abs_z, sample.fTouch, sample.fTap, sample.bmButtonState, sample.dwTimeStamp, sample.dwSequenceNum });
    }

    [Fact]
    public void GIIEPadMapsOntoTheCoclassAndItsDispatchIds() {
        Assert.True(typeof(GIIEPad).IsImport);
        Assert.Equal(typeof(GIIEPadClass), ((CoClassAttribute)Attribute.GetCustomAttribute(typeof(GIIEPad), typeof(CoClassAttribute))).CoClass);
        Assert.Equal(typeof(_DGIIEPad).GUID, typeof(GIIEPad).GUID);
        // Each dispatch-interface method is looked up by name on the coclass, and the two DispIds
        // must match.
        foreach (MethodInfo method in typeof(_DGIIEPad).GetMethods()) {
            MethodInfo twin = typeof(GIIEPadClass).GetMethod(method.Name);
            Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, twin.GetCustomAttribute<DispIdAttribute>().Value);
        }
    }

    [Fact]
    public void CallsWithoutAControlNameTheCall() {
        AxGIIEPad control = new AxGIIEPad();
        string key = "key";
        // The control is never placed on a form, so it has no ActiveX object, and each call
        // throws.
        Assert.Contains("GetNumDevices", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.GetNumDevices()).ToString());
        Assert.Contains("GetNumProviders", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.GetNumProviders()).ToString());
        // GetDebugParam takes its argument by ref, hence the local key.
        Assert.Contains("GetDebugParam", Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.GetDebugParam(ref key)).ToString());
    }
}
