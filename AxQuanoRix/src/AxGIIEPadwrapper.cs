/*
 * Wraps a COM ActiveX control so a Windows Forms form can host it. AxHost calls AttachInterfaces
 * to fetch the control's interface into ocx, and CreateSink to connect an event sink. Each wrapper
 * method throws InvalidActiveXStateException while ocx is null; otherwise it forwards its
 * arguments to the COM interface unchanged. PadData callbacks reach the multicaster, which packs
 * the eight arguments into one event object and calls RaiseOnPadData on the owning control. That
 * method then invokes the subscribed handlers with the control as sender.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
    
namespace AxQuanoRix {
	/// <summary>
	/// AxGIIEPad representation
	/// </summary>

	[AxHost.ClsidAttribute("{30778fc6-eaba-43a7-ba39-6875a3b16057}")]
	[DefaultEvent("PadData")]
	[DesignTimeVisible(true)]
	public class AxGIIEPad: AxHost {
		/// <summary>
		/// Holds the hosted control's interface. It stays null until AttachInterfaces succeeds, and
		/// every wrapper method checks it before forwarding a call.
		/// </summary>
		private QuanoRix._DGIIEPad ocx = null;
		/// <summary>
		/// Sink built in CreateSink; COM calls its PadData method, which routes each callback back
		/// to this control's RaiseOnPadData.
		/// </summary>
		private AxGIIEPadEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection-point registration made in CreateSink; DetachSink uses it to disconnect the
		/// sink.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;
		
		/// <summary>
		/// Passes to AxHost the same CLSID as the ClsidAttribute on the class; AxHost uses it to
		/// create the control.
		/// </summary>
		public AxGIIEPad() : 
			base("30778fc6-eaba-43a7-ba39-6875a3b16057") {
		}    
		
		// Events 
		private _DGIIEPadEvents_PadDataEventHandler PadDataEvent;
		public event _DGIIEPadEvents_PadDataEventHandler PadData {
			// Synchronized takes a lock on the instance, so a subscribe and an unsubscribe on
			// different threads cannot overwrite each other's change to the delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				this.PadDataEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				this.PadDataEvent -= value;
			}
		}
		
		// Wrapper Methods 
		
		public virtual string EnumSerialNumberHistory (short iDevNum) {
			// Throws rather than returning a default value when the control is not created yet or
			// AttachInterfaces could not get the interface; the other wrapper methods follow the
			// same pattern.
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("EnumSerialNumberHistory", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.EnumSerialNumberHistory(iDevNum);
		}
		
		public virtual double ConnGetPhysicalY () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetPhysicalY", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetPhysicalY();
		}
		
		public virtual double ConnGetPhysicalX () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetPhysicalX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetPhysicalX();
		}
		
		public virtual short ConnGetNumButtons () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetNumButtons", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetNumButtons();
		}
		
		public virtual int ConnGetDataRangeMaxZ () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetDataRangeMaxZ", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetDataRangeMaxZ();
		}
		
		public virtual int ConnGetDataRangeMaxY () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetDataRangeMaxY", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetDataRangeMaxY();
		}
		
		public virtual int ConnGetDataRangeMaxX () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetDataRangeMaxX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetDataRangeMaxX();
		}
		
		public virtual int ConnGetDataRangeMinZ () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetDataRangeMinZ", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetDataRangeMinZ();
		}
		
		public virtual int ConnGetDataRangeMinY () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetDataRangeMinY", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetDataRangeMinY();
		}
		
		public virtual int ConnGetDataRangeMinX () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetDataRangeMinX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetDataRangeMinX();
		}
		
		public virtual string ConnGetSerialNumber () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("ConnGetSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.ConnGetSerialNumber();
		}
		
		public virtual short GetNumDevices () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("GetNumDevices", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetNumDevices();
		}
		
		/// <summary>
		/// pKey is passed by ref, so the COM call may write a new value into the caller's variable;
		/// SetDebugParam and the provider methods below do the same.
		/// </summary>
		public virtual string GetDebugParam (ref string pKey) {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("GetDebugParam", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetDebugParam(ref pKey);
		}
		
		public virtual int SetDebugParam (ref string pKey, ref string pValue) {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("SetDebugParam", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.SetDebugParam(ref pKey, ref pValue);
		}
		
		public virtual void CloseProvider () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("CloseProvider", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.CloseProvider();
		}
		
		public virtual bool OpenProvider (ref string pClassID) {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("OpenProvider", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.OpenProvider(ref pClassID);
		}
		
		public virtual void SetProviderDescription (ref string pClassID, ref string pDescription) {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("SetProviderDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.SetProviderDescription(ref pClassID, ref pDescription);
		}
		
		public virtual string GetProviderDescription (ref string pClassID) {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("GetProviderDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetProviderDescription(ref pClassID);
		}
		
		public virtual string GetProviderClassID (short iIndex) {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("GetProviderClassID", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetProviderClassID(iIndex);
		}
		
		public virtual short GetNumProviders () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("GetNumProviders", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.GetNumProviders();
		}
		
		public virtual bool OpenConnection (short iDevNum) {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("OpenConnection", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.OpenConnection(iDevNum);
		}
		
		public virtual void CloseConnection () {
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("CloseConnection", AxHost.ActiveXInvokeKind.MethodInvoke);
			this.ocx.CloseConnection();
		}

		protected override void CreateSink() {
			// Any failure here is caught and ignored. The control still loads, but if the sink is
			// not connected, PadData handlers are never called.
			try {
				eventMulticaster = new AxGIIEPadEventMulticaster(this);
				// Registers the multicaster against the events interface of ocx, so it relies on
				// AttachInterfaces having already set ocx.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(QuanoRix._DGIIEPadEvents));
			}
			catch (Exception) {
			}
		}

		protected override void DetachSink() {
			try {
				// If CreateSink failed, cookie is null here, and the resulting
				// NullReferenceException is swallowed by the catch below.
				cookie.Disconnect();
			}
			catch (Exception) {
			}
		}

		protected override void AttachInterfaces() {
			try {
				// If the object from GetOcx does not implement the interface, the cast throws and
				// the catch leaves ocx null. From then on every wrapper method throws
				// InvalidActiveXStateException.
				ocx = (QuanoRix._DGIIEPad)GetOcx();
			}
			catch (Exception) {
			}
		}

		// Event firing implemented by AxGIIEPadEventMulticaster
		internal void RaiseOnPadData(object sender, _DGIIEPadEvents_PadDataEvent e) {
			// Does nothing when no handler is attached; otherwise it calls each handler in the
			// order it subscribed, all with the same event object.
			if (PadDataEvent != null) PadDataEvent(sender, e);
		}

	} // end of AxGIIEPad
}

namespace AxQuanoRix {
    /// <summary>
    ///  [in] _DGIIEPadEvents::PadData event
    ///  
    ///  [out] N/A
    ///  [out][retval] N/A
    /// </summary>
    public class _DGIIEPadEvents_PadDataEvent {
        
        /// <summary>
        /// The fields are public and writable, and one instance is shared by all handlers of a
        /// callback, so a change made by one handler is seen by the handlers after it.
        /// </summary>
        public int abs_x;
        
        public int abs_y;
        
        public int abs_z;
        
        public bool fTouch;
        
        public bool fTap;
        
        public short bmButtonState;
        
        public int dwTimeStamp;
        
        public int dwSequenceNum;

        /// <summary>
        /// Copies each argument unchanged into the field of the same name; no range checks or
        /// conversions are made.
        /// </summary>
        public _DGIIEPadEvents_PadDataEvent(int abs_x, int abs_y, int abs_z, bool fTouch, bool fTap, short bmButtonState, int dwTimeStamp, int dwSequenceNum) {
            this.abs_x = abs_x;
            this.abs_y = abs_y;
            this.abs_z = abs_z;
            this.fTouch = fTouch;
            this.fTap = fTap;
            this.bmButtonState = bmButtonState;
            this.dwTimeStamp = dwTimeStamp;
            this.dwSequenceNum = dwSequenceNum;
        }
    }

    /// <summary>
    /// AxGIIEPad Event multicaster
    /// </summary>
    public class AxGIIEPadEventMulticaster : QuanoRix._DGIIEPadEvents {

        /// <summary>
        /// The control to notify; set once in the constructor and used for every callback.
        /// </summary>
        AxGIIEPad parent;

        public AxGIIEPadEventMulticaster(AxGIIEPad parent) {	  
            this.parent=parent;
        }

        /// <summary>
        /// Called through the connection point that CreateSink registered, once for each event the
        /// control raises.
        /// </summary>
        public virtual void PadData(int abs_x, int abs_y, 
                        int abs_z, bool fTouch, bool fTap, 
                        short bmButtonState, int dwTimeStamp, int dwSequenceNum) {
            // A new event object is built for each callback, so one callback's values are never
            // reused for the next.
            _DGIIEPadEvents_PadDataEvent e = new _DGIIEPadEvents_PadDataEvent(abs_x, abs_y, abs_z, fTouch, fTap, bmButtonState, dwTimeStamp, dwSequenceNum);
            // Passes parent as the sender, so handlers receive the AxGIIEPad control rather than
            // this multicaster.
            parent.RaiseOnPadData(parent, e);
        }
    }

    /// <summary>
    /// Signature of PadData handlers: the sender is the AxGIIEPad control, and the argument carries
    /// the eight values from the callback.
    /// </summary>
    public delegate void _DGIIEPadEvents_PadDataEventHandler(object sender, _DGIIEPadEvents_PadDataEvent e);
}
