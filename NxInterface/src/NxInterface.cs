namespace NxInterface
{
    /// <summary>
    /// The plug-in's contract with its host: each connection result of the viewer reaches the host
    /// through connectProcessed.
    /// </summary>
    public interface IPlugin
    {
        event ConnectionProcessedEventHandler connectProcessed;
    }

    public delegate void ConnectionProcessedEventHandler(object sender, ConnectionProcessedEvent e);

    /// <summary>
    /// Status and message of a finished connection attempt, stored as given.
    /// </summary>
    public class ConnectionProcessedEvent
    {
        public int p_status;

        public string p_message;

        public ConnectionProcessedEvent(int p_status, string p_message)
        {
            this.p_status = p_status;
            this.p_message = p_message;
        }
    }
}
