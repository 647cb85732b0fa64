/*
 * Declares the managed interop types for a COM pad control. Because of its CoClass attribute, `new
 * GIIEPad()` creates a GIIEPadClass, and each call on it goes through IDispatch by DispId to the
 * matching `_DGIIEPad` member of the native component. Samples come back through the single source
 * interface `_DGIIEPadEvents`, whose PadData method carries x, y and z values, touch and tap
 * flags, a button state, a timestamp and a sequence number. When a PadData handler is added, the
 * ComEventInterface attribute on `_DGIIEPadEvents_Event` routes it to
 * `_DGIIEPadEvents_EventProvider`, which wraps the handler in a `_DGIIEPadEvents_SinkHelper`,
 * advises that sink on the source's connection point and keeps it together with its cookie. The
 * source then calls PadData on the sink, which invokes the handler; removing the handler finds
 * that sink again and unadvises it with the same cookie.
 */
namespace QuanoRix {

    /// <summary>
    /// Helps to sink the _DGIIEPadEvents connection points.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DGIIEPadEvents_SinkHelper : _DGIIEPadEvents {

        /// <summary>
        /// Holds exactly one handler per sink. The provider's add accessor sets it before calling
        /// Advise, and its remove accessor compares against it to find the sink. While it is null,
        /// calls from the source are dropped.
        /// </summary>
        public _DGIIEPadEvents_PadDataEventHandler m_PadDataDelegate;

        /// <summary>
        /// Written by IConnectionPoint.Advise through its out parameter and later passed to
        /// Unadvise. It stays 0 until the sink has been advised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Receives one pad sample from the COM source and passes the eight arguments through in
        /// the same order, as declared on _DGIIEPadEvents.PadData.
        /// </summary>
        public void PadData(int abs_x, int abs_y, int abs_z, bool fTouch, bool fTap, short bmButtonState, int dwTimeStamp, int dwSequenceNum) {
            // A new sink has no delegate until the provider assigns one. Without this check, a
            // PadData call arriving in that state would throw a NullReferenceException into the
            // COM caller.
            if (this.m_PadDataDelegate != null) {
                // Nothing here catches an exception thrown by the handler, so that exception
                // leaves PadData and passes back through the interop call that the source made.
                this.m_PadDataDelegate(abs_x, abs_y, abs_z, fTouch, fTap, bmButtonState, dwTimeStamp, dwSequenceNum);
            }
        }

        /// <summary>
        /// Only code in this assembly, such as the event provider, can create sinks. Each sink
        /// starts with cookie 0 and no delegate, and both are filled in by the provider's add
        /// accessor.
        /// </summary>
        internal _DGIIEPadEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_PadDataDelegate = null;
        }
    }

    /// <summary>
    /// GIIEPadClass
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("QuanoRix._DGIIEPadEvents\0\0")]
    [System.Runtime.InteropServices.Guid("30778FC6-EABA-43A7-BA39-6875A3B16057")]
    public class GIIEPadClass : _DGIIEPad, GIIEPad, _DGIIEPadEvents_Event {
        
        // Methods
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void CloseConnection();
        /// <summary>
        /// Like every extern member of this class, this one has no managed body: the runtime
        /// forwards the call to the COM object. Its DispId, 2, is the same as the one on
        /// `_DGIIEPad.OpenConnection`. The short device number is passed by value and the bool
        /// result comes back from the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern bool OpenConnection(short iDevNum);
        /// <summary>
        /// Returns a 16-bit count. GetProviderClassID takes a short index, so a caller that loops
        /// over the providers uses this value as the bound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern short GetNumProviders();
        /// <summary>
        /// The component returns a BSTR, which is marshalled into a new managed string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern string GetProviderClassID(short iIndex);
        /// <summary>
        /// The class ID is passed by reference as a BSTR, so the caller must supply a string
        /// variable, not a literal, and the component may write back into that variable.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern string GetProviderDescription([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pClassID);
        /// <summary>
        /// Both arguments are ref BSTRs, so each needs a variable, and either one may come back
        /// changed after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void SetProviderDescription([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pClassID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pDescription);
        /// <summary>
        /// Takes the class ID by reference in the same way as GetProviderDescription. The bool
        /// result is whatever the component reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern bool OpenProvider([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pClassID);
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure shows up only as an exception raised
        /// by the interop call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void CloseProvider();
        /// <summary>
        /// Both the key and the value are passed as ref BSTRs. The int result is returned from the
        /// component unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern int SetDebugParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pValue);
        /// <summary>
        /// The key goes in by reference and the value comes back as a new managed string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern string GetDebugParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pKey);
        /// <summary>
        /// Returns a short. OpenConnection and EnumSerialNumberHistory both take a short device
        /// number of that same width.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern short GetNumDevices();
        /// <summary>
        /// Takes no argument, unlike EnumSerialNumberHistory, which takes a device number. The BSTR
        /// result is marshalled to a string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern string ConnGetSerialNumber();
        /// <summary>
        /// This is the first of six int getters, with DispIds 13 to 18, for the minimum and maximum
        /// on each axis. Their values can be compared with the abs_x, abs_y and abs_z values that
        /// PadData delivers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern int ConnGetDataRangeMinX();
        /// <summary>
        /// Minimum on the y axis, with DispId 14.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern int ConnGetDataRangeMinY();
        /// <summary>
        /// Minimum on the z axis, with DispId 15.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern int ConnGetDataRangeMinZ();
        /// <summary>
        /// Maximum on the x axis, with DispId 16. For example, if the minimum is 0 and this returns
        /// 1000, then abs_x spans 1000 units.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern int ConnGetDataRangeMaxX();
        /// <summary>
        /// Maximum on the y axis, with DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern int ConnGetDataRangeMaxY();
        /// <summary>
        /// Maximum on the z axis, with DispId 18.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern int ConnGetDataRangeMaxZ();
        /// <summary>
        /// The result is a short, which matches the short bmButtonState argument that PadData
        /// carries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern short ConnGetNumButtons();
        /// <summary>
        /// Returns a double, unlike the int range getters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern double ConnGetPhysicalX();
        /// <summary>
        /// The y counterpart of ConnGetPhysicalX, also returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern double ConnGetPhysicalY();
        /// <summary>
        /// Takes a device number and returns a BSTR, which is marshalled to a string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern string EnumSerialNumberHistory(short iDevNum);

        // Events
        public virtual extern event _DGIIEPadEvents_PadDataEventHandler PadData;
    }

    /// <summary>
    /// Coclass interface of the pad, so callers create it with new GIIEPad().
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("514F0648-839E-4941-91E3-A3B8137DD019")]
    [System.Runtime.InteropServices.CoClass(typeof(GIIEPadClass))]
    public interface GIIEPad : _DGIIEPad, _DGIIEPadEvents_Event {
    }

    /// <summary>
    /// Main pad-interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("514F0648-839E-4941-91E3-A3B8137DD019")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGIIEPad {

        // Methods
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void CloseConnection();
        /// <summary>
        /// Dispatch interface (InterfaceIsIDispatch), so every call goes through IDispatch by DispId.
        /// The DispIds here must match the ones on GIIEPadClass and in the type library, or the
        /// wrong member gets invoked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        bool OpenConnection(short iDevNum);
        /// <summary>
        /// Must keep DispId 3 to stay in step with the class member of the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        short GetNumProviders();
        /// <summary>
        /// The return attribute marshals the BSTR result to a string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        string GetProviderClassID(short iIndex);
        /// <summary>
        /// A ref string parameter, so the caller passes a variable that the component may change.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        string GetProviderDescription([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pClassID);
        /// <summary>
        /// Both parameters are ref BSTRs, just as on the class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void SetProviderDescription([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pClassID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pDescription);
        /// <summary>
        /// Returns a bool through IDispatch and takes the class ID by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        bool OpenProvider([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pClassID);
        /// <summary>
        /// DispId 8, with no arguments and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void CloseProvider();
        /// <summary>
        /// The int result and both ref arguments match the class member of the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        int SetDebugParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pValue);
        /// <summary>
        /// The key goes in by reference and the result comes back as a marshalled string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        string GetDebugParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pKey);
        /// <summary>
        /// Returns the device count as a short.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        short GetNumDevices();
        /// <summary>
        /// The BSTR result is marshalled to a string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        string ConnGetSerialNumber();
        /// <summary>
        /// The six range getters keep DispIds 13 to 18, in the same order as on the class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        int ConnGetDataRangeMinX();
        /// <summary>
        /// Y minimum, with DispId 14.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        int ConnGetDataRangeMinY();
        /// <summary>
        /// Z minimum, with DispId 15.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        int ConnGetDataRangeMinZ();
        /// <summary>
        /// X maximum, with DispId 16.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        int ConnGetDataRangeMaxX();
        /// <summary>
        /// Y maximum, with DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        int ConnGetDataRangeMaxY();
        /// <summary>
        /// Z maximum, with DispId 18.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        int ConnGetDataRangeMaxZ();
        /// <summary>
        /// Returns a short, with DispId 19.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        short ConnGetNumButtons();
        /// <summary>
        /// Returns a double, with DispId 20.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        double ConnGetPhysicalX();
        /// <summary>
        /// Returns a double, with DispId 21.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        double ConnGetPhysicalY();
        /// <summary>
        /// Here the return attribute comes after the other attributes. C# ignores attribute order,
        /// so the marshalling is the same as on the class member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EnumSerialNumberHistory(short iDevNum);
    }
    /// <summary>
    /// This is the source interface. Its GUID is the one the provider reads through
    /// `typeof(_DGIIEPadEvents).GUID` to find the connection point. GIIEPadClass names it by the
    /// string "QuanoRix._DGIIEPadEvents" in ComSourceInterfaces, so renaming the type or the
    /// namespace also means changing that string.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9034793D-3418-42C6-B56A-911E21B5D057")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DGIIEPadEvents {

        /// <summary>
        /// The source invokes this method by DispId 1 through IDispatch. The sink helper implements
        /// it and forwards the eight arguments to its delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void PadData(int abs_x, int abs_y, int abs_z, bool fTouch, bool fTap, short bmButtonState, int dwTimeStamp, int dwSequenceNum);
    }

    /// <summary>
    /// Delegates to help sink the connection-point events.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DGIIEPadEvents_PadDataEventHandler(int abs_x, int abs_y, int abs_z, bool fTouch, bool fTap, short bmButtonState, int dwTimeStamp, int dwSequenceNum);

    /// <summary>
    /// Events of _DGIIEPadEvents. On a COM object the runtime routes them to
    /// _DGIIEPadEvents_EventProvider, which the ComEventInterface attribute names.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DGIIEPadEvents), typeof(_DGIIEPadEvents_EventProvider))]
    public interface _DGIIEPadEvents_Event {

        /// <summary>
        /// Adding or removing a handler here on a COM object goes to the add and remove accessors
        /// of `_DGIIEPadEvents_EventProvider`.
        /// </summary>
        event _DGIIEPadEvents_PadDataEventHandler PadData;
    }

    /// <summary>
    /// Advises one _DGIIEPadEvents_SinkHelper on the source's _DGIIEPadEvents connection point for
    /// each PadData handler, and unadvises it with the sink's cookie when that handler is removed.
    /// </summary>
    internal sealed class _DGIIEPadEvents_EventProvider : _DGIIEPadEvents_Event {

        /// <summary>
        /// Set once, through the constructor's out argument, and used by every add and remove that
        /// follows.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Keeps one sink per add, in order, so that remove can recover the cookie. Adding the same
        /// handler twice gives two sinks and two advises.
        /// </summary>
        private System.Collections.Generic.List<_DGIIEPadEvents_SinkHelper> m_aEventSinkHelpers = new System.Collections.Generic.List<_DGIIEPadEvents_SinkHelper>();

        /// <summary>
        /// Finds the source's _DGIIEPadEvents connection point once, through its
        /// IConnectionPointContainer. The runtime builds the provider when the first handler is added.
        /// </summary>
        public _DGIIEPadEvents_EventProvider(object pSrc) {
            // FindConnectionPoint takes the IID by ref, so the value is copied into a local first.
            // If pSrc does not implement IConnectionPointContainer, the cast on the next line
            // throws an InvalidCastException.
            System.Guid iid = typeof(_DGIIEPadEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pSrc).FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
        }

        /// <summary>
        /// Uses explicit accessors, so each handler gets its own sink instead of being merged into
        /// a single multicast field.
        /// </summary>
        public event _DGIIEPadEvents_PadDataEventHandler PadData {
            // The delegate is set before Advise, so the sink can deliver a call that arrives
            // straight after advising. The sink joins the list only once Advise has returned, so
            // an Advise that throws leaves the list unchanged.
            add {
                _DGIIEPadEvents_SinkHelper sink = new _DGIIEPadEvents_SinkHelper();
                sink.m_PadDataDelegate = value;
                // Advise writes the cookie directly into the sink's field through the out
                // argument.
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                this.m_aEventSinkHelpers.Add(sink);
            }
            // Undoes at most one add per call, and does nothing at all when no sink matches.
            remove {
                // List.Find returns the first sink whose delegate equals the value, and delegate
                // equality compares target and method. For example, after adding h twice the list
                // is [s1, s2]; removing h unadvises s1 and leaves [s2], so h still runs once for
                // each sample.
                _DGIIEPadEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find(s => s.m_PadDataDelegate == value);
                // A null result means the handler was never added, or has already been removed, so
                // the call returns without any exception.
                if (sink != null) {
                    // Unadvise runs before the removal from the list, so if Unadvise throws, the
                    // sink and its cookie stay in the list.
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    this.m_aEventSinkHelpers.Remove(sink);
                }
            }
        }
    }
}
