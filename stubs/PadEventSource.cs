// Stand-in for the pad control's event side, which only the registered control gives through COM
// on Windows. It is the _DGIIEPadEvents connection point and its container, and routes PadData on
// itself to the provider that _DGIIEPadEvents_Event names, as the runtime does for a COM object.
// Compiled into the tests and the example; not part of either assembly.
namespace QuanoRix.Stubs {

    /// <summary>
    /// Stand-in pad object: Send gives one sample to every advised _DGIIEPadEvents sink.
    /// </summary>
    public class PadEventSource : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, System.Runtime.InteropServices.ComTypes.IConnectionPoint, _DGIIEPadEvents_Event {

        private System.Collections.Generic.Dictionary<int, _DGIIEPadEvents> sinks = new System.Collections.Generic.Dictionary<int, _DGIIEPadEvents>();

        private int lastCookie = 0;

        private _DGIIEPadEvents_Event provider;

        public PadEventSource() {
            System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = (System.Runtime.InteropServices.ComEventInterfaceAttribute)System.Attribute.GetCustomAttribute(typeof(_DGIIEPadEvents_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute));
            this.provider = (_DGIIEPadEvents_Event)System.Activator.CreateInstance(attribute.EventProvider, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        public event _DGIIEPadEvents_PadDataEventHandler PadData {
            add {
                this.provider.PadData += value;
            }
            remove {
                this.provider.PadData -= value;
            }
        }

        public void Send(int abs_x, int abs_y, int abs_z, bool fTouch, bool fTap, short bmButtonState, int dwTimeStamp, int dwSequenceNum) {
            foreach (_DGIIEPadEvents sink in new System.Collections.Generic.List<_DGIIEPadEvents>(this.sinks.Values)) {
                sink.PadData(abs_x, abs_y, abs_z, fTouch, fTap, bmButtonState, dwTimeStamp, dwSequenceNum);
            }
        }

        public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP) {
            if (riid != typeof(_DGIIEPadEvents).GUID) {
                // CONNECT_E_NOCONNECTION
                throw new System.Runtime.InteropServices.COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_DGIIEPadEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie) {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum) {
            throw new System.NotImplementedException();
        }

        public void GetConnectionInterface(out System.Guid pIID) {
            throw new System.NotImplementedException();
        }

        public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC) {
            throw new System.NotImplementedException();
        }

        public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum) {
            throw new System.NotImplementedException();
        }
    }
}
