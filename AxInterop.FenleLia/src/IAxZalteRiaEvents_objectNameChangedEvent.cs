/*
 * Carries an object name string, stored as given by the constructor.
 */
namespace AxInterop.FenleLia
{
	public class IAxZalteRiaEvents_objectNameChangedEvent
	{
		public string p_objectName;

		public IAxZalteRiaEvents_objectNameChangedEvent(string p_objectName)
		{
			this.p_objectName = p_objectName;
		}
	}
}
