/*
 * Hosts a COM ActiveX media control inside a Windows Forms window and exposes its properties,
 * methods and events as ordinary .NET members. AxHost creates the COM object from the class id.
 * AttachInterfaces then stores the typed interface in ocx, and CreateSink connects an
 * AxAxisMediaControlEventMulticaster as the control's event receiver. Every property and method
 * first checks ocx and throws InvalidActiveXStateException while it is null; otherwise it forwards
 * the call unchanged. Events flow the other way: the control calls a multicaster method, which
 * wraps the arguments in an event object and calls an internal RaiseOnOn method on the host, which
 * invokes the public .NET event if anyone has subscribed. DetachSink breaks the event connection
 * again through the stored cookie.
 */
namespace AxLansaLio {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;

    /// <summary>
    /// DefaultEvent makes OnError the event the Forms designer wires up when the control is
    /// double-clicked. DesignTimeVisible lets the designer place the control. The class id in
    /// ClsidAttribute must stay identical to the string the constructor hands to the base class.
    /// </summary>
    [System.ComponentModel.DefaultEventAttribute("OnError")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{745395c8-d0e1-4227-8586-624ca9a10a8d}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxAxisMediaControl : System.Windows.Forms.AxHost {
        /// <summary>
        /// Typed interface to the live COM object. It is null from construction until
        /// AttachInterfaces succeeds, and it stays null if the cast there fails, because that
        /// exception is swallowed. Every guard in this class tests this one field.
        /// </summary>
        private LansaLio.IAxisMediaControl ocx;
        /// <summary>
        /// The receiver object handed to the control's connection point. It holds a reference back
        /// to this host, and CreateSink replaces it each time that method runs.
        /// </summary>
        private AxAxisMediaControlEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection made in CreateSink, which DetachSink uses to disconnect.
        /// It stays null if connecting failed, or if CreateSink has not run yet.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The string is the COM class id that AxHost uses to create the control, and it matches
        /// the ClsidAttribute above. The constructor only records the id. The COM object, and with
        /// it ocx, comes into being later, when AxHost creates the control, so members called
        /// before that point throw.
        /// </summary>
        public AxAxisMediaControl() : 
                base("745395c8-d0e1-4227-8586-624ca9a10a8d") {
        }
        /// <summary>
        /// DispId 112 ties this wrapper to the control member with that dispatch id, so the id and
        /// the wrapper must stay paired. Hidden serialization keeps the Forms designer from writing
        /// an assignment for this property into its setup code. Because of that, a value has to be
        /// set in code once the control exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MPEG4VideoDecodingMode {
            // Every member below follows the same pattern. If ocx is null, the call throws
            // InvalidActiveXStateException naming the member and whether it was a get, a set or a
            // method call; otherwise the value passes straight through. Ranges and meanings are
            // therefore decided entirely by the control, not here.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MPEG4VideoDecodingMode", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                // Each read is a fresh call into the COM object. The wrapper caches nothing, so
                // two reads can differ if the control changed the value in between.
                return this.ocx.MPEG4VideoDecodingMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MPEG4VideoDecodingMode", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                // The value is forwarded with no range check. If the control rejects it, the
                // failure comes from the COM call, not from this wrapper.
                this.ocx.MPEG4VideoDecodingMode = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual bool DisplayMessages {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayMessages", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.DisplayMessages;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayMessages", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                // The bool is handed to the interop interface ocx. Any conversion to the control's
                // own boolean type happens there, not in this class.
                this.ocx.DisplayMessages = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual int MPEG4VideoRenderer {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MPEG4VideoRenderer", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.MPEG4VideoRenderer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MPEG4VideoRenderer", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.MPEG4VideoRenderer = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual bool EnableContextMenu {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableContextMenu", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.EnableContextMenu;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableContextMenu", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.EnableContextMenu = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual int EnableRecording {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableRecording", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.EnableRecording;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableRecording", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.EnableRecording = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual bool EnableReconnect {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableReconnect", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.EnableReconnect;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableReconnect", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.EnableReconnect = value;
            }
        }
        /// <summary>
        /// DispId 1 is the lowest id in the class. The ids fall into groups (1 to 19, 30, 40, 50 to
        /// 51, 60 to 65, 80 to 83, 112 to 117, and 126 to 131 with gaps), and each wrapper must
        /// keep the id of the control member it forwards to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string MediaURL {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                // Returns the string as the control holds it. A null or empty value is passed back
                // just as the control reports it.
                return this.ocx.MediaURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                // Assigning only stores the string in the control; nothing in this wrapper calls
                // Play afterwards. What a null or empty string does is up to the control.
                this.ocx.MediaURL = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoStart {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoStart", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.AutoStart;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoStart", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.AutoStart = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual string UIMode {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UIMode", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.UIMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UIMode", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.UIMode = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual bool Mute {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Mute", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.Mute;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Mute", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.Mute = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Volume {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Volume", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.Volume;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Volume", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.Volume = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual string MediaUsername {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaUsername", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.MediaUsername;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaUsername", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.MediaUsername = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string MediaPassword {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaPassword", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.MediaPassword;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaPassword", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.MediaPassword = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int NetworkTimeout {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NetworkTimeout", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.NetworkTimeout;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NetworkTimeout", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.NetworkTimeout = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual string MediaType {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaType", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.MediaType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaType", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.MediaType = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual bool FullScreen {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.FullScreen;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.FullScreen = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual string MediaFile {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaFile", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.MediaFile;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MediaFile", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.MediaFile = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual int CurrentPosition {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentPosition", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.CurrentPosition;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentPosition", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.CurrentPosition = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual int Duration {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Duration", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.Duration;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual int FramesDrawn {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FramesDrawn", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.FramesDrawn;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Status {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Status", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.Status;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual bool StretchToFit {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StretchToFit", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.StretchToFit;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StretchToFit", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.StretchToFit = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual bool ShowToolbar {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolbar", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.ShowToolbar;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolbar", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.ShowToolbar = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual bool ShowStatusBar {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowStatusBar", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.ShowStatusBar;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowStatusBar", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.ShowStatusBar = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual string ToolbarConfiguration {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolbarConfiguration", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.ToolbarConfiguration;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolbarConfiguration", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.ToolbarConfiguration = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual string PTZControlURL {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PTZControlURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.PTZControlURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PTZControlURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.PTZControlURL = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual int MPEG2VideoDecodingMode {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MPEG2VideoDecodingMode", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.MPEG2VideoDecodingMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MPEG2VideoDecodingMode", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.MPEG2VideoDecodingMode = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual string MotionConfigURL {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionConfigURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.MotionConfigURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionConfigURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.MotionConfigURL = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual string MotionDataURL {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDataURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.MotionDataURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDataURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.MotionDataURL = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual string AudioConfigURL {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioConfigURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.AudioConfigURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioConfigURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.AudioConfigURL = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual string AudioReceiveURL {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioReceiveURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.AudioReceiveURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioReceiveURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.AudioReceiveURL = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual string AudioTransmitURL {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioTransmitURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.AudioTransmitURL;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioTransmitURL", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.AudioTransmitURL = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual string AudioFile {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioFile", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.AudioFile;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioFile", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.AudioFile = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual bool AudioTransmitMute {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioTransmitMute", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.AudioTransmitMute;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioTransmitMute", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.AudioTransmitMute = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual int AudioTransmitVolume {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioTransmitVolume", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.AudioTransmitVolume;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioTransmitVolume", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.AudioTransmitVolume = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual bool ClarifyEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClarifyEnabled", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.ClarifyEnabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClarifyEnabled", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.ClarifyEnabled = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual int ClarifyLevel {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClarifyLevel", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.ClarifyLevel;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClarifyLevel", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.ClarifyLevel = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual string ClarifyLicenseFile {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClarifyLicenseFile", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.ClarifyLicenseFile;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClarifyLicenseFile", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.ClarifyLicenseFile = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual string ClarifyValidatorsLocation {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClarifyValidatorsLocation", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.ClarifyValidatorsLocation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClarifyValidatorsLocation", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.ClarifyValidatorsLocation = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual string SvgDataUrl {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SvgDataUrl", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.SvgDataUrl;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SvgDataUrl", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.SvgDataUrl = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual bool JoystickConnected {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("JoystickConnected", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.JoystickConnected;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        public virtual bool EnableJoystick {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableJoystick", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.EnableJoystick;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableJoystick", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.EnableJoystick = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        public virtual bool EnableAreaZoom {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableAreaZoom", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
                }
                return this.ocx.EnableAreaZoom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableAreaZoom", (System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
                }
                this.ocx.EnableAreaZoom = value;
            }
        }
        /// <summary>
        /// Field-like events are null until someone subscribes. Each RaiseOnOn method checks for
        /// that before invoking, so the control's callbacks arrive whether or not anyone is
        /// listening.
        /// </summary>
        public event _IAxisMediaControlEvents_OnMouseWheelEventHandler OnMouseWheel;
        public event _IAxisMediaControlEvents_OnJoyUpEventHandler OnJoyUp;
        public event _IAxisMediaControlEvents_OnJoyDownEventHandler OnJoyDown;
        /// <summary>
        /// OnStatusChange carries both the new and the old status. This makes it the change-driven
        /// alternative to polling Status.
        /// </summary>
        public event _IAxisMediaControlEvents_OnStatusChangeEventHandler OnStatusChange;
        public event _IAxisMediaControlEvents_OnMouseMoveEventHandler OnMouseMove;
        public event _IAxisMediaControlEvents_OnMouseUpEventHandler OnMouseUp;
        public event _IAxisMediaControlEvents_OnMouseDownEventHandler OnMouseDown;
        public event _IAxisMediaControlEvents_OnDoubleClickEventHandler OnDoubleClick;
        public event _IAxisMediaControlEvents_OnClickEventHandler OnClick;
        /// <summary>
        /// Uses the plain System.EventHandler and carries no data. Within this class, the image
        /// itself is reachable only through GetCurrentImage or SaveCurrentImage.
        /// </summary>
        public event System.EventHandler OnNewImage;
        /// <summary>
        /// The default event set by the class attribute. It carries the error code and text from
        /// the control, and with no subscriber those errors are dropped without any exception.
        /// </summary>
        public event _IAxisMediaControlEvents_OnErrorEventHandler OnError;
        /// <summary>
        /// All seven arguments are forwarded in order: three duration-and-interval pairs, then
        /// infiniteMode. Since the six numbers are all ints, swapping two of them still compiles
        /// but pairs the wrong values.
        /// </summary>
        public virtual void SetReconnectionStrategy(int theDuration1, int theConnectionInterval1, int theDuration2, int theConnectionInterval2, int theDuration3, int theConnectionInterval3, bool infiniteMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReconnectionStrategy", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.SetReconnectionStrategy(theDuration1, theConnectionInterval1, theDuration2, theConnectionInterval2, theDuration3, theConnectionInterval3, infiniteMode);
        }
        /// <summary>
        /// Both parameters are by reference, so the control may write back to theImage and theSize.
        /// After the call, the caller's variables hold whatever the control left in them.
        /// </summary>
        public virtual void SetImage(ref object theImage, ref int theSize) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetImage", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.SetImage(ref theImage, ref theSize);
        }
        /// <summary>
        /// Takes no arguments. It is the counterpart of StartTransmitMedia, but the wrapper keeps
        /// no state to check that a transmit was ever started.
        /// </summary>
        public virtual void StopTransmitMedia() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopTransmitMedia", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.StopTransmitMedia();
        }
        /// <summary>
        /// theFlags is an int passed untouched. No flag values are defined or checked in this
        /// class.
        /// </summary>
        public virtual void StartTransmitMedia(string theFile, int theFlags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartTransmitMedia", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.StartTransmitMedia(theFile, theFlags);
        }
        /// <summary>
        /// Stops what StartRecordMedia began, as far as the control tracks it. The wrapper itself
        /// records nothing about an active recording.
        /// </summary>
        public virtual void StopRecordMedia() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopRecordMedia", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.StopRecordMedia();
        }
        /// <summary>
        /// Three arguments are forwarded in order: file, flags, then media types as a string. This
        /// is a wider form of StartRecord, which takes only a file.
        /// </summary>
        public virtual void StartRecordMedia(string theFile, int theFlags, string theMediaTypes) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartRecordMedia", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.StartRecordMedia(theFile, theFlags, theMediaTypes);
        }
        /// <summary>
        /// AudioTransmitStop and AudioTransmitStart, and the receive pair, are separate calls with
        /// no arguments. Any address they use comes from the audio URL properties set beforehand.
        /// </summary>
        public virtual void AudioTransmitStop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioTransmitStop", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.AudioTransmitStop();
        }
        /// <summary>
        /// Receive-side stop. It is independent of the transmit pair, so stopping one leaves the
        /// other running as far as this wrapper is concerned.
        /// </summary>
        public virtual void AudioReceiveStop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioReceiveStop", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.AudioReceiveStop();
        }
        /// <summary>
        /// Starts audio reception with no arguments. AudioReceiveURL is the property that holds the
        /// address for the receive side.
        /// </summary>
        public virtual void AudioReceiveStart() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioReceiveStart", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.AudioReceiveStart();
        }
        /// <summary>
        /// Transmit-side start with no arguments. AudioTransmitURL and AudioTransmitMute are the
        /// related settings.
        /// </summary>
        public virtual void AudioTransmitStart() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioTransmitStart", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.AudioTransmitStart();
        }
        /// <summary>
        /// The format comes before the file path here, the reverse of nothing else in the class but
        /// easy to mix up with StartRecord(theFile). theFormat is an int the control interprets.
        /// </summary>
        public virtual void SaveCurrentImage(int theFormat, string theFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCurrentImage", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.SaveCurrentImage(theFormat, theFile);
        }
        /// <summary>
        /// Both outputs are assigned by the control. If the guard throws first, the caller never
        /// reaches code that reads them, so no unassigned value escapes.
        /// </summary>
        public virtual void GetCurrentImage(int theFormat, out object theBuffer, out int theBufferSize) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentImage", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.GetCurrentImage(theFormat, out theBuffer, out theBufferSize);
        }
        /// <summary>
        /// Paired with StartRecord(theFile) and kept separate from StopRecordMedia. The wrapper
        /// does not link the two recording paths.
        /// </summary>
        public virtual void StopRecord() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopRecord", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.StopRecord();
        }
        /// <summary>
        /// The simpler of the two recording calls, taking only a file path. The path is passed
        /// unchanged.
        /// </summary>
        public virtual void StartRecord(string theFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartRecord", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.StartRecord(theFile);
        }
        /// <summary>
        /// The wrapper keeps no pause flag. Whatever state the control holds decides what each call
        /// does.
        /// </summary>
        public virtual void TogglePause() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TogglePause", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.TogglePause();
        }
        /// <summary>
        /// Stop and Play take no arguments. Playback state lives entirely in the control.
        /// </summary>
        public virtual void Stop() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Stop", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.Stop();
        }
        /// <summary>
        /// Plays whatever source the control is currently set to, for example from MediaURL or
        /// MediaFile. This method passes no source of its own.
        /// </summary>
        public virtual void Play() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Play", (System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            this.ocx.Play();
        }
        /// <summary>
        /// AxHost calls this once the control and its interfaces are in place. The multicaster is
        /// created first because the cookie needs it. ConnectionPointCookie looks up the control's
        /// connection point for _IAxisMediaControlEvents and registers the multicaster there. If
        /// ocx is null or that lookup fails, the exception is swallowed, the cookie stays unset,
        /// and no events arrive, with nothing reported.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxAxisMediaControlEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(LansaLio._IAxisMediaControlEvents));
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// Disconnecting removes the multicaster as a receiver, so the control stops calling into
        /// this host. If CreateSink never produced a cookie, the call throws and the empty catch
        /// absorbs it.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast asks it for the IAxisMediaControl
        /// interface. A failed cast is swallowed and ocx stays null, so the first visible sign is
        /// an InvalidActiveXStateException from whichever member is used next.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((LansaLio.IAxisMediaControl)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// These are internal because a C# event can only be invoked from inside its own class. The
        /// multicaster, a separate class, therefore calls these helpers instead. The sender it
        /// passes is the host, not the multicaster.
        /// </summary>
        internal void RaiseOnOnMouseWheel(object sender, LansaLio._IAxisMediaControlEvents_OnMouseWheelEvent e) {
            if ((this.OnMouseWheel != null)) {
                this.OnMouseWheel(sender, e);
            }
        }
        /// <summary>
        /// Same pattern for the joystick button release. With no subscriber the call returns
        /// without doing anything.
        /// </summary>
        internal void RaiseOnOnJoyUp(object sender, LansaLio._IAxisMediaControlEvents_OnJoyUpEvent e) {
            if ((this.OnJoyUp != null)) {
                this.OnJoyUp(sender, e);
            }
        }
        /// <summary>
        /// Joystick button press. It carries the same single button number as OnJoyUp.
        /// </summary>
        internal void RaiseOnOnJoyDown(object sender, LansaLio._IAxisMediaControlEvents_OnJoyDownEvent e) {
            if ((this.OnJoyDown != null)) {
                this.OnJoyDown(sender, e);
            }
        }
        /// <summary>
        /// Forwards the status change object built by the multicaster, which holds the new and old
        /// values, to the subscribers.
        /// </summary>
        internal void RaiseOnOnStatusChange(object sender, LansaLio._IAxisMediaControlEvents_OnStatusChangeEvent e) {
            if ((this.OnStatusChange != null)) {
                this.OnStatusChange(sender, e);
            }
        }
        /// <summary>
        /// Mouse move. The event object carries button, shift state and the two coordinates.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, LansaLio._IAxisMediaControlEvents_OnMouseMoveEvent e) {
            if ((this.OnMouseMove != null)) {
                this.OnMouseMove(sender, e);
            }
        }
        /// <summary>
        /// Mouse button release, with the same four values as OnMouseDown and OnMouseMove.
        /// </summary>
        internal void RaiseOnOnMouseUp(object sender, LansaLio._IAxisMediaControlEvents_OnMouseUpEvent e) {
            if ((this.OnMouseUp != null)) {
                this.OnMouseUp(sender, e);
            }
        }
        /// <summary>
        /// Mouse button press. Handlers receive the host as sender, so they can cast it back to
        /// AxAxisMediaControl.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, LansaLio._IAxisMediaControlEvents_OnMouseDownEvent e) {
            if ((this.OnMouseDown != null)) {
                this.OnMouseDown(sender, e);
            }
        }
        /// <summary>
        /// Double click. Unlike OnClick, it carries button and shift state as well as coordinates.
        /// </summary>
        internal void RaiseOnOnDoubleClick(object sender, LansaLio._IAxisMediaControlEvents_OnDoubleClickEvent e) {
            if ((this.OnDoubleClick != null)) {
                this.OnDoubleClick(sender, e);
            }
        }
        /// <summary>
        /// Single click. Only the X and Y coordinates reach the handler.
        /// </summary>
        internal void RaiseOnOnClick(object sender, LansaLio._IAxisMediaControlEvents_OnClickEvent e) {
            if ((this.OnClick != null)) {
                this.OnClick(sender, e);
            }
        }
        /// <summary>
        /// The new-image notification. The arguments are always the shared EventArgs.Empty passed
        /// by the multicaster.
        /// </summary>
        internal void RaiseOnOnNewImage(object sender, System.EventArgs e) {
            if ((this.OnNewImage != null)) {
                this.OnNewImage(sender, e);
            }
        }
        /// <summary>
        /// Errors from the control end up here. Without a subscriber the check fails and the error
        /// is silently discarded.
        /// </summary>
        internal void RaiseOnOnError(object sender, LansaLio._IAxisMediaControlEvents_OnErrorEvent e) {
            if ((this.OnError != null)) {
                this.OnError(sender, e);
            }
        }
    }

    /// <summary>
    /// Each delegate pairs an object sender with the event class of the matching name. The host's
    /// public events are typed with these, so a handler's signature must match exactly.
    /// </summary>
    public delegate void _IAxisMediaControlEvents_OnErrorEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnErrorEvent e);
    
    /// <summary>
    /// Click handler type. Its argument is built from the X and Y the control reports.
    /// </summary>
    public delegate void _IAxisMediaControlEvents_OnClickEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnClickEvent e);
    
    public delegate void _IAxisMediaControlEvents_OnDoubleClickEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnDoubleClickEvent e);
    
    /// <summary>
    /// The mouse down, up and move delegates share the same shape of argument: button, shift state,
    /// X, Y.
    /// </summary>
    public delegate void _IAxisMediaControlEvents_OnMouseDownEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnMouseDownEvent e);
    
    public delegate void _IAxisMediaControlEvents_OnMouseUpEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnMouseUpEvent e);
    
    public delegate void _IAxisMediaControlEvents_OnMouseMoveEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnMouseMoveEvent e);
    
    /// <summary>
    /// Status handler type. Its argument carries the new status first, then the old one.
    /// </summary>
    public delegate void _IAxisMediaControlEvents_OnStatusChangeEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnStatusChangeEvent e);
    
    /// <summary>
    /// The joystick down and up delegates each carry a single button number.
    /// </summary>
    public delegate void _IAxisMediaControlEvents_OnJoyDownEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnJoyDownEvent e);
    
    public delegate void _IAxisMediaControlEvents_OnJoyUpEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnJoyUpEvent e);
    
    /// <summary>
    /// Mouse wheel handler type. Its argument carries shift state, Delta and the two coordinates.
    /// </summary>
    public delegate void _IAxisMediaControlEvents_OnMouseWheelEventHandler(object sender, LansaLio._IAxisMediaControlEvents_OnMouseWheelEvent e);
    
    /// <summary>
    /// The event receiver that CreateSink registers with the control. Each sink method packs its
    /// parameters into the event's argument object and raises the event on the host.
    /// </summary>
    public class AxAxisMediaControlEventMulticaster : LansaLio._IAxisMediaControlEvents {
        
        /// <summary>
        /// Set once in the constructor and never changed. Every sink method goes through it, so the
        /// multicaster keeps the host reachable for as long as the control holds the multicaster.
        /// </summary>
        private AxAxisMediaControl parent;
        
        /// <summary>
        /// A null parent would not fail here, but every sink method would throw
        /// NullReferenceException on the first event. CreateSink always passes this host.
        /// </summary>
        public AxAxisMediaControlEventMulticaster(AxAxisMediaControl parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Code then text go into the event object in that order, and the host is passed as sender
        /// rather than the multicaster.
        /// </summary>
        public virtual void OnError(int theErrorCode, string theErrorInfo) {
            LansaLio._IAxisMediaControlEvents_OnErrorEvent onerrorEvent = new LansaLio._IAxisMediaControlEvents_OnErrorEvent(theErrorCode, theErrorInfo);
            this.parent.RaiseOnOnError(this.parent, onerrorEvent);
        }
        
        /// <summary>
        /// There are no parameters to pack, so the shared EventArgs.Empty is reused for every image
        /// instead of allocating a new object each time.
        /// </summary>
        public virtual void OnNewImage() {
            System.EventArgs onnewimageEvent = System.EventArgs.Empty;
            this.parent.RaiseOnOnNewImage(this.parent, onnewimageEvent);
        }
        
        /// <summary>
        /// Only the two coordinates are reported, with no button or shift state, unlike the
        /// four-value mouse methods below.
        /// </summary>
        public virtual void OnClick(int X, int Y) {
            LansaLio._IAxisMediaControlEvents_OnClickEvent onclickEvent = new LansaLio._IAxisMediaControlEvents_OnClickEvent(X, Y);
            this.parent.RaiseOnOnClick(this.parent, onclickEvent);
        }
        
        /// <summary>
        /// The four values are copied in the order the control sends them: button, shift state, X,
        /// Y. Reordering the constructor arguments would silently swap fields, since all four are
        /// ints.
        /// </summary>
        public virtual void OnDoubleClick(int nButton, int nShiftState, int fX, int fY) {
            LansaLio._IAxisMediaControlEvents_OnDoubleClickEvent ondoubleclickEvent = new LansaLio._IAxisMediaControlEvents_OnDoubleClickEvent(nButton, nShiftState, fX, fY);
            this.parent.RaiseOnOnDoubleClick(this.parent, ondoubleclickEvent);
        }
        
        /// <summary>
        /// Same four-int packing as OnDoubleClick. For example, a press reported as (1, 0, 10, 20)
        /// reaches the handler with button 1, shift 0, X 10 and Y 20.
        /// </summary>
        public virtual void OnMouseDown(int nButton, int nShiftState, int fX, int fY) {
            LansaLio._IAxisMediaControlEvents_OnMouseDownEvent onmousedownEvent = new LansaLio._IAxisMediaControlEvents_OnMouseDownEvent(nButton, nShiftState, fX, fY);
            this.parent.RaiseOnOnMouseDown(this.parent, onmousedownEvent);
        }
        
        /// <summary>
        /// Release uses the same order as press, so a handler can pair the two by comparing button
        /// numbers.
        /// </summary>
        public virtual void OnMouseUp(int nButton, int nShiftState, int fX, int fY) {
            LansaLio._IAxisMediaControlEvents_OnMouseUpEvent onmouseupEvent = new LansaLio._IAxisMediaControlEvents_OnMouseUpEvent(nButton, nShiftState, fX, fY);
            this.parent.RaiseOnOnMouseUp(this.parent, onmouseupEvent);
        }
        
        /// <summary>
        /// Move events carry the button and shift state too, so a handler can tell a drag from a
        /// plain move from the event alone.
        /// </summary>
        public virtual void OnMouseMove(int nButton, int nShiftState, int fX, int fY) {
            LansaLio._IAxisMediaControlEvents_OnMouseMoveEvent onmousemoveEvent = new LansaLio._IAxisMediaControlEvents_OnMouseMoveEvent(nButton, nShiftState, fX, fY);
            this.parent.RaiseOnOnMouseMove(this.parent, onmousemoveEvent);
        }
        
        /// <summary>
        /// The new status comes first. For example, a change from 1 to 2 arrives as theNewStatus 2
        /// and theOldStatus 1, and the event object is built with 2 then 1.
        /// </summary>
        public virtual void OnStatusChange(int theNewStatus, int theOldStatus) {
            LansaLio._IAxisMediaControlEvents_OnStatusChangeEvent onstatuschangeEvent = new LansaLio._IAxisMediaControlEvents_OnStatusChangeEvent(theNewStatus, theOldStatus);
            this.parent.RaiseOnOnStatusChange(this.parent, onstatuschangeEvent);
        }
        
        /// <summary>
        /// Only the button number is passed on; the joystick events carry no coordinates.
        /// </summary>
        public virtual void OnJoyDown(int nButton) {
            LansaLio._IAxisMediaControlEvents_OnJoyDownEvent onjoydownEvent = new LansaLio._IAxisMediaControlEvents_OnJoyDownEvent(nButton);
            this.parent.RaiseOnOnJoyDown(this.parent, onjoydownEvent);
        }
        
        /// <summary>
        /// Mirror of OnJoyDown, with the same single argument.
        /// </summary>
        public virtual void OnJoyUp(int nButton) {
            LansaLio._IAxisMediaControlEvents_OnJoyUpEvent onjoyupEvent = new LansaLio._IAxisMediaControlEvents_OnJoyUpEvent(nButton);
            this.parent.RaiseOnOnJoyUp(this.parent, onjoyupEvent);
        }
        
        /// <summary>
        /// The order here is shift state, then Delta, then coordinates. Unlike the other mouse
        /// methods, it starts with shift state, not a button, so copying their argument order would
        /// misplace the values.
        /// </summary>
        public virtual void OnMouseWheel(int nShiftState, int Delta, int fX, int fY) {
            LansaLio._IAxisMediaControlEvents_OnMouseWheelEvent onmousewheelEvent = new LansaLio._IAxisMediaControlEvents_OnMouseWheelEvent(nShiftState, Delta, fX, fY);
            this.parent.RaiseOnOnMouseWheel(this.parent, onmousewheelEvent);
        }
    }
}
