/*
 * Wraps an ActiveX control as a plugin and re-raises its connection-processed event as
 * connectProcessed, carrying the status and message across.
 */
using System.Security;
using NxInterface;

namespace NxControl {
	public class NxControl : AxInterop.FenleLia.AxAxZalteRia, IPlugin
	{
		public NxControl() : base()
		{
			this.connectionProcessed += new AxInterop.FenleLia.IAxZalteRiaEvents_connectionProcessedEventHandler(axZalteRia1_connectedProcessed);
		}
		
		public event ConnectionProcessedEventHandler connectProcessed;

		void axZalteRia1_connectedProcessed(object sender, AxInterop.FenleLia.IAxZalteRiaEvents_connectionProcessedEvent e)
		{
			// Copying the delegate first means an unsubscribe after the null check cannot make the
			// call fail.
			ConnectionProcessedEventHandler handler = connectProcessed;
			if (handler != null)
				handler(sender, new ConnectionProcessedEvent(e.p_status, e.p_message));
		}
	}
}
