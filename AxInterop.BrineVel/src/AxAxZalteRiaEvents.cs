/*
 * Holds event-argument types, each of which carries the values of one event in public fields that
 * its constructor fills. Five delegate types follow. Each takes a sender object and an instance of
 * the argument class whose name it shares, so the handler reads those fields.
 */
namespace AxInterop.BrineVel
{
  public class IAxZalteRiaEvents_objectNameChangedEvent {
    public string p_objectName;

    /// <summary>
    /// The string is stored as given, null or empty included, with no checks.
    /// </summary>
    public IAxZalteRiaEvents_objectNameChangedEvent(string p_objectName) {
      this.p_objectName = p_objectName;
    }
  }

  public class IAxZalteRiaEvents_windowTitleChangedEvent {
    public string p_title;

    public IAxZalteRiaEvents_windowTitleChangedEvent(string p_title) {
      this.p_title = p_title;
    }
  }

  public class IAxZalteRiaEvents_windowIconTextChangedEvent {
    public string p_iconText;

    public IAxZalteRiaEvents_windowIconTextChangedEvent(string p_iconText) {
      this.p_iconText = p_iconText;
    }
  }

  public class IAxZalteRiaEvents_customContextMenuRequestedEvent {
    /// <summary>
    /// The field is public and can be changed after construction, so every handler holding this
    /// object sees the change.
    /// </summary>
    public Interop.BrineVel.QPoint p_pos;

    public IAxZalteRiaEvents_customContextMenuRequestedEvent(Interop.BrineVel.QPoint p_pos) {
      this.p_pos = p_pos;
    }
  }

  public class IAxZalteRiaEvents_connectionProcessedEvent {
    public int p_status;
    public string p_message;

    /// <summary>
    /// No range is checked on the status, so any int value reaches handlers unchanged.
    /// </summary>
    public IAxZalteRiaEvents_connectionProcessedEvent(int p_status, string p_message) {
      this.p_status = p_status;
      this.p_message = p_message;
    }
  }

  /// <summary>
  /// The handler types follow the sender-plus-argument pattern.
  /// </summary>
  public delegate void IAxZalteRiaEvents_connectionProcessedEventHandler(object sender, IAxZalteRiaEvents_connectionProcessedEvent e);
  public delegate void IAxZalteRiaEvents_customContextMenuRequestedEventHandler(object sender, IAxZalteRiaEvents_customContextMenuRequestedEvent e);
  public delegate void IAxZalteRiaEvents_objectNameChangedEventHandler(object sender, IAxZalteRiaEvents_objectNameChangedEvent e);
  public delegate void IAxZalteRiaEvents_windowIconTextChangedEventHandler(object sender, IAxZalteRiaEvents_windowIconTextChangedEvent e);
  public delegate void IAxZalteRiaEvents_windowTitleChangedEventHandler(object sender, IAxZalteRiaEvents_windowTitleChangedEvent e);
}
