/*
 * Wraps a QPoint position, imported from Interop.FenleLia, as a public event-argument field.
 */
using Interop.FenleLia;

namespace AxInterop.FenleLia
{
	public class IAxZalteRiaEvents_customContextMenuRequestedEvent
	{
		public QPoint p_pos;

		public IAxZalteRiaEvents_customContextMenuRequestedEvent(QPoint p_pos)
		{
			this.p_pos = p_pos;
		}
	}

}
