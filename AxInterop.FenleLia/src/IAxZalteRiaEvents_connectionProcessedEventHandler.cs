/*
 * Handler signature taking a sender object and the status-and-message arguments.
 */
namespace AxInterop.FenleLia
{
	public delegate void IAxZalteRiaEvents_connectionProcessedEventHandler(object sender, IAxZalteRiaEvents_connectionProcessedEvent e);
}
