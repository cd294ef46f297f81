/*
 * Declares the managed COM interop view of a media control: one interface with properties and
 * methods called into the COM object, one interface of event callbacks coming back from it, and
 * one delegate per event. The types contain no managed logic. Every call goes through the
 * runtime's COM interop layer, which turns strings into BSTRs and object parameters into VARIANTs,
 * and matches each member to the COM side by its interface GUID, its dispatch id and its
 * declaration order. A property is used by assigning it, a method by calling it; the COM object
 * decides what each value means.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace LansaLio
{
	/// <summary>
	/// ComImport with this Guid means the runtime never supplies an implementation: a COM object is
	/// cast to this interface, which queries it for the IID. With no InterfaceType attribute the
	/// interface is treated as dual, so declaration order sets the vtable slots. Each get sits
	/// before its set, and reordering, inserting or removing members shifts every later slot and
	/// breaks early-bound calls.
	/// </summary>
	[Guid("19722801-5830-4EC4-BD69-C3CF70776E0E")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IAxisMediaControl
	{
		/// <summary>
		/// The getter and setter share DispId 1, as every property here shares one id across its
		/// accessors; late-bound callers use that id, so it must stay equal to the COM type
		/// library's.
		/// </summary>
		[DispId(1)]
		string MediaURL
		{
			// InternalCall means no managed body exists; the runtime forwards the call to the COM
			// object, and the BStr return tells it to free the native string after building the
			// managed one.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A bool without MarshalAs in a COM interface uses the interop default, VARIANT_BOOL, so
		/// true and false cross as the COM boolean values rather than as 1 and 0.
		/// </summary>
		[DispId(2)]
		bool AutoStart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			set;
		}

		[DispId(3)]
		string UIMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(4)]
		bool Mute
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}

		/// <summary>
		/// The int passes through unchanged: nothing here limits it, so any valid range is decided
		/// by the COM object, and an out-of-range value shows up only as that object's failure
		/// HRESULT.
		/// </summary>
		[DispId(5)]
		int Volume
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In]
			set;
		}

		[DispId(6)]
		string MediaUsername
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(7)]
		string MediaPassword
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(8)]
		int NetworkTimeout
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[param: In]
			set;
		}

		[DispId(9)]
		string MediaType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(10)]
		bool FullScreen
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[param: In]
			set;
		}

		[DispId(11)]
		string MediaFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(12)]
		int CurrentPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			[param: In]
			set;
		}

		/// <summary>
		/// Only a getter is declared, so assigning Duration does not compile; it takes one vtable
		/// slot instead of two.
		/// </summary>
		[DispId(13)]
		int Duration
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			get;
		}

		[DispId(14)]
		int FramesDrawn
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			get;
		}

		/// <summary>
		/// Read-only like Duration: the value can be read but not set from managed code.
		/// </summary>
		[DispId(15)]
		int Status
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(15)]
			get;
		}

		[DispId(16)]
		bool StretchToFit
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(16)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(16)]
			[param: In]
			set;
		}

		[DispId(17)]
		bool ShowToolbar
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(17)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(17)]
			[param: In]
			set;
		}

		[DispId(18)]
		bool ShowStatusBar
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(18)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(18)]
			[param: In]
			set;
		}

		[DispId(19)]
		string ToolbarConfiguration
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(19)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(19)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Dispatch ids jump from 19 to 30 here, and to 40, 50, 60 and 80 further down; the gaps
		/// are part of the contract, so renumbering to close them breaks late-bound calls.
		/// </summary>
		[DispId(30)]
		string PTZControlURL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(30)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(30)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(40)]
		int MPEG2VideoDecodingMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(40)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(40)]
			[param: In]
			set;
		}

		[DispId(50)]
		string MotionConfigURL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(50)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(50)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(51)]
		string MotionDataURL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(51)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(51)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(60)]
		string AudioConfigURL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(60)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(60)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(61)]
		string AudioReceiveURL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(62)]
		string AudioTransmitURL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(62)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(62)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(63)]
		string AudioFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(63)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(63)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(64)]
		bool AudioTransmitMute
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(64)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(64)]
			[param: In]
			set;
		}

		[DispId(65)]
		int AudioTransmitVolume
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(65)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(65)]
			[param: In]
			set;
		}

		[DispId(80)]
		bool ClarifyEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(80)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(80)]
			[param: In]
			set;
		}

		[DispId(81)]
		int ClarifyLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(81)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(81)]
			[param: In]
			set;
		}

		[DispId(82)]
		string ClarifyLicenseFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(82)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(82)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(83)]
		string ClarifyValidatorsLocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(83)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(83)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Without PreserveSig a failing HRESULT from the COM object is thrown as an exception,
		/// typically COMException, so callers of Play and the other methods must expect exceptions
		/// rather than check return codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		void Play();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		void Stop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		void TogglePause();

		/// <summary>
		/// theFile crosses as a BSTR; a null string is passed to the COM object as a null BSTR, and
		/// what it does with that is up to the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		void StartRecord([In] [MarshalAs(UnmanagedType.BStr)] string theFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		void StopRecord();

		/// <summary>
		/// theBuffer is marshaled as a VARIANT and handed back as a managed object, together with
		/// theBufferSize. The int theFormat passes through unchanged, so its accepted values come
		/// from the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		void GetCurrentImage([In] int theFormat, [MarshalAs(UnmanagedType.Struct)] out object theBuffer, out int theBufferSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		void SaveCurrentImage([In] int theFormat, [In] [MarshalAs(UnmanagedType.BStr)] string theFile);

		/// <summary>
		/// This property has DispId 112 yet sits after methods 101 to 111; vtable slots follow
		/// declaration order, not dispatch ids, so moving it next to MPEG2VideoDecodingMode would
		/// break early-bound calls.
		/// </summary>
		[DispId(112)]
		int MPEG4VideoDecodingMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(112)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(112)]
			[param: In]
			set;
		}

		[DispId(113)]
		bool DisplayMessages
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(113)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(113)]
			[param: In]
			set;
		}

		[DispId(114)]
		int MPEG4VideoRenderer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(114)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(114)]
			[param: In]
			set;
		}

		[DispId(115)]
		bool EnableContextMenu
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(115)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(115)]
			[param: In]
			set;
		}

		/// <summary>
		/// Unlike the bool EnableReconnect, EnableContextMenu and EnableJoystick, this property is
		/// an int, so it is set with a number rather than true or false.
		/// </summary>
		[DispId(116)]
		int EnableRecording
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(116)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(116)]
			[param: In]
			set;
		}

		[DispId(117)]
		bool EnableReconnect
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(117)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(117)]
			[param: In]
			set;
		}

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
		/// Three inputs cross in this order: the file as a BSTR, an int of flags and a BSTR of
		/// media types; flag values and the media type format are defined by the COM object.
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

		[DispId(126)]
		string SvgDataUrl
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(126)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(126)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Getter only, so the joystick state can be read but never assigned from managed code.
		/// </summary>
		[DispId(127)]
		bool JoystickConnected
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(127)]
			get;
		}

		/// <summary>
		/// Both parameters are ref, so the caller must pass variables, not literals or expressions;
		/// theImage is marshaled as a VARIANT and theSize as a pointer to an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(128)]
		void SetImage([In] [MarshalAs(UnmanagedType.Struct)] ref object theImage, [In] ref int theSize);

		/// <summary>
		/// All seven arguments are positional: three duration and interval pairs, then
		/// infiniteMode. Swapping a duration with its interval still compiles, because every
		/// parameter is an int.
		/// </summary>
		[DispId(129)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetReconnectionStrategy([In] int theDuration1, [In] int theConnectionInterval1, [In] int theDuration2, [In] int theConnectionInterval2, [In] int theDuration3, [In] int theConnectionInterval3, [In] bool infiniteMode);

		[DispId(130)]
		bool EnableJoystick
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(130)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(130)]
			[param: In]
			set;
		}

		[DispId(131)]
		bool EnableAreaZoom
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(131)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(131)]
			[param: In]
			set;
		}
	}
    #region _IAxisMediaControlEvents_Event Delegates
    /// <summary>
    /// ComVisible(false) keeps these delegates out of anything exported to COM; they are only for
    /// managed handlers. Each of the eleven has the same parameter list as the
    /// _IAxisMediaControlEvents method with the same suffix, so arguments can be forwarded
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnErrorEventHandler(int theErrorCode, [MarshalAs(UnmanagedType.BStr)] string theErrorInfo);
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnNewImageEventHandler();
    /// <summary>
    /// Unlike the other mouse delegates, the click handler gets only X and Y, with no button or
    /// shift state.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnClickEventHandler([In] int X, [In] int Y);
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnDoubleClickEventHandler(int nButton, int nShiftState, int fX, int fY);
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseDownEventHandler(int nButton, int nShiftState, int fX, int fY);
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseUpEventHandler(int nButton, int nShiftState, int fX, int fY);
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseMoveEventHandler(int nButton, int nShiftState, int fX, int fY);
    /// <summary>
    /// Both the new and the previous status arrive together, so a handler can react to a transition
    /// without keeping its own copy of the last status.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnStatusChangeEventHandler(int theNewStatus, int theOldStatus);
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnJoyDownEventHandler(int nButton);
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnJoyUpEventHandler(int nButton);
    /// <summary>
    /// The wheel handler has no button argument; Delta comes between the shift state and the
    /// coordinates, so positional forwarding must keep that order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseWheelEventHandler(int nShiftState, int Delta, int fX, int fY);
	#endregion
	/// <summary>
	/// Unlike IAxisMediaControl, which managed code calls, these calls come from the COM object
	/// into managed code. Each method's DispId, 1 through 11, must match the id the COM object
	/// raises for that event, or the callback never reaches its handler.
	/// </summary>
	[InterfaceType(2)]
	[Guid("0997C74D-3ACE-4F31-99EC-47BC525E2382")]
	[TypeLibType(4096)]
	[ComImport]
	public interface _IAxisMediaControlEvents
	{
		/// <summary>
		/// PreserveSig, both as the attribute and in the MethodImpl flags combined by bitwise OR,
		/// makes the runtime use the void signature as written instead of treating it as an
		/// HRESULT-returning method with exception translation.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void OnError(int theErrorCode, [MarshalAs(UnmanagedType.BStr)] string theErrorInfo);

		[DispId(2)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void OnNewImage();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		[PreserveSig]
		void OnClick([In] int X, [In] int Y);

		/// <summary>
		/// The double-click, mouse down, up and move events share one layout of button, shift
		/// state, then X and Y, unlike OnClick, which takes coordinates alone.
		/// </summary>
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

		/// <summary>
		/// The DispId 8 callback carries two ints, new status first, matching the order of the
		/// OnStatusChange delegate.
		/// </summary>
		[DispId(8)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void OnStatusChange(int theNewStatus, int theOldStatus);

		/// <summary>
		/// The joystick events carry only the button number, with no coordinates or shift state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[PreserveSig]
		[DispId(9)]
		void OnJoyDown(int nButton);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(10)]
		void OnJoyUp(int nButton);

		/// <summary>
		/// DispId 11 is the highest event id here; adding an event means adding its method, its
		/// matching delegate and the COM object's own id for it.
		/// </summary>
		[DispId(11)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void OnMouseWheel(int nShiftState, int Delta, int fX, int fY);
	}
}
