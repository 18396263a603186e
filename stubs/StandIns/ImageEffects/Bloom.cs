// Stand-in for UnityStandardAssets.ImageEffects.Bloom (the game's version, with presets): nothing is rendered; the
// preset asked for is kept (currentPreset is not the vendor's API: it lets a host or test see it).
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class Bloom : MonoBehaviour
    {
        /// <summary>Stand-in only: the last preset given to ChangePreset.</summary>
        public int currentPreset { get; private set; }

        public void ChangePreset(int preset)
        {
            currentPreset = preset;
        }
    }
}
