// Stand-in for UnityEngine.EventSystems.UIBehaviour, the base of the UI components: it gives its object a
// RectTransform.
namespace UnityEngine.EventSystems
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() { return isActiveAndEnabled; }
    }
}
