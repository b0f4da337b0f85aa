/*
 * Wraps the viewer's COM control for Windows Forms and raises the calls it makes on the JalraLor
 * event interface as six .NET events. CreateSink, called by AxHost, joins a multicaster built from
 * this wrapper to the control from GetOcx and keeps the resulting cookie. DetachSink disconnects
 * through that cookie. The wrapper tests expect one event per control call, with the wrapper as
 * sender. The plug-in tests use this library's multicaster for part 009 and for any unlisted part.
 */
namespace AxInterop.JalraLor
{
    using System;
    using System.Windows.Forms;
    
    /// <summary>
    /// Windows Forms wrapper of the viewer control: the control's COM events reach the multicaster,
    /// which raises them here as .NET events.
    /// </summary>
    public class AxAxZalteRia : AxHost {
        
        private AxAxZalteRiaEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Assigned only in CreateSink, so DetachSink relies on CreateSink having run before it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        // The registered control's CLSID is not known here: this is a placeholder.
        public AxAxZalteRia() : base("00000000-0000-0000-0000-000000000000") {
        }
        
        public event EventHandler destroyed_1;
        
        public event IAxZalteRiaEvents_objectNameChangedEventHandler objectNameChanged;
        
        public event IAxZalteRiaEvents_windowTitleChangedEventHandler windowTitleChanged;
        
        public event IAxZalteRiaEvents_windowIconTextChangedEventHandler windowIconTextChanged;
        
        public event IAxZalteRiaEvents_customContextMenuRequestedEventHandler customContextMenuRequested;
        
        public event IAxZalteRiaEvents_connectionProcessedEventHandler connectionProcessed;
        
        protected override void CreateSink() {
            this.eventMulticaster = new AxAxZalteRiaEventMulticaster(this);
            // The fully qualified name selects the JalraLor interface; the same short name also
            // exists in the other two Interop namespaces.
            this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(Interop.JalraLor.IAxZalteRiaEvents));
        }
        
        protected override void DetachSink() {
            // After this the control no longer calls the multicaster, so none of the events below
            // fire until a new sink is created.
            this.cookie.Disconnect();
        }
        
        internal void RaiseOndestroyed_1(object sender, EventArgs e) {
            // A null delegate means no subscribers, and the call is skipped instead of throwing;
            // each RaiseOn method here works the same way.
            if (this.destroyed_1 != null) {
                this.destroyed_1(sender, e);
            }
        }
        
        internal void RaiseOnobjectNameChanged(object sender, IAxZalteRiaEvents_objectNameChangedEvent e) {
            if (this.objectNameChanged != null) {
                this.objectNameChanged(sender, e);
            }
        }
        
        internal void RaiseOnwindowTitleChanged(object sender, IAxZalteRiaEvents_windowTitleChangedEvent e) {
            if (this.windowTitleChanged != null) {
                this.windowTitleChanged(sender, e);
            }
        }
        
        internal void RaiseOnwindowIconTextChanged(object sender, IAxZalteRiaEvents_windowIconTextChangedEvent e) {
            if (this.windowIconTextChanged != null) {
                this.windowIconTextChanged(sender, e);
            }
        }
        
        internal void RaiseOncustomContextMenuRequested(object sender, IAxZalteRiaEvents_customContextMenuRequestedEvent e) {
            if (this.customContextMenuRequested != null) {
                this.customContextMenuRequested(sender, e);
            }
        }
        
        internal void RaiseOnconnectionProcessed(object sender, IAxZalteRiaEvents_connectionProcessedEvent e) {
            if (this.connectionProcessed != null) {
                this.connectionProcessed(sender, e);
            }
        }
    }
}
