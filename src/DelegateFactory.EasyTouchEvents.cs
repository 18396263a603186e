public static partial class DelegateFactory {
    private partial class HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Only the table-taking constructor is declared for this class. Both values go to
        /// LuaDelegate, which keeps them in the func and self fields that Call and CallWithSelf
        /// read.
        /// </summary>
        public HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Hands a double-tap Gesture to the Lua function as its only argument. The four steps must
        /// stay in this order: BeginPCall prepares the Lua stack for a protected call, every value
        /// pushed after it becomes an argument, PCall runs the function, and EndPCall resets the
        /// stack and drops anything the function returned.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // PushObject is used instead of a typed Push overload because Gesture is a C# class,
            // so Lua gets it as userdata and can read the gesture's members through the binding.
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Form for method-style Lua handlers, written as table:method(gesture), which need their
        /// table as the first argument.
        /// </summary>
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            // Self must be pushed before the gesture, because swapping the two pushes would give
            // Lua the gesture as self. The cast to LuaBaseRef selects the Push overload for Lua
            // references, so the Lua table itself reaches the function rather than a userdata
            // wrapping the C# LuaTable object.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps the long-tap-start callback in the same way as the double-tap class: one Gesture goes
    /// in and nothing comes back to C#.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// The one-argument form attaches no table, so an instance built with it should be invoked
        /// through Call.
        /// </summary>
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        /// <summary>
        /// The two-argument form stores the table that CallWithSelf pushes ahead of the gesture.
        /// </summary>
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// PCall runs in protected mode, so a Lua error does not unwind the native stack. It comes
        /// back as an exception from PCall, and nothing in this method catches it, so it propagates
        /// to whatever raised the gesture event.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Lua sees two parameters here. For example, with function Panel:OnLongTapStart(g), Panel
        /// is the stored table and g is the gesture.
        /// </summary>
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the long-tap callback. Like the other wrappers it holds no state of its own
    /// beyond the func and self kept by LuaDelegate.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// No argument count is passed. PCall counts the values pushed since BeginPCall, here one,
        /// so a Lua function declared as (gesture) gets it, and any further Lua parameters are nil.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Two values reach Lua here, the table and then the gesture, so the count PCall works out
        /// is 2.
        /// </summary>
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the long-tap-end Gesture callback. It has the same two constructors and the same
    /// two call paths as its neighbours.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            // EndPCall has to follow PCall even when the Lua function returns values. Without it
            // the stack top would stay where the call left it, and the next call on the same
            // LuaState would start from the wrong position.
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// The drag-start wrapper begins a run of classes whose bodies match line for line. Each
    /// EasyTouch delegate type has its own class here, so a change to how one gesture is forwarded
    /// must be made in every class that should get it.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// The Lua function's return values are never read: EndPCall drops them and the method is
        /// void, so a handler cannot report anything back to EasyTouch through this path.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the drag-update callback. The same func and self serve both Call and
    /// CallWithSelf.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_DragHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// The stored table is pushed on every call, so a handler written with a colon always finds
        /// its own table in self, even when EasyTouch invokes it repeatedly during a drag.
        /// </summary>
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the drag-end callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// It follows the same begin, push, call and end order as the drag-start and drag-update
        /// forms, so one Lua handler signature can serve all three if the script wants.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the swipe-start callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Each call opens and closes its own protected call, so no stack state carries over from
        /// one gesture event to the next.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the swipe-update callback. The pushed Gesture is the instance the EasyTouch
    /// delegate received, passed on unchanged.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// The table goes first and the gesture second. A Lua handler declared as function(self, g)
        /// without colon syntax receives the same two values.
        /// </summary>
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the swipe-end callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger touch-start callback. The signature is still a single Gesture, so
    /// two-finger data reaches Lua only through that object's members.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Exactly one value is pushed between BeginPCall and PCall, so the Lua side gets one
        /// argument.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger touch-down callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// The table-first push order here matches every other CallWithSelf in this class set, so
        /// Lua handlers can be written to a single convention.
        /// </summary>
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger touch-up callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger simple-tap callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// A Lua error raised during this call surfaces as an exception at PCall. The EndPCall on
        /// the following line then does not run in this method.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger double-tap callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger long-tap-start callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger long-tap callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Both methods read the same func. The choice between them decides only whether the table
        /// is sent as an extra leading argument.
        /// </summary>
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger long-tap-end callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the twist callback. Any angle or rotation data reaches Lua only through the
    /// pushed Gesture, since nothing else is sent.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the twist-end callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the pinch callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the pinch-in callback. It is kept separate from the general pinch wrapper
    /// because each delegate type gets its own class, even though the bodies match.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the pinch-out callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the pinch-end callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger drag-start callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger drag callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger drag-end callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger swipe-start callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger swipe callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the two-finger swipe-end callback.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a callback that takes no arguments, unlike the gesture wrappers above.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// With no arguments to push, Call uses LuaFunction.Call, which does the begin, call and
        /// end steps itself.
        /// </summary>
        public void Call() {
            func.Call();
        }
        /// <summary>
        /// This form cannot use that shortcut because it must push the table. It therefore spells
        /// out the four steps, and self becomes the only argument.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for a callback that passes a Gesture when the touch is over a UI element.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for the UI-element touch-up callback. It has the same shape as the gesture wrappers:
    /// one Gesture is pushed with PushObject.
    /// </summary>
    private class HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event : LuaInterface.LuaDelegate {
        public HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        public HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        public void Call(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a two-parameter UnityAction of bool and string, so each call pushes two plain values
    /// instead of a Gesture.
    /// </summary>
    private class UnityEngine_Events_UnityAction_bool_string_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_bool_string_Event(LuaInterface.LuaFunction func):base(func) {}
        public UnityEngine_Events_UnityAction_bool_string_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// Arguments are pushed in declaration order, so Lua gets the bool first and the string
        /// second. The typed Push overloads turn them into a Lua boolean and a Lua string rather
        /// than userdata.
        /// </summary>
        public void Call(bool arg0,string arg1) {
            func.BeginPCall();
            func.Push(arg0);
            func.Push(arg1);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(bool arg0,string arg1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            // With the table in front, a Lua method sees (self, flag, text), three arguments in
            // all. For example, CallWithSelf(true, "ok") calls the function with the table, true
            // and "ok".
            func.Push(arg0);
            func.Push(arg1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a one-parameter Action of string.
    /// </summary>
    private class System_Action_string_Event : LuaInterface.LuaDelegate {
        public System_Action_string_Event(LuaInterface.LuaFunction func):base(func) {}
        public System_Action_string_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
        /// <summary>
        /// The string goes through the typed Push overload, so the Lua function receives a Lua
        /// string as its single argument.
        /// </summary>
        public void Call(string arg0) {
            func.BeginPCall();
            func.Push(arg0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(string arg0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            // The argument count is 2 here: the table first, then the string.
            func.Push(arg0);
            func.PCall();
            func.EndPCall();
        }
    }
    private partial class UnityEngine_Video_VideoPlayer_EventHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// The one-argument constructor stores only the Lua function for this VideoPlayer event
        /// wrapper.
        /// </summary>
        public UnityEngine_Video_VideoPlayer_EventHandler_Event(LuaInterface.LuaFunction func):base(func) {}
        /// <summary>
        /// The two-argument constructor also stores the table that a self-passing call would push
        /// first. Both constructors go straight to LuaDelegate.
        /// </summary>
        public UnityEngine_Video_VideoPlayer_EventHandler_Event(LuaInterface.LuaFunction func,LuaInterface.LuaTable self):base(func,self) {}
    }
}
