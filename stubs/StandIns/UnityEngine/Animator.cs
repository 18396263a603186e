// Stand-in for UnityEngine.Animator: keeps the controller and the parameters set; nothing is animated.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animator : Behaviour
    {
        readonly Dictionary<string, object> mParameters = new Dictionary<string, object>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public void SetBool(string name, bool value) { mParameters[name] = value; }
    }
}
