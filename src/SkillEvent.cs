using LuaInterface;
using UnityEngine;

/// <summary>
/// Sits on a skill's animated object and hands the skill animation's events to Lua: the event on the
/// final hit calls OnHitFinal, the event at the end calls OnComplete, and each calls the Lua function
/// set for it. The float that the final-hit event carries is kept in finalHit for Lua to read.
/// </summary>
public class SkillEvent : MonoBehaviour
{
    public LuaFunction onComplete;
    public LuaFunction onHitFinal;
    public float finalHit;

    /// <summary>
    /// Animation event on the skill's final hit, with the event's float parameter.
    /// </summary>
    void OnHitFinal(float hit)
    {
        finalHit = hit;
        if (onHitFinal != null)
        {
            onHitFinal.Call();
        }
    }

    /// <summary>
    /// Animation event at the end of the skill.
    /// </summary>
    void OnComplete()
    {
        if (onComplete != null)
        {
            onComplete.Call();
        }
    }

    void OnDestroy()
    {
        if (onComplete != null)
        {
            onComplete.Dispose();
            onComplete = null;
        }
        if (onHitFinal != null)
        {
            onHitFinal.Dispose();
            onHitFinal = null;
        }
    }
}
