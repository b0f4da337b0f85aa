/*
 * Turns event calls from the COM control into .NET events on the owning AxAxZalteRia wrapper. Each
 * callback wraps its arguments in an event-args object and passes it to the parent's matching
 * Raise method, naming the parent as sender. The only state is the parent reference given to the
 * constructor, so a null parent makes every callback throw NullReferenceException.
 */
namespace AxInterop.JalraLor {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM event sink. The control calls these members through IAxZalteRiaEvents, and
    /// ClassInterfaceType.None exposes no other class interface to COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxAxZalteRiaEventMulticaster : Interop.JalraLor.IAxZalteRiaEvents {
        
        /// <summary>
        /// Assigned only in the constructor, so all six callbacks report to this one wrapper.
        /// </summary>
        private AxAxZalteRia parent;
        
        public AxAxZalteRiaEventMulticaster(AxAxZalteRia parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// This event carries no data, so each call builds a fresh empty EventArgs instead of a
        /// typed args class.
        /// </summary>
        public virtual void destroyed_1() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOndestroyed_1(this.parent, e);
        }
        
        public virtual void objectNameChanged(string p_objectName) {
            IAxZalteRiaEvents_objectNameChangedEvent e = new IAxZalteRiaEvents_objectNameChangedEvent(p_objectName);
            this.parent.RaiseOnobjectNameChanged(this.parent, e);
        }
        
        public virtual void windowTitleChanged(string p_title) {
            IAxZalteRiaEvents_windowTitleChangedEvent e = new IAxZalteRiaEvents_windowTitleChangedEvent(p_title);
            this.parent.RaiseOnwindowTitleChanged(this.parent, e);
        }
        
        public virtual void windowIconTextChanged(string p_iconText) {
            IAxZalteRiaEvents_windowIconTextChangedEvent e = new IAxZalteRiaEvents_windowIconTextChangedEvent(p_iconText);
            this.parent.RaiseOnwindowIconTextChanged(this.parent, e);
        }
        
        /// <summary>
        /// The QPoint is handed on as received from the control, without conversion.
        /// </summary>
        public virtual void customContextMenuRequested(Interop.JalraLor.QPoint p_pos) {
            IAxZalteRiaEvents_customContextMenuRequestedEvent e = new IAxZalteRiaEvents_customContextMenuRequestedEvent(p_pos);
            this.parent.RaiseOncustomContextMenuRequested(this.parent, e);
        }
        
        /// <summary>
        /// Status and message travel together in one args object, in that order.
        /// </summary>
        public virtual void connectionProcessed(int p_status, string p_message) {
            IAxZalteRiaEvents_connectionProcessedEvent e = new IAxZalteRiaEvents_connectionProcessedEvent(p_status, p_message);
            this.parent.RaiseOnconnectionProcessed(this.parent, e);
        }
    }
}
