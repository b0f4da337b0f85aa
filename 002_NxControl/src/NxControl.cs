/*
 * Relays the base control's connectionProcessed event to subscribers of connectProcessed,
 * repackaging its status and message into a ConnectionProcessedEvent. The constructor wires the
 * base event to the relay, and custom accessors keep the shared subscriber list consistent under
 * concurrent add and remove without a lock.
 */
using System;
using System.Collections.Generic;
using NxInterface;

namespace NxControl
{
    public class NxControl : AxInterop.FenleLia.AxAxZalteRia, IPlugin
    {
        public NxControl(): base()
        {
            this.connectionProcessed += axZalteRia1_connectedProcessed;
           
        }


        ConnectionProcessedEventHandler _connectProcessed;
        public event ConnectionProcessedEventHandler connectProcessed
        {
            add
            {
                ConnectionProcessedEventHandler tmp = _connectProcessed;
                ConnectionProcessedEventHandler comparand;
                do
                {
                    comparand = tmp;
                    // Retries until no other thread replaced the list between the read and the
                    // swap; Delegate.Combine builds a new delegate instead of changing the old
                    // one.
                    tmp = System.Threading.Interlocked.CompareExchange<ConnectionProcessedEventHandler>(ref _connectProcessed, (ConnectionProcessedEventHandler)Delegate.Combine(comparand, value), comparand);
                } while (tmp != comparand);

            }

            remove
            {
                ConnectionProcessedEventHandler tmp = _connectProcessed;
                ConnectionProcessedEventHandler comparand;
                do
                {
                    comparand = tmp;
                    // Removing a handler that was never added leaves the list unchanged.
                    tmp = System.Threading.Interlocked.CompareExchange<ConnectionProcessedEventHandler>(ref _connectProcessed, (ConnectionProcessedEventHandler)Delegate.Remove(comparand, value), comparand);
                } while (tmp != comparand);
            }
        }


        void axZalteRia1_connectedProcessed(object sender, AxInterop.FenleLia.IAxZalteRiaEvents_connectionProcessedEvent e)
        {
            // Copying the field first stops a concurrent remove from nulling it between the check
            // and the call.
            ConnectionProcessedEventHandler handler = _connectProcessed;
            if (handler != null)
                handler(sender, new ConnectionProcessedEvent(e.p_status,e.p_message));
        }
    }
}
