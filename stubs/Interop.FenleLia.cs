// Stand-in for the viewer control's COM type library Interop.FenleLia, which can't be had here:
// only the event interface that the wrapper's multicaster implements, and the point it passes.
namespace Interop.FenleLia
{
    public interface IAxZalteRiaEvents
    {
        void destroyed_1();
        void objectNameChanged(string p_objectName);
        void windowTitleChanged(string p_title);
        void windowIconTextChanged(string p_iconText);
        void customContextMenuRequested(QPoint p_pos);
        void connectionProcessed(int p_status, string p_message);
    }

    public struct QPoint
    {
        public int x;
        public int y;
    }
}
