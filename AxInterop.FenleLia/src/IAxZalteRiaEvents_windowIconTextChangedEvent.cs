/*
 * Carries an icon text string, stored as given by the constructor.
 */
namespace AxInterop.FenleLia
{
	public class IAxZalteRiaEvents_windowIconTextChangedEvent
	{
		public string p_iconText;

		public IAxZalteRiaEvents_windowIconTextChangedEvent(string p_iconText)
		{
			this.p_iconText = p_iconText;
		}
	}
}
