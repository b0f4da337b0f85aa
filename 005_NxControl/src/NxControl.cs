/*
 * Re-raises the hosted control's connectionProcessed notifications through its own
 * connectProcessed event, turning each native argument into a ConnectionProcessedEvent with its
 * status and message. The constructor wires this once for the control's lifetime.
 */
using NxInterface;
using System;
using System.Collections.Generic;

namespace NxControl
{
    public class NxControl : AxInterop.FenleLia.AxAxZalteRia, IPlugin
    {
        #region Declare events

        /// <summary>
        /// Backing delegate for connectProcessed; null until the first subscriber is added.
        /// </summary>
        ConnectionProcessedEventHandler ConnectProcessed;

        public event ConnectionProcessedEventHandler connectProcessed
        {
            add
            {
                ConnectionProcessedEventHandler _connectionProcessedEventHandler = ConnectProcessed;
                ConnectionProcessedEventHandler _tmpEvent;
                do
                {
                    _tmpEvent = _connectionProcessedEventHandler;
                    // Lock-free add: combine against a snapshot and retry if another thread
                    // changed the field meanwhile, so concurrent subscriptions are not lost.
                    _connectionProcessedEventHandler = System.Threading.Interlocked.CompareExchange<ConnectionProcessedEventHandler>(ref ConnectProcessed, (ConnectionProcessedEventHandler)Delegate.Combine(_tmpEvent, value), _tmpEvent);
                }
                while (_connectionProcessedEventHandler != _tmpEvent);
            }
            remove
            {
                ConnectionProcessedEventHandler _connectionProcessedEventHandler = ConnectProcessed;
                ConnectionProcessedEventHandler _tmpEvent;
                do
                {
                    _tmpEvent = _connectionProcessedEventHandler;
                    // Same retry loop; removing a handler never added leaves the list unchanged.
                    _connectionProcessedEventHandler = System.Threading.Interlocked.CompareExchange<ConnectionProcessedEventHandler>(ref ConnectProcessed, (ConnectionProcessedEventHandler)Delegate.Remove(_tmpEvent, value), _tmpEvent);
                }
                while (_connectionProcessedEventHandler != _tmpEvent);
            }
        }
        #endregion

        public NxControl()
        {
            this.connectionProcessed += axZalteRia1_connectedProcessed;
        }
        private void axZalteRia1_connectedProcessed(object sender, AxInterop.FenleLia.IAxZalteRiaEvents_connectionProcessedEvent e)
        {
            // The local copy stops a concurrent unsubscribe from nulling the field between the
            // check and the call.
            ConnectionProcessedEventHandler handler = ConnectProcessed;
            if (handler != null)
                handler(sender, new ConnectionProcessedEvent(e.p_status, e.p_message));
        }
    }
}
