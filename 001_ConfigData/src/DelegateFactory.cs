using System;
using LuaInterface;

public partial class DelegateFactory {
    static DelegateFactory factory = new DelegateFactory();

    public DelegateFactory() {
    }
    /// <summary>
    /// Start-up entry point that fills the delegate converter table once via Register.
    /// </summary>
    public static void Init() {
        Register();
    }

    /// <summary>
    /// Hands each delegate type's factory to DelegateTraits (which ToLua.CheckDelegate and the
    /// LuaBinder factories use), its type check to TypeTraits and its push to StackTraits.
    /// </summary>
    public static void Register() {
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>(null, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_TwistHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_TwistHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_TwistHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_PinchHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_PinchHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_PinchHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler);
        Register<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>(factory.HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler);
    }

    static void Register<T>(DelegateTraits<T>.DelegateCreate create, Func<IntPtr, int, bool> check, Action<IntPtr, T> push) {
        if (create != null) {
            DelegateTraits<T>.Init(create);
        }
        TypeTraits<T>.Check = check;
        StackTraits<T>.Push = push;
    }

    /// <summary>
    /// What a gesture handler built from a Lua function calls: the function with the gesture, or,
    /// with self bound, the function as a method of that table.
    /// </summary>
    class GestureEvent : LuaDelegate {
        public GestureEvent(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(HedgehogTeam.EasyTouch.Gesture param0) {
            func.Call(param0);
        }

        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_TwistHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_PinchHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }

    class HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event : GestureEvent {
        public HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler_Event(LuaFunction func, LuaTable self = null) : base(func, self) { }
    }
}
