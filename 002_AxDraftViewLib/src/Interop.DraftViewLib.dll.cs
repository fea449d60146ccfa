/*
 * Hosts a COM ActiveX control on a Windows Forms surface through AxHost and exposes its methods as
 * managed calls. During the AxHost lifecycle, AttachInterfaces casts the native object to
 * _DDraftView and stores it in ocx. CreateSink then registers a multicaster on the control's
 * _DDraftViewEvents connection point, and DetachSink removes that registration. Every public
 * property and method first checks ocx, throwing InvalidActiveXStateException while it is null.
 * Otherwise it passes its arguments unchanged to the native interface and returns the native
 * result, so none of them can be used before AttachInterfaces has succeeded.
 */
namespace AxDraftViewLib {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The class id in this attribute and the string passed to the base constructor below are the
    /// same value; AxHost uses it to create the native control. DesignTimeVisible lets the designer
    /// show the control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{79c2dc50-1b7c-4dfe-b106-c976f56c521b}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxDraftView : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Native interface behind every member. It stays null until AttachInterfaces runs, and it
        /// remains null if that cast throws, because the exception is swallowed.
        /// </summary>
        private DraftViewLib._DDraftView ocx;
        
        /// <summary>
        /// Sink object created in CreateSink and handed to the connection point. It keeps a back
        /// reference to this host.
        /// </summary>
        private AxDraftViewEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection point registration that DetachSink needs in order to disconnect. It is null
        /// if CreateSink failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The Hidden serialization setting keeps the designer from writing this property into
        /// generated code. Reading it there would hit the null-ocx guard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string LoadFileName {
            get {
                // The PropertyGet and PropertySet kinds let the exception tell a failed read apart
                // from a failed write of the same property.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadFileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoadFileName = value;
            }
        }
        
        /// <summary>
        /// Passes the control's class id to AxHost and registers AboutBox as the about-box
        /// delegate. The host's about action therefore reaches the native AboutBox, which throws
        /// while ocx is null.
        /// </summary>
        public AxDraftView() : 
                base("79c2dc50-1b7c-4dfe-b106-c976f56c521b") {
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Like the other int-returning members, it returns whatever code the native method gives
        /// back. This wrapper neither checks nor translates it.
        /// </summary>
        public virtual int OpenFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.OpenFile(fileName);
            return retVal;
        }
        
        public virtual int SetCommand(string cmdString) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetCommand(cmdString);
            return retVal;
        }
        
        public virtual int ShowCappCard(int cardID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCappCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ShowCappCard(cardID);
            return retVal;
        }
        
        /// <summary>
        /// pSClipFormat is passed by reference, so the native method can overwrite the caller's
        /// variable. The wrapper forwards that change as it is.
        /// </summary>
        public virtual int CappCopyCardContext(short sCopy, ref short pSClipFormat) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CappCopyCardContext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CappCopyCardContext(sCopy, ref pSClipFormat);
            return retVal;
        }
        
        public virtual int CloseFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CloseFile();
            return retVal;
        }
        
        public virtual int OpenFileWithRLandID(string fileName, string rLFileName, string curID, string curEdition) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileWithRLandID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.OpenFileWithRLandID(fileName, rLFileName, curID, curEdition);
            return retVal;
        }
        
        public virtual int SaveRLFileAs(string rLFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveRLFileAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SaveRLFileAs(rLFileName);
            return retVal;
        }
        
        /// <summary>
        /// bEnable is an int rather than a bool, so the caller supplies the numeric value that the
        /// native method expects.
        /// </summary>
        public virtual int EnableRLOp(int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableRLOp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.EnableRLOp(bEnable);
            return retVal;
        }
        
        public virtual int IsModified() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsModified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.IsModified();
            return retVal;
        }
        
        /// <summary>
        /// Unlike most members here, this one returns nothing, so the native call reports no status
        /// to the caller.
        /// </summary>
        public virtual void SetLanguageID(int lPrimaryLanguage, int lSubLanguage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLanguageID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLanguageID(lPrimaryLanguage, lSubLanguage);
        }
        
        public virtual int CappCopyCardContextFor2007(short sCopy) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CappCopyCardContextFor2007", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CappCopyCardContextFor2007(sCopy);
            return retVal;
        }
        
        /// <summary>
        /// The same method serves both as a public call and as the AxHost about-box delegate
        /// registered in the constructor.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Both the path and the password string are forwarded unchanged. The wrapper does no
        /// validation, so null or empty values reach the native method as they are.
        /// </summary>
        public virtual int OpenFile2(string i_sFilepath, string i_sFilePwd) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.OpenFile2(i_sFilepath, i_sFilePwd);
            return retVal;
        }
        
        public virtual int CloseFile2() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CloseFile2();
            return retVal;
        }
        
        /// <summary>
        /// i_iRGB goes through as a raw int. This code does no conversion from a managed Color.
        /// </summary>
        public virtual int SetBkColor(int i_iRGB) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBkColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetBkColor(i_iRGB);
            return retVal;
        }
        
        public virtual int EnableRedLineDB(bool i_bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableRedLineDB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.EnableRedLineDB(i_bEnable);
            return retVal;
        }
        
        public virtual int ShowRedLineToolbar(bool i_show) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowRedLineToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ShowRedLineToolbar(i_show);
            return retVal;
        }
        
        public virtual int ShowQueryToolbar(bool i_show) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowQueryToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ShowQueryToolbar(i_show);
            return retVal;
        }
        
        public virtual int ShowViewToolbar(bool i_show) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowViewToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ShowViewToolbar(i_show);
            return retVal;
        }
        
        public virtual int AddCurRLFile(string i_sUserName, string i_sFilepath, string i_sFilePwd, bool i_bHide) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCurRLFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.AddCurRLFile(i_sUserName, i_sFilepath, i_sFilePwd, i_bHide);
            return retVal;
        }
        
        public virtual int AddOtherRLFile(string i_sUserName, string i_sFilepath, string i_sFilePwd, bool i_bHide) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddOtherRLFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.AddOtherRLFile(i_sUserName, i_sFilepath, i_sFilePwd, i_bHide);
            return retVal;
        }
        
        /// <summary>
        /// Returns the native bool directly, unlike the int status codes of the neighbouring
        /// members.
        /// </summary>
        public virtual bool IsCurRLFileModified() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsCurRLFileModified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.IsCurRLFileModified();
            return retVal;
        }
        
        public virtual int SaveCurRLFileAs(string i_sRLFilePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCurRLFileAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SaveCurRLFileAs(i_sRLFilePath);
            return retVal;
        }
        
        /// <summary>
        /// The native side writes the version text into o_pbsVersion through the ref parameter. The
        /// int return is its status, not the version.
        /// </summary>
        public virtual int GetCxViewVersion(ref string o_pbsVersion) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCxViewVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetCxViewVersion(ref o_pbsVersion);
            return retVal;
        }
        
        /// <summary>
        /// The multicaster must exist before the cookie is built, because ConnectionPointCookie
        /// binds that object to the _DDraftViewEvents connection point of ocx. Any failure is
        /// caught and ignored, which leaves the control running with no event sink and with cookie
        /// possibly null.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxDraftViewEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DraftViewLib._DDraftViewEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// If CreateSink never assigned cookie, Disconnect raises a NullReferenceException here.
        /// The empty catch absorbs it, as it does any error from the native disconnect.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Casts the native object from GetOcx to _DDraftView. If the object does not support that
        /// interface, the exception is swallowed and ocx stays null, so every later member call
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((DraftViewLib._DDraftView)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
    
    /// <summary>
    ///Support class that multicasts events from native to managed events.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDraftViewEventMulticaster : DraftViewLib._DDraftViewEvents {
        
        /// <summary>
        /// Host that owns this sink, set once in the constructor and never reassigned.
        /// </summary>
        private AxDraftView parent;
        
        /// <summary>
        /// Takes the host that creates it in CreateSink, so the sink can refer back to the
        /// AxDraftView instance it serves.
        /// </summary>
        public AxDraftViewEventMulticaster(AxDraftView parent) {
            this.parent = parent;
        }
    }
}
