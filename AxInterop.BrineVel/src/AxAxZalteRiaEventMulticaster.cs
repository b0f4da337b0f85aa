/*
 * Receives event callbacks through IAxZalteRiaEvents and forwards each one to the owning
 * AxAxZalteRia. Every callback packs its arguments into an event-args object and calls the
 * matching Raise method on the parent, passing the parent as sender so handlers see it rather than
 * this sink. The only state is the parent reference set at construction.
 */
using Interop.BrineVel;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxInterop.BrineVel
{
    /// <summary>
    /// With no class interface generated, COM sees this sink only through IAxZalteRiaEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxAxZalteRiaEventMulticaster : IAxZalteRiaEvents
    {
        /// <summary>
        /// Set once by the constructor and read by every callback; a null parent makes each
        /// callback throw on dereference.
        /// </summary>
        private AxAxZalteRia parent;

        public AxAxZalteRiaEventMulticaster(AxAxZalteRia parent)
        {
            this.parent = parent;
        }

        public virtual void destroyed_1()
        {
            // This event carries no data, so a plain EventArgs is raised instead of a typed
            // argument object.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOndestroyed_1(parent, e);
        }

        public virtual void objectNameChanged(string p_objectName)
        {
            IAxZalteRiaEvents_objectNameChangedEvent e = new IAxZalteRiaEvents_objectNameChangedEvent(p_objectName);
            parent.RaiseOnobjectNameChanged(parent, e);
        }

        public virtual void windowTitleChanged(string p_title)
        {
            IAxZalteRiaEvents_windowTitleChangedEvent e = new IAxZalteRiaEvents_windowTitleChangedEvent(p_title);
            parent.RaiseOnwindowTitleChanged(parent, e);
        }

        public virtual void windowIconTextChanged(string p_iconText)
        {
            IAxZalteRiaEvents_windowIconTextChangedEvent e = new IAxZalteRiaEvents_windowIconTextChangedEvent(p_iconText);
            parent.RaiseOnwindowIconTextChanged(parent, e);
        }

        public virtual void customContextMenuRequested(QPoint p_pos)
        {
            IAxZalteRiaEvents_customContextMenuRequestedEvent e = new IAxZalteRiaEvents_customContextMenuRequestedEvent(p_pos);
            parent.RaiseOncustomContextMenuRequested(parent, e);
        }

        public virtual void connectionProcessed(int p_status, string p_message)
        {
            // The status code and message travel together in one argument object.
            IAxZalteRiaEvents_connectionProcessedEvent e = new IAxZalteRiaEvents_connectionProcessedEvent(p_status, p_message);
            parent.RaiseOnconnectionProcessed(parent, e);
        }
    }
}
