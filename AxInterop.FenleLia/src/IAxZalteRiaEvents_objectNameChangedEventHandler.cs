/*
 * Handler signature taking a sender object and the object-name arguments.
 */
namespace AxInterop.FenleLia
{
	public delegate void IAxZalteRiaEvents_objectNameChangedEventHandler(object sender, IAxZalteRiaEvents_objectNameChangedEvent e);
}
