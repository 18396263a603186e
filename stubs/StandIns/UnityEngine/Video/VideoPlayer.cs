// Stand-in for UnityEngine.Video.VideoPlayer: the component and its nested event delegate types, which
// DelegateFactory names. Nothing else of it is called, so nothing plays.
namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

        public delegate void ErrorEventHandler(VideoPlayer source, string message);

        public delegate void FrameReadyEventHandler(VideoPlayer source, long frameIdx);
    }
}
