/*
 * Forwards each callback that the COM control makes through its event interface to the hosting
 * AxAxZalteRia. Each method wraps its arguments in an event-args object and calls the matching
 * Raise method, passing the host itself as the sender. The only state is the host reference given
 * at construction, which every callback uses.
 */
namespace AxInterop.FenleLia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Formatters;
    using System.Windows.Forms;
    using Interop.FenleLia;

    /// <summary>
    /// Receives the COM control's events through IAxZalteRiaEvents and re-raises each one on the
    /// hosting control. With ClassInterfaceType.None, COM sees only the implemented interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxAxZalteRiaEventMulticaster : IAxZalteRiaEvents {
        
        /// <summary>
        /// The host whose Raise methods receive every forwarded event; if it is null, each callback
        /// throws NullReferenceException.
        /// </summary>
        private AxAxZalteRia parent;
        
        public AxAxZalteRiaEventMulticaster(AxAxZalteRia parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// This callback carries no data, so a plain EventArgs is raised.
        /// </summary>
        public virtual void destroyed_1() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOndestroyed_1(parent, e);
        }
        
        public virtual void objectNameChanged(string p_objectName) {
            IAxZalteRiaEvents_objectNameChangedEvent e = new IAxZalteRiaEvents_objectNameChangedEvent(p_objectName);
            parent.RaiseOnobjectNameChanged(parent, e);
        }
        
        public virtual void windowTitleChanged(string p_title) {
            IAxZalteRiaEvents_windowTitleChangedEvent e = new IAxZalteRiaEvents_windowTitleChangedEvent(p_title);
            parent.RaiseOnwindowTitleChanged(parent, e);
        }
        
        public virtual void windowIconTextChanged(string p_iconText) {
            IAxZalteRiaEvents_windowIconTextChangedEvent e = new IAxZalteRiaEvents_windowIconTextChangedEvent(p_iconText);
            parent.RaiseOnwindowIconTextChanged(parent, e);
        }
        
        /// <summary>
        /// The QPoint position is handed to the event args as received.
        /// </summary>
        public virtual void customContextMenuRequested(Interop.FenleLia.QPoint p_pos) {
            IAxZalteRiaEvents_customContextMenuRequestedEvent e = new IAxZalteRiaEvents_customContextMenuRequestedEvent(p_pos);
            parent.RaiseOncustomContextMenuRequested(parent, e);
        }
        
        /// <summary>
        /// Status and message are packed into one args object in that order.
        /// </summary>
        public virtual void connectionProcessed(int p_status, string p_message) {
            IAxZalteRiaEvents_connectionProcessedEvent e = new IAxZalteRiaEvents_connectionProcessedEvent(p_status, p_message);
            parent.RaiseOnconnectionProcessed(parent, e);
        }
    }
}
