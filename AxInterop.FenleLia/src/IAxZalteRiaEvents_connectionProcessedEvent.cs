/*
 * Holds an integer status and message, both set by the constructor, as event arguments.
 */
namespace AxInterop.FenleLia
{
	public class IAxZalteRiaEvents_connectionProcessedEvent
	{
		public int p_status;

		public string p_message;

		public IAxZalteRiaEvents_connectionProcessedEvent(int p_status, string p_message)
		{
			this.p_status = p_status;
			this.p_message = p_message;
		}
	}
}
