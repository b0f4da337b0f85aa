/*
 * Forwards the inherited control's connectionProcessed event as this plugin's connectProcessed
 * event, rebuilding its arguments as a ConnectionProcessedEvent from the status and message. The
 * constructor hooks the inner event, subscribers join or leave through the custom accessors, and
 * the forwarding method reads the shared delegate field those accessors update.
 */
using System;
using System.Collections.Generic;
using NxInterface;

namespace NxControl
{
    public class NxControl : AxInterop.BrineVel.AxAxZalteRia, IPlugin
    {
        // Declaring the event
        private ConnectionProcessedEventHandler _connectProcessed;

        public NxControl()
        {
            // Hooked in the constructor so each instance forwards events from creation onward.
            this.connectionProcessed += new AxInterop.BrineVel.IAxZalteRiaEvents_connectionProcessedEventHandler(this.axZalteRia1_connectedProcessed);
        }

        public event ConnectionProcessedEventHandler connectProcessed
        {
            // Attaching to event
            add
            {
                ConnectionProcessedEventHandler temp = _connectProcessed;
                ConnectionProcessedEventHandler comparand;
                do
                {
                    comparand = temp;
                    // Retries until CompareExchange finds the field unchanged, so concurrent
                    // subscriptions cannot overwrite each other's combined delegate.
                    temp = System.Threading.Interlocked.CompareExchange<ConnectionProcessedEventHandler>(ref _connectProcessed, (ConnectionProcessedEventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while ((object)temp != (object)comparand);
            }
            // Detaching to event
            remove
            {
                ConnectionProcessedEventHandler temp = _connectProcessed;
                ConnectionProcessedEventHandler comparand;
                do
                {
                    comparand = temp;
                    // Same retry loop; removing the last handler stores null.
                    temp = System.Threading.Interlocked.CompareExchange<ConnectionProcessedEventHandler>(ref _connectProcessed, (ConnectionProcessedEventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while ((object)temp != (object)comparand);
            }
        }

        private void axZalteRia1_connectedProcessed(object sender, AxInterop.BrineVel.IAxZalteRiaEvents_connectionProcessedEvent e)
        {
            // Call the event handler.
            ConnectionProcessedEventHandler handler = this._connectProcessed;
            // Reads the field once into a local, so a concurrent remove cannot null it between the
            // check and the call.
            if (handler != null)
                handler(sender, new ConnectionProcessedEvent(e.p_status, e.p_message));
        }
    }
}
