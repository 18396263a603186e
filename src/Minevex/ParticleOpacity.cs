/*
 * Fades all child particle renderers together through one integer opacity, where 255 keeps their
 * original alpha. Awake stores each renderer's material and starting _TintColor alpha. SetOpacity
 * scales those stored alphas, and DOFade tweens the opacity through DOTween.
 */
using UnityEngine;
using DG.Tweening;

namespace Minevex
{
    public class ParticleOpacity : MonoBehaviour
    {
        private int opacity = 255;
        private Material[] materials;
        private int tintColorID;
        private float[] alphas;

        void Awake()
        {
            tintColorID = Shader.PropertyToID("_TintColor");
            ParticleSystemRenderer[] renderers = this.GetComponentsInChildren<ParticleSystemRenderer>(true);
            materials = new Material[renderers.Length];
            alphas = new float[renderers.Length];
            for (int i = 0; i < renderers.Length; i++)
            {
                // Renderer.material gives this renderer its own material instance, so changes here
                // leave the shared material alone.
                materials[i] = renderers[i].material;
                Color c = materials[i].GetColor(tintColorID);
                alphas[i] = c.a;
            }
        }

        public void SetOpacity(int o)
        {
            for (int i = 0; i < materials.Length; i++)
            {
                Color c = materials[i].GetColor(tintColorID);
                // Scales the alpha saved in Awake rather than the current one, so repeated calls
                // do not compound: original 0.8 at opacity 128 gives about 0.40.
                c.a = (alphas[i] * o)/255.0f;
                materials[i].SetColor(tintColorID, c);
            }
            opacity = o;
        }

        public int GetOpacity()
        {
            return opacity;
        }

        /// <summary>
        /// 透明度Tween
        /// </summary>
        public Tween DOFade(int opacity, float duration)
        {
            // Tweens the integer opacity from GetOpacity to the target over duration seconds.
            return DOTween.To(() => { return this.GetOpacity(); }, (x) => { this.SetOpacity(x); }, opacity, duration);
        }
    }
}
