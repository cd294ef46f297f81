/*
 * Plain holders for the arguments of the media control's event sink calls, one class per event
 * that the wrapper raises as (sender, e). Each constructor copies its parameters, in the order it
 * receives them, into public fields of the same names, and a subscriber reads those fields from e.
 * Nothing here checks or converts a value, so any int the sink passes, negative ones included,
 * reaches the handler unchanged. SinkCallsReachSubscribersWithTheirValues in AxLansaLioTests
 * checks every class this way.
 */
namespace LansaLio {
    
    /// <summary>
    /// Each class holds the parameters of the event sink method of the same name, for the
    /// wrapper's events that take (sender, e).
    /// </summary>
    public class _IAxisMediaControlEvents_OnErrorEvent {
        
        public int theErrorCode;
        
        public string theErrorInfo;
        
        /// <summary>
        /// theErrorInfo is stored as given, so a null reaches the handler as null; the example
        /// form's string concatenation would print it as an empty string.
        /// </summary>
        public _IAxisMediaControlEvents_OnErrorEvent(int theErrorCode, string theErrorInfo) {
            this.theErrorCode = theErrorCode;
            this.theErrorInfo = theErrorInfo;
        }
    }
    
    /// <summary>
    /// OnClick carries only X and Y, in capitals, with no button or shift state, unlike
    /// OnDoubleClick.
    /// </summary>
    public class _IAxisMediaControlEvents_OnClickEvent {
        
        public int X;
        
        public int Y;
        
        public _IAxisMediaControlEvents_OnClickEvent(int X, int Y) {
            this.X = X;
            this.Y = Y;
        }
    }
    
    /// <summary>
    /// The double-click class and the three mouse down, up and move classes share the same four
    /// fields in the same order. For example, the sink call OnDoubleClick(1, 2, 3, 4) gives nButton
    /// 1, nShiftState 2, fX 3 and fY 4.
    /// </summary>
    public class _IAxisMediaControlEvents_OnDoubleClickEvent {
        
        public int nButton;
        
        public int nShiftState;
        
        public int fX;
        
        public int fY;
        
        public _IAxisMediaControlEvents_OnDoubleClickEvent(int nButton, int nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    public class _IAxisMediaControlEvents_OnMouseDownEvent {
        
        public int nButton;
        
        public int nShiftState;
        
        public int fX;
        
        public int fY;
        
        public _IAxisMediaControlEvents_OnMouseDownEvent(int nButton, int nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    public class _IAxisMediaControlEvents_OnMouseUpEvent {
        
        public int nButton;
        
        public int nShiftState;
        
        public int fX;
        
        public int fY;
        
        public _IAxisMediaControlEvents_OnMouseUpEvent(int nButton, int nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    public class _IAxisMediaControlEvents_OnMouseMoveEvent {
        
        public int nButton;
        
        public int nShiftState;
        
        public int fX;
        
        public int fY;
        
        public _IAxisMediaControlEvents_OnMouseMoveEvent(int nButton, int nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    public class _IAxisMediaControlEvents_OnStatusChangeEvent {
        
        public int theNewStatus;
        
        public int theOldStatus;
        
        /// <summary>
        /// The new status comes before the old one. The sink call OnStatusChange(2, 1) gives
        /// theNewStatus 2 and theOldStatus 1, which the example form then prints as "OnStatusChange
        /// 1 -&gt; 2".
        /// </summary>
        public _IAxisMediaControlEvents_OnStatusChangeEvent(int theNewStatus, int theOldStatus) {
            this.theNewStatus = theNewStatus;
            this.theOldStatus = theOldStatus;
        }
    }
    
    /// <summary>
    /// OnJoyDown and OnJoyUp carry nButton alone, with no shift state or position.
    /// </summary>
    public class _IAxisMediaControlEvents_OnJoyDownEvent {
        
        public int nButton;
        
        public _IAxisMediaControlEvents_OnJoyDownEvent(int nButton) {
            this.nButton = nButton;
        }
    }
    
    public class _IAxisMediaControlEvents_OnJoyUpEvent {
        
        public int nButton;
        
        public _IAxisMediaControlEvents_OnJoyUpEvent(int nButton) {
            this.nButton = nButton;
        }
    }
    
    public class _IAxisMediaControlEvents_OnMouseWheelEvent {
        
        public int nShiftState;
        
        public int Delta;
        
        public int fX;
        
        public int fY;
        
        /// <summary>
        /// Unlike the mouse classes, this one has no nButton and takes nShiftState before Delta.
        /// The sink call OnMouseWheel(1, -120, 10, 20) gives nShiftState 1, Delta -120, fX 10 and
        /// fY 20, so the negative Delta passes through as it is.
        /// </summary>
        public _IAxisMediaControlEvents_OnMouseWheelEvent(int nShiftState, int Delta, int fX, int fY) {
            this.nShiftState = nShiftState;
            this.Delta = Delta;
            this.fX = fX;
            this.fY = fY;
        }
    }
}
