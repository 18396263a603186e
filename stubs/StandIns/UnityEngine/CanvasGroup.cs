// Stand-in for UnityEngine.CanvasGroup: alpha, interactable and blocksRaycasts for a UI subtree. Selectables
// under a non-interactable group are not interactable, and the EventSystem stand-in does not hit graphics
// under a group that does not block raycasts; ignoreParentGroups stops the search for groups further up.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        [SerializeField]
        float mAlpha = 1f;

        public float alpha
        {
            get { return mAlpha; }
            set { mAlpha = Mathf.Clamp01(value); }
        }

        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }

        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return blocksRaycasts;
        }
    }
}
