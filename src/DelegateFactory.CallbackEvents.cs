public static partial class DelegateFactory
{
    /// <summary>
    /// Builds an EasyTouchIsReadyHandler that forwards to a Lua function and returns it typed as
    /// System.Delegate, so the caller casts it back to the handler type. There are three outcomes.
    /// A null func gives an empty handler. A false flag gives a delegate bound to the wrapper's
    /// Call. A true flag gives one bound to CallWithSelf, which hands the stored table to Lua as an
    /// extra first argument.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func still yields a callable, non-null delegate. Its empty body means that
        // invoking it, or adding it to an event, does nothing instead of failing on a missing
        // target.
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler ed = delegate
            {
            };
            return ed;
        }
        // When flag is false the self table is ignored even if one was passed. Only the
        // single-argument wrapper constructor is used, so Lua receives just the handler's own
        // arguments.
        if (!flag)
        {
            // The wrapper instance is the delegate's target object. It keeps func reachable for as
            // long as the returned delegate is referenced.
            HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event event2 = new HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event(func);
            return new HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler(event2.Call);
        }
        // With flag true the wrapper stores both func and self, so each invocation runs the Lua
        // function method-style, as func(self, ...).
        return new HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler(new HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Makes the same three-way choice for OverUIElementHandler. When func is null, the empty
    /// lambda discards the handler's single argument. Otherwise the argument goes to the wrapper's
    /// Call, or to CallWithSelf behind self.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The lambda's parameter list must match the handler's signature for the assignment to
            // compile, even though the body never reads it.
            HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler ed = param0 =>
            {
            };
            return ed;
        }
        if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event event2 = new HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event(func);
            return new HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler(event2.Call);
        }
        return new HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler(new HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Makes the same three-way choice for UIElementTouchUpHandler. A null func gives a
    /// one-parameter no-op, flag false calls the Lua function with the handler's argument, and flag
    /// true calls it with self placed before that argument.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler ed = param0 =>
            {
            };
            return ed;
        }
        if (!flag)
        {
            HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event event2 = new HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event(func);
            return new HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler(event2.Call);
        }
        return new HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler(new HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Wraps a Lua function as UnityAction&lt;bool, string&gt;. For example, invoking the result
    /// with (true, "x") calls Lua with (true, "x") when flag is false and with (self, true, "x")
    /// when flag is true.
    /// </summary>
    public static System.Delegate UnityEngine_Events_UnityAction_bool_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op needs two parameters to match UnityAction<bool, string>, and both are
            // ignored.
            UnityEngine.Events.UnityAction<bool, string> ed = (param0, param1) =>
            {
            };
            return ed;
        }
        if (!flag)
        {
            UnityEngine_Events_UnityAction_bool_string_Event event2 = new UnityEngine_Events_UnityAction_bool_string_Event(func);
            return new UnityEngine.Events.UnityAction<bool, string>(event2.Call);
        }
        return new UnityEngine.Events.UnityAction<bool, string>(new UnityEngine_Events_UnityAction_bool_string_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Wraps a Lua function as System.Action&lt;string&gt;. The string argument is passed through
    /// unchanged, with self placed first only when flag is true.
    /// </summary>
    public static System.Delegate System_Action_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<string> ed = param0 =>
            {
            };
            return ed;
        }
        if (!flag)
        {
            System_Action_string_Event event2 = new System_Action_string_Event(func);
            return new System.Action<string>(event2.Call);
        }
        return new System.Action<string>(new System_Action_string_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Wraps a Lua function as VideoPlayer.EventHandler, the one-argument callback type used by the
    /// video player's notifications. Flag picks between the plain call and the call with self.
    /// </summary>
    public static System.Delegate UnityEngine_Video_VideoPlayer_EventHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Video.VideoPlayer.EventHandler ed = param0 =>
            {
            };
            return ed;
        }
        if (!flag)
        {
            UnityEngine_Video_VideoPlayer_EventHandler_Event event2 = new UnityEngine_Video_VideoPlayer_EventHandler_Event(func);
            return new UnityEngine.Video.VideoPlayer.EventHandler(event2.Call);
        }
        return new UnityEngine.Video.VideoPlayer.EventHandler(new UnityEngine_Video_VideoPlayer_EventHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Wraps a Lua function as VideoPlayer.ErrorEventHandler, which takes two arguments. Both go to
    /// Lua in declaration order, after self when flag is true.
    /// </summary>
    public static System.Delegate UnityEngine_Video_VideoPlayer_ErrorEventHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // When no Lua function is given, the two-parameter no-op lets the handler be
            // subscribed and raised without effect.
            UnityEngine.Video.VideoPlayer.ErrorEventHandler ed = (param0, param1) =>
            {
            };
            return ed;
        }
        if (!flag)
        {
            UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event event2 = new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func);
            return new UnityEngine.Video.VideoPlayer.ErrorEventHandler(event2.Call);
        }
        return new UnityEngine.Video.VideoPlayer.ErrorEventHandler(new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Wraps a Lua function as VideoPlayer.FrameReadyEventHandler, which takes two arguments. It
    /// follows the same null, plain and with-self branches as the factory methods above.
    /// </summary>
    public static System.Delegate UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Video.VideoPlayer.FrameReadyEventHandler ed = (param0, param1) =>
            {
            };
            return ed;
        }
        if (!flag)
        {
            UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event event2 = new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func);
            return new UnityEngine.Video.VideoPlayer.FrameReadyEventHandler(event2.Call);
        }
        return new UnityEngine.Video.VideoPlayer.FrameReadyEventHandler(new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Adapts a parameterless callback to a Lua function held by the LuaDelegate base. The
    /// constructor used decides which entry point makes sense. The one-argument form supplies only
    /// func, for Call. The two-argument form also supplies the table read by CallWithSelf.
    /// </summary>
    private class System_Action_Event : LuaInterface.LuaDelegate
    {
        public System_Action_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public System_Action_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// With nothing to marshal, this goes straight through the function's own Call method
        /// instead of the Begin, Push, PCall, End sequence.
        /// </summary>
        public void Call()
        {
            base.func.Call();
        }

        public void CallWithSelf()
        {
            // Opens a protected call, pushes self as the sole Lua argument, runs it and closes it.
            // Pushes must come after BeginPCall and before PCall, and their order is the Lua
            // parameter order.
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Same shape as the parameterless wrapper above, for UnityAction. Call forwards with no
    /// arguments, and CallWithSelf passes only the stored table.
    /// </summary>
    private class UnityEngine_Events_UnityAction_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            base.func.Call();
        }

        public void CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a UnityAction&lt;int&gt; to Lua. The int is pushed as a Lua number.
    /// </summary>
    private class UnityEngine_Events_UnityAction_int_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            // Call(7) runs the Lua function as func(7).
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            // Self is pushed before the int, so CallWithSelf(7) runs func(self, 7). Swapping the
            // two pushes would swap the Lua parameters.
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a UnityAction&lt;string&gt;, passing the string through as the only argument, after
    /// self when one is stored.
    /// </summary>
    private class UnityEngine_Events_UnityAction_string_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_string_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The string is pushed as-is. Whatever Lua sees for a null string is decided by the Push
        /// overload, not here.
        /// </summary>
        public void Call(string param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(string param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards an EasyTouch Gesture to Lua.
    /// </summary>
    private class UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_HedgehogTeam_EasyTouch_Gesture_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(HedgehogTeam.EasyTouch.Gesture param0)
        {
            base.func.BeginPCall();
            // The gesture goes through PushObject rather than one of the typed Push overloads that
            // the other wrappers use for their arguments.
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0)
        {
            base.func.BeginPCall();
            // The table is pushed with Push and the gesture with PushObject, giving Lua the
            // parameters (self, gesture).
            base.func.Push(this.self);
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Its members are line-for-line the same as the Gesture wrapper above: one Gesture argument
    /// sent with PushObject, optionally preceded by self. Only the type name differs.
    /// </summary>
    private class Minevex_TouchDelegate_Event : LuaInterface.LuaDelegate
    {
        public Minevex_TouchDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public Minevex_TouchDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(HedgehogTeam.EasyTouch.Gesture param0)
        {
            base.func.BeginPCall();
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PushObject(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a parameterless tween callback. Call uses the direct no-argument call, and
    /// CallWithSelf passes only the stored table.
    /// </summary>
    private class DG_Tweening_TweenCallback_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            base.func.Call();
        }

        public void CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Lets a Lua function act as a tween easing function. This is the first wrapper here that
    /// returns a value, so the result is read back after the Lua call runs.
    /// </summary>
    private class DG_Tweening_EaseFunction_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_EaseFunction_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public DG_Tweening_EaseFunction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Each of the four floats is widened to double before pushing, so Lua receives plain
        /// numbers in parameter order.
        /// </summary>
        public float Call(float param0, float param1, float param2, float param3)
        {
            base.func.BeginPCall();
            base.func.Push((double) param0);
            base.func.Push((double) param1);
            base.func.Push((double) param2);
            base.func.Push((double) param3);
            base.func.PCall();
            // The Lua return value is read while the call is still open, between PCall and
            // EndPCall, and is then narrowed to float. A Lua result of 0.5 becomes 0.5f, and the
            // value is returned only after EndPCall closes the call.
            float num = (float) base.func.CheckNumber();
            base.func.EndPCall();
            return num;
        }

        public float CallWithSelf(float param0, float param1, float param2, float param3)
        {
            // Same as Call, but with the table pushed first, giving five Lua parameters: (self,
            // p0, p1, p2, p3).
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push((double) param0);
            base.func.Push((double) param1);
            base.func.Push((double) param2);
            base.func.Push((double) param3);
            base.func.PCall();
            // CheckNumber reads the first result of the call. With self pushed, the Lua function
            // still returns its value in that first position.
            float num = (float) base.func.CheckNumber();
            base.func.EndPCall();
            return num;
        }
    }

    /// <summary>
    /// Forwards a camera callback, pushing the Camera with the typed Push overload.
    /// </summary>
    private class UnityEngine_Camera_CameraCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.Camera param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Camera param0)
        {
            base.func.BeginPCall();
            // Lua receives (self, camera).
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Parameterless wrapper for the low-memory notification, with the same Call and CallWithSelf
    /// split as the other no-argument wrappers.
    /// </summary>
    private class UnityEngine_Application_LowMemoryCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            base.func.Call();
        }

        public void CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a callback of three arguments (string, bool, string) in declaration order.
    /// </summary>
    private class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0, bool param1, string param2)
        {
            // Call("a", true, "b") runs func("a", true, "b").
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.Push(param1);
            base.func.Push(param2);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(string param0, bool param1, string param2)
        {
            base.func.BeginPCall();
            // With self stored, Lua receives four parameters: self followed by the three callback
            // arguments.
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.Push(param1);
            base.func.Push(param2);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a log callback: two strings followed by a LogType.
    /// </summary>
    private class UnityEngine_Application_LogCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.Push(param1);
            // The LogType enum goes through Push like the strings. Its representation in Lua
            // depends on that overload.
            base.func.Push(param2);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.Push(param1);
            base.func.Push(param2);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards an audio sample buffer to Lua.
    /// </summary>
    private class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(float[] param0)
        {
            base.func.BeginPCall();
            // The float array is pushed as one argument. Only the array reference is passed here,
            // with no per-element copy in this method.
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(float[] param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards an audio position callback that carries one int.
    /// </summary>
    private class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0)
        {
            // Call(44) runs func(44).
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a RectTransform to Lua as the single argument, after self when one is stored.
    /// </summary>
    private class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.RectTransform param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.RectTransform param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Lets a Lua function validate input-field characters. It takes the text, an index and a
    /// character, and returns the character to use.
    /// </summary>
    private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public char Call(string param0, int param1, char param2)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.Push(param1);
            // The char is pushed as its integer code, so 'a' reaches Lua as 97.
            base.func.Push((int) param2);
            base.func.PCall();
            // The numeric result is converted through ushort to char. A Lua return of 65 comes
            // back as 'A', and returning the incoming code unchanged keeps the typed character.
            char ch1 = (char) ((ushort) base.func.CheckNumber());
            base.func.EndPCall();
            return ch1;
        }

        public char CallWithSelf(string param0, int param1, char param2)
        {
            // Pushes in the order self, text, index, code. The result is read before EndPCall, as
            // in Call.
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.Push(param1);
            base.func.Push((int) param2);
            base.func.PCall();
            char ch1 = (char) ((ushort) base.func.CheckNumber());
            base.func.EndPCall();
            return ch1;
        }
    }

    /// <summary>
    /// Parameterless wrapper for the canvas pre-render notification. It follows the same pattern as
    /// the other no-argument wrappers.
    /// </summary>
    private class UnityEngine_Canvas_WillRenderCanvases_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call()
        {
            base.func.Call();
        }

        public void CallWithSelf()
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Asks Lua for a string keyed by an int, for a scroll list's name callback.
    /// </summary>
    private class UnityEngine_UI_LoopScrollRect_prefabNameDelegate_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_UI_LoopScrollRect_prefabNameDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_UI_LoopScrollRect_prefabNameDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public string Call(int param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            // CheckString reads the Lua result as a string while the call is open. The value is
            // kept in a local so it can be returned after EndPCall.
            string str1 = base.func.CheckString();
            base.func.EndPCall();
            return str1;
        }

        public string CallWithSelf(int param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            string str1 = base.func.CheckString();
            base.func.EndPCall();
            return str1;
        }
    }

    /// <summary>
    /// Asks Lua for an int computed from an int, for a scroll list's count callback.
    /// </summary>
    private class UnityEngine_UI_LoopScrollRect_prefabCountDelegate_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_UI_LoopScrollRect_prefabCountDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_UI_LoopScrollRect_prefabCountDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public int Call(int param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            // The Lua number is cast to int, so a Lua return of 3 yields 3.
            int num1 = (int) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }

        public int CallWithSelf(int param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            // Reads the result in the same way as Call. The extra self push does not change which
            // value is read.
            int num1 = (int) base.func.CheckNumber();
            base.func.EndPCall();
            return num1;
        }
    }

    /// <summary>
    /// Asks Lua to supply a GameObject for a given int index.
    /// </summary>
    private class UnityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_UI_LoopScrollRect_itemInstanceDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public UnityEngine.GameObject Call(int param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            // CheckObject is given the GameObject type, and its result is then cast so the return
            // type matches the callback's signature.
            UnityEngine.GameObject obj2 = (UnityEngine.GameObject) base.func.CheckObject(typeof(UnityEngine.GameObject));
            base.func.EndPCall();
            return obj2;
        }

        public UnityEngine.GameObject CallWithSelf(int param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            UnityEngine.GameObject obj2 = (UnityEngine.GameObject) base.func.CheckObject(typeof(UnityEngine.GameObject));
            base.func.EndPCall();
            return obj2;
        }
    }

    /// <summary>
    /// Passes a GameObject back to Lua, after self when one is stored. Nothing is read back.
    /// </summary>
    private class UnityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_UI_LoopScrollRect_itemReleaseDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(UnityEngine.GameObject param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a UnityAction&lt;float&gt;.
    /// </summary>
    private class UnityEngine_Events_UnityAction_float_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(float param0)
        {
            base.func.BeginPCall();
            // The float is widened to double before pushing, as in the ease wrapper, so 0.25f
            // reaches Lua as 0.25.
            base.func.Push((double) param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(float param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push((double) param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards four strings in declaration order.
    /// </summary>
    private class UnityEngine_Events_UnityAction_string_string_string_string_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_string_string_string_string_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_string_string_string_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(string param0, string param1, string param2, string param3)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.Push(param1);
            base.func.Push(param2);
            base.func.Push(param3);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(string param0, string param1, string param2, string param3)
        {
            base.func.BeginPCall();
            // Lua receives five parameters: self followed by the four strings.
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.Push(param1);
            base.func.Push(param2);
            base.func.Push(param3);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a UnityAction&lt;bool&gt;. Call(false) runs func(false).
    /// </summary>
    private class UnityEngine_Events_UnityAction_bool_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_bool_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UnityEngine_Events_UnityAction_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(bool param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(bool param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a completion callback of an int and a string.
    /// </summary>
    private class Minevex_NetManager_Complete_Event : LuaInterface.LuaDelegate
    {
        public Minevex_NetManager_Complete_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public Minevex_NetManager_Complete_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(int param0, string param1)
        {
            base.func.BeginPCall();
            // The int is pushed before the string, so Call(200, "ok") runs func(200, "ok").
            base.func.Push(param0);
            base.func.Push(param1);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(int param0, string param1)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.Push(param1);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a SkeletonRenderer to Lua, using the typed Push overload rather than PushObject.
    /// </summary>
    private class SkeletonRenderer_SkeletonRendererDelegate_Event : LuaInterface.LuaDelegate
    {
        public SkeletonRenderer_SkeletonRendererDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public SkeletonRenderer_SkeletonRendererDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(SkeletonRenderer param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(SkeletonRenderer param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Its members are the same as the SkeletonRenderer wrapper above: one renderer argument,
    /// optionally preceded by self.
    /// </summary>
    private class UpdateBonesDelegate_Event : LuaInterface.LuaDelegate
    {
        public UpdateBonesDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public UpdateBonesDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(SkeletonRenderer param0)
        {
            base.func.BeginPCall();
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(SkeletonRenderer param0)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.Push(param0);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards an animation-state callback carrying the state and an int.
    /// </summary>
    private class Spine_AnimationState_StartEndDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_AnimationState_StartEndDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public Spine_AnimationState_StartEndDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.AnimationState param0, int param1)
        {
            base.func.BeginPCall();
            // The animation state goes through PushObject and the int through Push. Call(state, 2)
            // runs func(state, 2).
            base.func.PushObject(param0);
            base.func.Push(param1);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(Spine.AnimationState param0, int param1)
        {
            base.func.BeginPCall();
            base.func.Push(this.self);
            base.func.PushObject(param0);
            base.func.Push(param1);
            base.func.PCall();
            base.func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards an animation-state event callback: the state, an int and an event object.
    /// </summary>
    private class Spine_AnimationState_EventDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_AnimationState_EventDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }

        public Spine_AnimationState_EventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        public void Call(Spine.AnimationState param0, int param1, Spine.Event param2)
        {
            base.func.BeginPCall();
            base.func.PushObject(param0);
            base.func.Push(param1);
            // Both object arguments use PushObject and the int sits between them, matching the
            // declared parameter order.
            base.func.PushObject(param2);
            base.func.PCall();
            base.func.EndPCall();
        }

        public void CallWithSelf(Spine.AnimationState param0, int param1, Spine.Event param2)
        {
            base.func.BeginPCall();
            // Self comes first, so Lua receives (self, state, index, event).
            base.func.Push(this.self);
            base.func.PushObject(param0);
            base.func.Push(param1);
            base.func.PushObject(param2);
            base.func.PCall();
            base.func.EndPCall();
        }
    }
}
