/*
 * Hosts an ActiveX control as a plugin and re-raises its connection-processed notifications as an
 * interface event, carrying over status and message.
 */
using System.Windows.Forms;
using NxInterface;

namespace NxControl
{
    public class NxControl : AxInterop.JalraLor.AxAxZalteRia, IPlugin
    {
        public NxControl()
        {
            connectionProcessed += axZalteRia1_connectedProcessed;
        }
       
        public event ConnectionProcessedEventHandler connectProcessed;

        // Re-raise the event
        private void axZalteRia1_connectedProcessed(object sender, AxInterop.JalraLor.IAxZalteRiaEvents_connectionProcessedEvent e)
        {
            // Copying the delegate first stops a concurrent unsubscribe from nulling it between
            // the check and the call.
            ConnectionProcessedEventHandler handler = connectProcessed;
            if (handler != null)
                handler(sender, new NxInterface.ConnectionProcessedEvent(e.p_status, e.p_message));
        }
    }
}
