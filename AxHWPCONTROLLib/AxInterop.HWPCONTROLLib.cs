namespace AxHWPCONTROLLib {
    
    
    /// <summary>
    ///Wrapper control for the ActiveX control whose events come through _DHwpCtrlEvents.</summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{bd9c32de-3155-4691-8972-097d53b10052}")]
    public class AxHwpCtrl : System.Windows.Forms.AxHost {
        
        private AxHwpCtrlEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        ///AxHwpCtrl constructor</summary>
        public AxHwpCtrl() : 
                base("bd9c32de-3155-4691-8972-097d53b10052") {
        }
        
        public event _DHwpCtrlEvents_NotifyMessageEventHandler NotifyMessage;
        
        public event _DHwpCtrlEvents_OnMouseLButtonDownEventHandler OnMouseLButtonDown;
        
        public event _DHwpCtrlEvents_OnScrollEventHandler OnScroll;
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxHwpCtrlEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(HWPCONTROLLib._DHwpCtrlEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnNotifyMessage(object sender, _DHwpCtrlEvents_NotifyMessageEvent e) {
            if ((this.NotifyMessage != null)) {
                this.NotifyMessage(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseLButtonDown(object sender, _DHwpCtrlEvents_OnMouseLButtonDownEvent e) {
            if ((this.OnMouseLButtonDown != null)) {
                this.OnMouseLButtonDown(sender, e);
            }
        }
        
        internal void RaiseOnOnScroll(object sender, _DHwpCtrlEvents_OnScrollEvent e) {
            if ((this.OnScroll != null)) {
                this.OnScroll(sender, e);
            }
        }
    }
    
    /// <summary>
    ///Event arguments for the event NotifyMessage</summary>
    public class _DHwpCtrlEvents_NotifyMessageEvent {
        
        /// <summary>
        /// Public fields rather than properties; this class does not derive from EventArgs, and
        /// handlers read and may overwrite the values directly.
        /// </summary>
        public string msg;
        
        /// <summary>
        /// wParam and lParam are kept exactly as the control passed them; nothing here decodes
        /// them.
        /// </summary>
        public int wParam;
        
        public int lParam;
        
        /// <summary>
        ///_DHwpCtrlEvents_NotifyMessageEvent constructor</summary>
        public _DHwpCtrlEvents_NotifyMessageEvent(string msg, int wParam, int lParam) {
            this.msg = msg;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    ///Event arguments for the event OnMouseLButtonDown</summary>
    public class _DHwpCtrlEvents_OnMouseLButtonDownEvent {
        
        /// <summary>
        /// Coordinates are stored as the control's callback supplied them, with no conversion.
        /// </summary>
        public int x;
        
        public int y;
        
        /// <summary>
        ///_DHwpCtrlEvents_OnMouseLButtonDownEvent constructor</summary>
        public _DHwpCtrlEvents_OnMouseLButtonDownEvent(int x, int y) {
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///Event arguments for the event OnScroll</summary>
    public class _DHwpCtrlEvents_OnScrollEvent {
        
        /// <summary>
        /// Raw scroll parameters from the control, not decoded here.
        /// </summary>
        public int wParam;
        
        public int lParam;
        
        /// <summary>
        ///_DHwpCtrlEvents_OnScrollEvent constructor</summary>
        public _DHwpCtrlEvents_OnScrollEvent(int wParam, int lParam) {
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    ///Event multicaster class for the _DHwpCtrlEvents event handler delegates.</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxHwpCtrlEventMulticaster : HWPCONTROLLib._DHwpCtrlEvents {
        
        #region Member Variables
        
        /// <summary>
        /// Every event is re-raised on this control, which is also passed as sender, so handlers
        /// see the control rather than this multicaster.
        /// </summary>
        private AxHwpCtrl parent;
        
        #endregion
        
        /// <summary>
        ///AxHwpCtrlEventMulticaster constructor</summary>
        public AxHwpCtrlEventMulticaster(AxHwpCtrl parent) {
            // No null check here; a null parent fails only when the first event arrives, as a
            // NullReferenceException inside the COM callback.
            this.parent = parent;
        }
        
        /// <summary>
        ///_DHwpCtrlEvents::Dispatch 'NotifyMessage' event implementation</summary>
        public virtual void NotifyMessage(string msg, int wParam, int lParam) {
            // construct a wrapper event args
            _DHwpCtrlEvents_NotifyMessageEvent e = new _DHwpCtrlEvents_NotifyMessageEvent(msg, wParam, lParam);
            
            // notify the AxHost container
            this.parent.RaiseOnNotifyMessage(this.parent, e);
        }
        
        /// <summary>
        ///_DHwpCtrlEvents::Dispatch 'OnMouseLButtonDown' event implementation</summary>
        public virtual void OnMouseLButtonDown(int x, int y) {
            // construct a wrapper event args
            _DHwpCtrlEvents_OnMouseLButtonDownEvent e = new _DHwpCtrlEvents_OnMouseLButtonDownEvent(x, y);
            
            // notify the AxHost container
            this.parent.RaiseOnOnMouseLButtonDown(this.parent, e);
        }
        
        /// <summary>
        ///_DHwpCtrlEvents::Dispatch 'OnScroll' event implementation</summary>
        public virtual void OnScroll(int wParam, int lParam) {
            // construct a wrapper event args
            _DHwpCtrlEvents_OnScrollEvent e = new _DHwpCtrlEvents_OnScrollEvent(wParam, lParam);
            
            // notify the AxHost container
            this.parent.RaiseOnOnScroll(this.parent, e);
        }
    }
    
    /// <summary>
    ///_DHwpCtrlEvents Event Delegate</summary>
    public delegate void _DHwpCtrlEvents_NotifyMessageEventHandler(object sender, _DHwpCtrlEvents_NotifyMessageEvent e);
    
    /// <summary>
    ///_DHwpCtrlEvents Event Delegate</summary>
    public delegate void _DHwpCtrlEvents_OnMouseLButtonDownEventHandler(object sender, _DHwpCtrlEvents_OnMouseLButtonDownEvent e);
    
    /// <summary>
    ///_DHwpCtrlEvents Event Delegate</summary>
    public delegate void _DHwpCtrlEvents_OnScrollEventHandler(object sender, _DHwpCtrlEvents_OnScrollEvent e);
}
