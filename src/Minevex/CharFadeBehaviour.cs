using System.Collections.Generic;
using UnityEngine;

namespace Minevex
{
    /// <summary>
    /// Renders the character through a per-instance camera into a temporary RenderTexture, then
    /// shows it on a full-screen quad whose alpha is the opacity.
    /// </summary>
    public class CharFadeBehaviour : MonoBehaviour
    {
        RenderTexture renderTexure;

        GameObject quad;
        GameObject fcamera;
        Renderer quadRender;
        float offsetY = 60.0f;
        [Range(0f, 1f)]
        public float opacity = 1;

        public static int charCount = 0;
        static readonly List<int> usedSlots = new List<int>();
        int slot;

        public float Opacity
        {
            set
            {
                opacity = value;
                quadRender.material.color = new Color(1, 1, 1, opacity);
            }
        }


        void Awake()
        {
            charCount++;
            // Each live instance shifts its object and camera up by 60 times its lowest free slot, so
            // simultaneous fades don't overlap. For example, the second fade sits at y=120.
            slot = 1;
            while (usedSlots.Contains(slot)) slot++;
            usedSlots.Add(slot);
            offsetY = offsetY * slot;
            renderTexure = RenderTexture.GetTemporary(Screen.width, Screen.height, 16, RenderTextureFormat.ARGB32);

            quad = GameObject.CreatePrimitive(PrimitiveType.Quad);
            quad.transform.position = Vector3.zero;
            quadRender = quad.GetComponent<Renderer>();
            quadRender.material.shader = Shader.Find("Sprites/Default");
            quadRender.material.SetTexture("_MainTex", renderTexure);
            quadRender.name = this.gameObject.name + "_Quad";
            this.gameObject.transform.localPosition = new Vector3(0, offsetY, 0);

            fcamera = new GameObject("Char Fade Camera");
            fcamera.transform.position = new Vector3(0, offsetY, -10);
            Camera cam = fcamera.AddComponent<Camera>();
            cam.orthographic = true;
            cam.clearFlags = CameraClearFlags.SolidColor;
            cam.targetTexture = renderTexure;

            float size = DisplayHelper.orthographicSize;
            cam.orthographicSize = size;
            // Matches the quad to the orthographic view. The height is 2×size and the width is
            // scaled by the screen aspect ratio.
            quad.transform.localScale = new Vector3(size / Screen.height * Screen.width * 2, size * 2, 1);
        }


        // Update is called once per frame
        void Update()
        {
            // Reapplied every frame because tweens write the field directly, bypassing the Opacity
            // setter.
            quadRender.material.color = new Color(1, 1, 1, opacity);
        }

        void OnDestroy()
        {
            // Restores the position changed in Awake, decrements the count and frees the slot so the
            // next offsets stay compact.
            this.gameObject.transform.localPosition = Vector3.zero;
            RenderTexture.ReleaseTemporary(renderTexure);
            GameObject.Destroy(fcamera);
            GameObject.Destroy(quad);
            charCount--;
            usedSlots.Remove(slot);
        }

    }

}
