public static partial class DelegateFactory {
    /// <summary>
    /// Builds an EasyTouch DragHandler for a Lua callback and picks one of three targets from func
    /// and flag. The result is typed as System.Delegate, so the caller must cast it back to
    /// DragHandler. A cast to any other handler type throws InvalidCastException even where the
    /// parameter lists match, because distinct delegate types are not interchangeable.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_DragHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The comparison goes through the LuaBaseRef type, not LuaFunction. Whatever equality
        // LuaBaseRef defines, or plain reference equality if it defines none, decides whether func
        // counts as absent.
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // With no function, the result is a handler that ignores its one argument and does
          // nothing, rather than null. A caller can invoke or subscribe it without a null check.
          // self and flag play no part on this path.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragHandler((HedgehogTeam.EasyTouch.EasyTouch.DragHandler) (param0 => {}));
        }
        // flag alone picks the binding. When it is false, self is never handed to the event
        // object, even if the caller passed a table.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event(func).Call);
        // With flag true, self is passed on without any check, so a null self reaches the event
        // object as null. CallWithSelf becomes the delegate's method.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Same three-way choice, for DragEndHandler. Each call builds a fresh event object, so two
    /// calls with the same func yield delegates with different targets. Delegate equality compares
    /// target and method, so unsubscribing with a newly built delegate removes nothing; the value
    /// returned at subscription time has to be kept for removal.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The placeholder's parameter type comes from the DragEndHandler cast around the lambda,
          // so the lambda needs no declared types.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler((HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler) (param0 => {}));
        }
        // Example: func set, flag false, self a table. The event object is built from func only,
        // and the table is dropped.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// SwipeStartHandler version. Trace with func set, flag true and self a table t: the null test
    /// fails, the flag test fails, and the event object is built from func and t. Its CallWithSelf
    /// is bound as the handler.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler((HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler) (param0 => {}));
        }
        // Call and CallWithSelf are bound as method groups. Their signatures must fit
        // SwipeStartHandler, which is why each factory pairs a handler type with the event class
        // of the matching name.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// SwipeHandler version. The factory keeps no static state, so its result depends only on the
    /// three arguments. Calling it twice with identical arguments gives two separate delegates.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // A non-null result holds even when no script function was supplied, so callers that
          // test the returned delegate for null never see the no-function case.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler((HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// SwipeEndHandler version. When func is null, flag is never read, so a true flag with a null
    /// func still yields the do-nothing handler rather than a self-bound one.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler((HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler) (param0 => {}));
        }
        // Only the single-argument constructor of the event class is used here, so this branch is
        // the only one that never touches self.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// TouchStart2FingersHandler version. The first matching branch wins, in this order: no
    /// function, then flag false, then flag true. There are exactly three possible outcomes.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler) (param0 => {}));
        }
        // Without the flag, the handler is bound to Call on an event object holding only func.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// TouchDown2FingersHandler version. Renaming either the handler type or the event class in any
    /// branch breaks the method-group conversion unless both are changed together.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler) (param0 => {}));
        }
        // A false flag wins over a supplied self. Passing a table does not by itself select the
        // self-bound form.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// TouchUp2FingersHandler version, following the same null, flag and self rules as the
    /// factories above.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The do-nothing placeholder is a distinct handler per factory call, never shared across
          // handler types, since each is constructed as its own delegate type.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// SimpleTap2FingersHandler version. The bool decides between Call and CallWithSelf; whether
    /// self is null or not has no effect on that choice.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(func).Call);
        // Both func and self are handed to the same event object here, so the returned delegate
        // keeps both reachable for as long as it stays subscribed.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// DoubleTap2FingersHandler version. Example with func set and flag true: the result's target
    /// is a new event object and its method is CallWithSelf.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler) (param0 => {}));
        }
        // With flag false, the event object is built from func alone, and self is ignored.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// LongTapStart2FingersHandler version. Every path constructs a new
    /// LongTapStart2FingersHandler, so the returned object's runtime type is always that handler
    /// type.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The no-function path returns a handler that discards its argument.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// LongTap2FingersHandler version. A caller wanting the plain binding must pass flag false; a
    /// null self with flag true still takes the self path.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(func).Call);
        // self travels with func into the event object only on this branch.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// LongTapEnd2FingersHandler version, using the same three-way selection with no checks beyond
    /// the null test on func.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler) (param0 => {}));
        }
        // The plain binding keeps only func in the event object, so nothing ties this handler to a
        // Lua table.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// TwistHandler version. Handing the result to a parameter of another handler type requires the
    /// matching factory instead; casting this result to that type fails.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TwistHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TwistHandler((HedgehogTeam.EasyTouch.EasyTouch.TwistHandler) (param0 => {}));
        }
        // Trace with func set and flag false: the event object is built from func only, and its
        // Call method is bound.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TwistHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TwistHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// TwistEndHandler version. The object built as the target is created here and referenced only
    /// by the returned delegate.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // The placeholder keeps an end-of-gesture subscription harmless when no script function
          // exists.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler((HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// PinchHandler version. func is tested once at entry, and the later branches assume it is
    /// non-null.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_PinchHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchHandler((HedgehogTeam.EasyTouch.EasyTouch.PinchHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(func).Call);
        // With flag true, both references are stored in the event object before binding.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// PinchInHandler version. Equal arguments on two calls still give unequal delegates, each with
    /// its own target.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler((HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler) (param0 => {}));
        }
        // Without the flag, only func is given to the event object.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// PinchOutHandler version. The return type is System.Delegate, so a direct subscription needs
    /// an explicit cast to PinchOutHandler.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler((HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(func).Call);
        // The self-bound variant, chosen solely by flag being true.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// PinchEndHandler version. A null func makes every other argument irrelevant.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler((HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler) (param0 => {}));
        }
        // Call is used whenever flag is false, with self discarded.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// DragStart2FingersHandler version. The handler type and the event class share a name here,
    /// and both must change together in any edit.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler) (param0 => {}));
        }
        // The single-argument event object is built only when flag is false.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Drag2FingersHandler version. Which of the three outcomes occurs depends only on func's null
    /// test and flag.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          // Because the fallback is a callable handler, invoking it during a gesture performs no
          // work.
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// DragEnd2FingersHandler version. To unsubscribe later, keep the delegate returned here; a
    /// delegate from a fresh call will not match it.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event(func).Call);
        // Passing both func and self routes the binding to CallWithSelf.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// SwipeStart2FingersHandler version. self is used only when flag is true and func is non-null;
    /// in every other case it is unused.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler) (param0 => {}));
        }
        // Trace with flag false and self null: the event object is built from func alone, the same
        // as when self is a table.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// Swipe2FingersHandler version, following the same selection order: null func, then flag
    /// false, then flag true.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler) (param0 => {}));
        }
        // Call becomes the target method whenever the flag is off.
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event(func).Call);
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event(func, self).CallWithSelf);
    }

    /// <summary>
    /// SwipeEnd2FingersHandler version. As in every factory here, the caller receives a non-null
    /// delegate whose runtime type is this handler type.
    /// </summary>
    public static System.Delegate HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if ((LuaInterface.LuaBaseRef)func == (LuaInterface.LuaBaseRef)null)
        {
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler((HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler) (param0 => {}));
        }
        if (!flag)
          return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event(func).Call);
        // With flag true, the event object gets func and self, and CallWithSelf is bound.
        return (System.Delegate) new HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler(new DelegateFactory.HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event(func, self).CallWithSelf);
    }
}
