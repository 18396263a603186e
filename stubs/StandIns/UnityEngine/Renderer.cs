// Stand-in for UnityEngine.Renderer and SpriteRenderer: keeps materials, sorting, colour and sprite; nothing
// is drawn. bounds is the world box of the sprite (a plain Renderer's is an empty box at its position).
using System;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material mMaterial;

        [SerializeField]
        Material mSharedMaterial;

        /// <summary>The materials after the first (sharedMaterial).</summary>
        [SerializeField]
        Material[] mMoreMaterials = new Material[0];

        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }

        public Material sharedMaterial
        {
            get { return mMaterial ?? mSharedMaterial; }
            set
            {
                mSharedMaterial = value;
                mMaterial = null;
            }
        }

        /// <summary>The renderer's own material: a copy of the shared one, made on first use as Unity does.</summary>
        public Material material
        {
            get
            {
                if (mMaterial == null)
                {
                    mMaterial = mSharedMaterial != null ? new Material(mSharedMaterial) : new Material(Shader.Find("Sprites/Default"));
                    mMaterial.name = (mSharedMaterial != null ? mSharedMaterial.name : "Default") + " (Instance)";
                }
                return mMaterial;
            }
            set { mMaterial = value; }
        }

        /// <summary>A copy of the material list; setting it sets sharedMaterial to the first.</summary>
        public Material[] sharedMaterials
        {
            get
            {
                Material first = sharedMaterial;
                if (first == null && mMoreMaterials.Length == 0) return new Material[0];
                var all = new Material[mMoreMaterials.Length + 1];
                all[0] = first;
                mMoreMaterials.CopyTo(all, 1);
                return all;
            }
            set
            {
                value = value ?? new Material[0];
                sharedMaterial = value.Length > 0 ? value[0] : null;
                mMoreMaterials = new Material[Math.Max(0, value.Length - 1)];
                if (value.Length > 1) Array.Copy(value, 1, mMoreMaterials, 0, value.Length - 1);
            }
        }

        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;

        public override Bounds bounds
        {
            get
            {
                if (sprite == null) return base.bounds;
                Bounds local = sprite.bounds;
                Vector3 s = transform.lossyScale;
                Vector3 size = new Vector3(Mathf.Abs(local.size.x * s.x), Mathf.Abs(local.size.y * s.y), Mathf.Abs(local.size.z * s.z));
                return new Bounds(transform.TransformPoint(local.center), size);
            }
        }
    }
}
