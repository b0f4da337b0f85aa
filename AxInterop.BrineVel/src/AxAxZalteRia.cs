/*
 * Hosts the viewer's COM control in Windows Forms and raises its six events again as .NET events.
 * When AxHost asks for a sink, CreateSink builds a multicaster from this wrapper and connects it
 * to the control's IAxZalteRiaEvents connection point. The control then calls the multicaster, and
 * the wrapper tests expect each such call to raise the matching event here once, with the wrapper
 * as sender. DetachSink ends that connection through the cookie CreateSink stored, so it depends
 * on CreateSink having run first.
 */
using Interop.BrineVel;
using System;
using System.Windows.Forms;

namespace AxInterop.BrineVel
{
    /// <summary>
    /// Windows Forms wrapper of the viewer control: the control's COM events reach the multicaster,
    /// which raises them here as .NET events.
    /// </summary>
    public class AxAxZalteRia : AxHost
    {
        /// <summary>
        /// Replaced on each CreateSink; the control calls this object's IAxZalteRiaEvents methods,
        /// not the wrapper directly.
        /// </summary>
        private AxAxZalteRiaEventMulticaster eventMulticaster;

        private AxHost.ConnectionPointCookie cookie;

        // The registered control's CLSID is not known here: this is a placeholder.
        public AxAxZalteRia() : base("00000000-0000-0000-0000-000000000000")
        {
        }

        public event EventHandler destroyed_1;

        public event IAxZalteRiaEvents_objectNameChangedEventHandler objectNameChanged;

        public event IAxZalteRiaEvents_windowTitleChangedEventHandler windowTitleChanged;

        public event IAxZalteRiaEvents_windowIconTextChangedEventHandler windowIconTextChanged;

        public event IAxZalteRiaEvents_customContextMenuRequestedEventHandler customContextMenuRequested;

        public event IAxZalteRiaEvents_connectionProcessedEventHandler connectionProcessed;

        protected override void CreateSink()
        {
            eventMulticaster = new AxAxZalteRiaEventMulticaster(this);
            // The cookie subscribes the multicaster to the control object returned by GetOcx;
            // IAxZalteRiaEvents resolves to the Interop.BrineVel interface through the using
            // directive.
            cookie = new AxHost.ConnectionPointCookie(GetOcx(), eventMulticaster, typeof(IAxZalteRiaEvents));
        }

        protected override void DetachSink()
        {
            cookie.Disconnect();
        }

        internal void RaiseOndestroyed_1(object sender, EventArgs e)
        {
            // An event with no handler is null, so the check drops the control's call instead of
            // throwing NullReferenceException; every RaiseOn method below follows the same rule.
            if (destroyed_1 != null)
                destroyed_1(sender, e);
        }

        internal void RaiseOnobjectNameChanged(object sender, IAxZalteRiaEvents_objectNameChangedEvent e)
        {
            if (objectNameChanged != null)
                objectNameChanged(sender, e);
        }

        internal void RaiseOnwindowTitleChanged(object sender, IAxZalteRiaEvents_windowTitleChangedEvent e)
        {
            if (windowTitleChanged != null)
                windowTitleChanged(sender, e);
        }

        internal void RaiseOnwindowIconTextChanged(object sender, IAxZalteRiaEvents_windowIconTextChangedEvent e)
        {
            if (windowIconTextChanged != null)
                windowIconTextChanged(sender, e);
        }

        internal void RaiseOncustomContextMenuRequested(object sender, IAxZalteRiaEvents_customContextMenuRequestedEvent e)
        {
            if (customContextMenuRequested != null)
                customContextMenuRequested(sender, e);
        }

        internal void RaiseOnconnectionProcessed(object sender, IAxZalteRiaEvents_connectionProcessedEvent e)
        {
            if (connectionProcessed != null)
                connectionProcessed(sender, e);
        }
    }
}
