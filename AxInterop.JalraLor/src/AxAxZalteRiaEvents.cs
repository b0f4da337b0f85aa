/*
 * Declares handler delegates and argument classes for five events. Each handler takes a sender
 * object plus one argument object. Each argument class stores its constructor parameters unchanged
 * in public, writable fields that handlers read directly.
 */
using System.Windows.Forms;

namespace AxInterop.JalraLor
{
	public delegate void IAxZalteRiaEvents_customContextMenuRequestedEventHandler(object sender, IAxZalteRiaEvents_customContextMenuRequestedEvent e);
	public delegate void IAxZalteRiaEvents_connectionProcessedEventHandler(object sender, IAxZalteRiaEvents_connectionProcessedEvent e);
	public delegate void IAxZalteRiaEvents_objectNameChangedEventHandler(object sender, IAxZalteRiaEvents_objectNameChangedEvent e);
	public delegate void IAxZalteRiaEvents_windowTitleChangedEventHandler(object sender, IAxZalteRiaEvents_windowTitleChangedEvent e);
	public delegate void IAxZalteRiaEvents_windowIconTextChangedEventHandler(object sender, IAxZalteRiaEvents_windowIconTextChangedEvent e);

	public class IAxZalteRiaEvents_objectNameChangedEvent
	{
		/// <summary>
		/// Copied as given with no check, so it can be null or empty; the title and icon-text
		/// classes below work the same way.
		/// </summary>
		public string p_objectName;

		public IAxZalteRiaEvents_objectNameChangedEvent(string p_objectName)
		{
			this.p_objectName = p_objectName;
		}
	}

	public class IAxZalteRiaEvents_windowTitleChangedEvent
	{
		public string p_title;

		public IAxZalteRiaEvents_windowTitleChangedEvent(string p_title)
		{
			this.p_title = p_title;
		}
	}

	public class IAxZalteRiaEvents_windowIconTextChangedEvent
	{
		public string p_iconText;

		public IAxZalteRiaEvents_windowIconTextChangedEvent(string p_iconText)
		{
			this.p_iconText = p_iconText;
		}
	}

	public class IAxZalteRiaEvents_customContextMenuRequestedEvent
	{
		/// <summary>
		/// Holds the position passed to the constructor without conversion or validation.
		/// </summary>
		public Interop.JalraLor.QPoint p_pos;

		public IAxZalteRiaEvents_customContextMenuRequestedEvent(Interop.JalraLor.QPoint p_pos)
		{
			this.p_pos = p_pos;
		}
	}

	public class IAxZalteRiaEvents_connectionProcessedEvent
	{
		/// <summary>
		/// Both fields are set together by the only constructor; nothing here interprets the status
		/// number.
		/// </summary>
		public int p_status;

		public string p_message;

		public IAxZalteRiaEvents_connectionProcessedEvent(int p_status, string p_message)
		{
			this.p_status = p_status;
			this.p_message = p_message;
		}
	}
}
