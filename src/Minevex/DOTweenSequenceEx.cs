/*
 * Adds DOTween Sequence extensions that let Lua code append, insert at a given time, or prepend a
 * LuaFunction as a callback. Each wrapper calls the function and then disposes it right away. The
 * sequence therefore takes ownership of the LuaFunction, and the caller must not use it again
 * afterwards.
 */
using DG.Tweening;
using LuaInterface;

namespace Minevex
{
    public static class DOTweenSequenceEx
    {
        public static DG.Tweening.Sequence AppendCallbackLua(this Sequence s, LuaFunction callback)
        {
            return s.AppendCallback(()=>
            {
                callback.Call();
                callback.Dispose();
            });
        }

        public static DG.Tweening.Sequence InsertCallbackLua(this Sequence s, float atPosition, LuaFunction callback)
        {
            return s.InsertCallback(atPosition, () =>
            {
                callback.Call();
                callback.Dispose();
            });
        }

        public static DG.Tweening.Sequence PrependCallbackLua(this Sequence s, LuaFunction callback)
        {
            return s.PrependCallback(() =>
            {
                callback.Call();
                callback.Dispose();
            });
        }
    }
}
