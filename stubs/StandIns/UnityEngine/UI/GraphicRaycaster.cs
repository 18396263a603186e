// Stand-in for UnityEngine.UI.GraphicRaycaster: keeps its settings. Raycasts are done by the EventSystem
// stand-in (see there for the rule).
namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : EventSystems.UIBehaviour
    {
        public enum BlockingObjects
        {
            None = 0,
            TwoD = 1,
            ThreeD = 2,
            All = 3
        }

        public bool ignoreReversedGraphics { get; set; } = true;
        public BlockingObjects blockingObjects { get; set; }
    }
}
