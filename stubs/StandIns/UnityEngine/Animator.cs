// Stand-in for UnityEngine.Animator: keeps the controller, speed, parameters and the last state played;
// nothing is animated. currentState is not Unity API: it lets a host or test see what Play asked for.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animator : Behaviour
    {
        readonly Dictionary<string, object> mParameters = new Dictionary<string, object>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public float speed { get; set; } = 1f;

        /// <summary>Stand-in only: the state named by the last Play, or null.</summary>
        public string currentState { get; private set; }

        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            currentState = stateName;
        }

        public void SetBool(string name, bool value) { mParameters[name] = value; }

        public bool GetBool(string name) { return mParameters.TryGetValue(name, out object v) && v is bool b && b; }

        public void SetInteger(string name, int value) { mParameters[name] = value; }

        public int GetInteger(string name) { return mParameters.TryGetValue(name, out object v) && v is int i ? i : 0; }

        public void SetFloat(string name, float value) { mParameters[name] = value; }

        public float GetFloat(string name) { return mParameters.TryGetValue(name, out object v) && v is float f ? f : 0f; }

        /// <summary>A trigger stays set (GetBool reads it) until ResetTrigger; no state machine consumes it.</summary>
        public void SetTrigger(string name) { mParameters[name] = true; }

        public void ResetTrigger(string name) { mParameters[name] = false; }
    }
}
