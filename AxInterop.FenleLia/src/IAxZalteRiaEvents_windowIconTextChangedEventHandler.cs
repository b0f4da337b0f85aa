/*
 * Handler signature taking a sender object and the icon-text arguments.
 */
namespace AxInterop.FenleLia
{
	public delegate void IAxZalteRiaEvents_windowIconTextChangedEventHandler(object sender, IAxZalteRiaEvents_windowIconTextChangedEvent e);
}
