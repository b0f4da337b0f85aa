/*
 * Wraps an ActiveX control as a plugin, re-raising each of its connection-processed notifications
 * as a plugin event that carries the same status and message.
 */
using NxInterface;

namespace NxControl
{
    public class NxControl : AxInterop.FenleLia.AxAxZalteRia, IPlugin
    {
        public NxControl() : base()
        {
            base.connectionProcessed += new AxInterop.FenleLia.IAxZalteRiaEvents_connectionProcessedEventHandler(axZalteRia1_connectedProcessed);
        }

        public event ConnectionProcessedEventHandler connectProcessed;

        private void axZalteRia1_connectedProcessed(object sender, AxInterop.FenleLia.IAxZalteRiaEvents_connectionProcessedEvent e)
        {
            // The local copy keeps the null check and the call on one handler list, even if
            // subscribers change between them.
            ConnectionProcessedEventHandler handler = connectProcessed;
            if (handler != null)
                handler(sender, new ConnectionProcessedEvent(e.p_status, e.p_message));
        }
    }
}
