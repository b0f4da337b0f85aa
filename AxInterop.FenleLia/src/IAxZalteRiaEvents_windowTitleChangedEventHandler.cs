/*
 * Handler signature taking a sender object and the title arguments.
 */
namespace AxInterop.FenleLia
{
	public delegate void IAxZalteRiaEvents_windowTitleChangedEventHandler(object sender, IAxZalteRiaEvents_windowTitleChangedEvent e);
}
