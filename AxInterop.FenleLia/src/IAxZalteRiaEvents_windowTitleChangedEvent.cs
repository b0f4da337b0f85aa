/*
 * Carries a title string, stored as given by the constructor.
 */
namespace AxInterop.FenleLia
{
	public class IAxZalteRiaEvents_windowTitleChangedEvent
	{
		public string p_title;

		public IAxZalteRiaEvents_windowTitleChangedEvent(string p_title)
		{
			this.p_title = p_title;
		}
	}
}
