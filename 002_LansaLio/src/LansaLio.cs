using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LansaLio
{
	/// <summary>
	/// Declaration order fixes the vtable slots for early-bound calls through this dual interface,
	/// so reordering or inserting members breaks those calls even when every DispId stays correct.
	/// TypeLibType 4160 marks the interface as dual and dispatchable.
	/// </summary>
	[Guid("19722801-5830-4EC4-BD69-C3CF70776E0E")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IAxisMediaControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		void Play();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		void Stop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		void TogglePause();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		void StartRecord([In] [MarshalAs(UnmanagedType.BStr)] string theFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		void StopRecord();

		/// <summary>
		/// The image comes back as a VARIANT wrapped in an object. Its length is reported
		/// separately in theBufferSize, so read the size rather than assuming the buffer's length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		void GetCurrentImage([In] int theFormat, [MarshalAs(UnmanagedType.Struct)] out object theBuffer, out int theBufferSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		void SaveCurrentImage([In] int theFormat, [In] [MarshalAs(UnmanagedType.BStr)] string theFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(118)]
		void AudioTransmitStart();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(119)]
		void AudioReceiveStart();

		[DispId(120)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AudioReceiveStop();

		[DispId(121)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AudioTransmitStop();

		/// <summary>
		/// theFlags and theMediaTypes go to the control unchanged; this interface checks neither of
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(122)]
		void StartRecordMedia([In] [MarshalAs(UnmanagedType.BStr)] string theFile, [In] int theFlags, [In] [MarshalAs(UnmanagedType.BStr)] string theMediaTypes);

		[DispId(123)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopRecordMedia();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(124)]
		void StartTransmitMedia([In] [MarshalAs(UnmanagedType.BStr)] string theFile, [In] int theFlags);

		[DispId(125)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopTransmitMedia();

		/// <summary>
		/// Both arguments are passed by reference, so the control can write back to theImage and
		/// theSize, and callers should not assume they are unchanged afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(128)]
		void SetImage([In] [MarshalAs(UnmanagedType.Struct)] ref object theImage, [In] ref int theSize);

		/// <summary>
		/// The three duration and interval pairs are passed positionally as plain ints. Swapping a
		/// duration with its interval still compiles, so keep the argument order.
		/// </summary>
		[DispId(129)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetReconnectionStrategy([In] int theDuration1, [In] int theConnectionInterval1, [In] int theDuration2, [In] int theConnectionInterval2, [In] int theDuration3, [In] int theConnectionInterval3, [In] bool infiniteMode);
	}
    #region _IAxisMediaControlEvents_Event Delegates
    /// <summary>
    /// These delegates mirror the event sink methods one to one. Their parameter lists must match
    /// the sink signatures below exactly.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnErrorEventHandler(int theErrorCode, [MarshalAs(UnmanagedType.BStr)] string theErrorInfo);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnNewImageEventHandler();
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnClickEventHandler([In] int X, [In] int Y);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnDoubleClickEventHandler(int nButton, int nShiftState, int fX, int fY);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnMouseDownEventHandler(int nButton, int nShiftState, int fX, int fY);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnMouseUpEventHandler(int nButton, int nShiftState, int fX, int fY);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnMouseMoveEventHandler(int nButton, int nShiftState, int fX, int fY);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnStatusChangeEventHandler(int theNewStatus, int theOldStatus);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnJoyDownEventHandler(int nButton);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnJoyUpEventHandler(int nButton);
    [ComVisible(false)]
    [TypeLibType(16)]
    public delegate void _IAxisMediaControlEvents_OnMouseWheelEventHandler(int nShiftState, int Delta, int fX, int fY);
	#endregion
	/// <summary>
	/// InterfaceType 2 makes this a pure dispinterface, so events arrive through IDispatch by
	/// DispId. For this sink the DispIds, not the declaration order, must match what the control
	/// fires.
	/// </summary>
	[InterfaceType(2)]
	[Guid("0997C74D-3ACE-4F31-99EC-47BC525E2382")]
	[TypeLibType(4096)]
	[ComImport]
	public interface _IAxisMediaControlEvents
	{
		/// <summary>
		/// PreserveSig keeps the signature exactly as declared, without HRESULT-to-exception
		/// rewriting. An exception thrown in a handler is therefore not turned into a failure code
		/// for the control.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void OnError(int theErrorCode, [MarshalAs(UnmanagedType.BStr)] string theErrorInfo);

		[DispId(2)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void OnNewImage();

		/// <summary>
		/// Unlike the other mouse events, OnClick carries only coordinates, with no button or shift
		/// state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		[PreserveSig]
		void OnClick([In] int X, [In] int Y);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[PreserveSig]
		void OnDoubleClick(int nButton, int nShiftState, int fX, int fY);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(5)]
		void OnMouseDown(int nButton, int nShiftState, int fX, int fY);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[PreserveSig]
		[DispId(6)]
		void OnMouseUp(int nButton, int nShiftState, int fX, int fY);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[PreserveSig]
		void OnMouseMove(int nButton, int nShiftState, int fX, int fY);

		[DispId(8)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void OnStatusChange(int theNewStatus, int theOldStatus);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[PreserveSig]
		[DispId(9)]
		void OnJoyDown(int nButton);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(10)]
		void OnJoyUp(int nButton);

		[DispId(11)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void OnMouseWheel(int nShiftState, int Delta, int fX, int fY);
	}
}
