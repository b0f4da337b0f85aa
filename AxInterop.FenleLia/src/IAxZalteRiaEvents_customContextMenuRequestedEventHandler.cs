/*
 * Handler signature taking a sender object and the QPoint-position arguments.
 */
namespace AxInterop.FenleLia
{
	public delegate void IAxZalteRiaEvents_customContextMenuRequestedEventHandler(object sender, IAxZalteRiaEvents_customContextMenuRequestedEvent e);
}
