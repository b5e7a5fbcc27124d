/*
 * Sets up, for each delegate type, how a Lua function becomes that delegate, how the type is
 * checked on the Lua stack and how it is pushed back, by filling DelegateTraits, TypeTraits and
 * StackTraits for that type. Nothing is registered until Init or Register runs.
 * RegisterLuaBinderDelegates runs first and gives a long list of types the general Create<T>,
 * which compiles an expression-tree lambda that boxes its arguments and hands them to a LuaEvent.
 * The EasyTouch gesture types are then registered again with the hand-written Check_, Push_ and
 * factory methods, bound to the shared factory instance; their delegates call a GestureEvent
 * subclass.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using LuaInterface;

public partial class DelegateFactory {
    /// <summary>
    /// The gesture factory, Check_ and Push_ methods are instance methods, so Register binds them
    /// to this single instance; it is created when the class is first used, before Register reads
    /// it.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    public DelegateFactory() {
    }
    /// <summary>
    /// Start-up entry point that fills the delegate converter table once via Register.
    /// </summary>
    public static void Init() {
        // Calling this again repeats every registration. For Check and Push the later plain
        // assignments simply replace the earlier values.
        Register();
    }

    /// <summary>
    /// Hands each delegate type's factory to DelegateTraits (which ToLua.CheckDelegate and the
    /// LuaBinder factories use), its type check to TypeTraits and its push to StackTraits.
    /// </summary>
    public static void Register() {
        // This must come first. The gesture types below are also in that list, and because Check
        // and Push are plain assignments, the values from these later calls are the ones that
        // remain.
        RegisterLuaBinderDelegates();
        // create is null here, so Register skips DelegateTraits.Init for this type. It keeps the
        // general Create<T> factory from the earlier list, and only its check and push are
        // replaced.
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>(null, factory.Check_HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler, factory.Push_HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler);
        // From here on each gesture type gets all three of its own members: the factory with the
        // null, plain and self-bound paths, plus matching Check_ and Push_ methods.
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

    /// <summary>
    /// The delegate types that LuaBinder and the wraps build from Lua functions, each with the general factory;
    /// a type with a factory of its own above registers it after these.
    /// </summary>
    static void RegisterLuaBinderDelegates() {
        Register<Common.Scheduler.OnTimeEvent>();
        Register<Common.TimerComponent.TimeDelegate>();
        // Getters return a value, so Create<T> routes them through LuaEvent.Invoke<R>. For
        // DOGetter<float>, R is float and the Lua result is read as a float.
        Register<DG.Tweening.Core.DOGetter<UnityEngine.Color>>();
        Register<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>();
        Register<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>();
        Register<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>();
        Register<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>();
        Register<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>();
        Register<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>();
        Register<DG.Tweening.Core.DOGetter<double>>();
        Register<DG.Tweening.Core.DOGetter<float>>();
        Register<DG.Tweening.Core.DOGetter<int>>();
        Register<DG.Tweening.Core.DOGetter<long>>();
        Register<DG.Tweening.Core.DOGetter<string>>();
        Register<DG.Tweening.Core.DOGetter<uint>>();
        Register<DG.Tweening.Core.DOGetter<ulong>>();
        // Setters return void, so their lambdas call LuaEvent.Call and never read a result; the
        // value being set arrives boxed as the only element of args.
        Register<DG.Tweening.Core.DOSetter<UnityEngine.Color>>();
        Register<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>();
        Register<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>();
        Register<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>();
        Register<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>();
        Register<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>();
        Register<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>();
        Register<DG.Tweening.Core.DOSetter<double>>();
        Register<DG.Tweening.Core.DOSetter<float>>();
        Register<DG.Tweening.Core.DOSetter<int>>();
        Register<DG.Tweening.Core.DOSetter<long>>();
        Register<DG.Tweening.Core.DOSetter<string>>();
        Register<DG.Tweening.Core.DOSetter<uint>>();
        Register<DG.Tweening.Core.DOSetter<ulong>>();
        Register<DG.Tweening.TweenCallback>();
        Register<EnhancedUI.EnhancedScroller.CellViewVisibilityChangedDelegate>();
        Register<EnhancedUI.EnhancedScroller.CellViewWillRecycleDelegate>();
        Register<EnhancedUI.EnhancedScroller.ScrollerScrolledDelegate>();
        Register<EnhancedUI.EnhancedScroller.ScrollerScrollingChangedDelegate>();
        Register<EnhancedUI.EnhancedScroller.ScrollerSnappedDelegate>();
        Register<EnhancedUI.EnhancedScroller.ScrollerTweeningChangedDelegate>();
        Register<Framework.ChatInterface.OnRecvPublicChatStruct>();
        Register<Framework.ChatInterface.OnRecvSystemMessage>();
        Register<Framework.DropObjectInterface.OnRecvDropObjectPickup>();
        Register<Framework.GameInterface.EntityUserSkillRequest>();
        Register<Framework.GameInterface.EntityUserSkillResponse>();
        Register<Framework.GameInterface.PlayerUserSkillRequest>();
        Register<Framework.GameInterface.PlayerUserSkillResponse>();
        Register<Framework.MovieAnimationStage.PlaybackDelegate>();
        Register<Framework.MovieAnimationStage.VoidDelegate>();
        Register<Framework.SkillInterface.EntityUserSkillRequest>();
        Register<Framework.SkillInterface.EntityUserSkillResponse>();
        Register<Framework.SkillInterface.PlayerUserSkillRequest>();
        Register<Framework.SkillInterface.PlayerUserSkillResponse>();
        Register<GameCore.MsgDispatcher.EventHandler>();
        Register<GameLogic.MovableSceneObject.MoveSpeedChangeCallback>();
        Register<GameLogic.PlayerAvatar.EntityFilter>();
        Register<GameState.Command.AnyCommand.CompleteCallback>();
        Register<GameState.Command.AnyCommand.UpdateCallback>();
        Register<GameState.GameModeManager.WaitPlayerInitDelegate>();
        // Several of these EasyTouch types, such as DoubleTap2FingersHandler and PinchHandler, are
        // registered again in Register with their own methods, which replace the check and push
        // set here.
        Register<HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.DragHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.EasyTouchIsReadyHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.OverUIElementHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.PinchHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.SwipeEnd2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.TwistHandler>();
        Register<HedgehogTeam.EasyTouch.EasyTouch.UIElementTouchUpHandler>();
        Register<Helpers.ResourceHelper.OnDownloadCallback>();
        Register<Helpers.ResourceHelper.OnHttpReceivedCallback>();
        Register<Loaders.LoadAssetCallback<SpriteAnimation>>();
        Register<Loaders.LoadAssetCallback<UnityEngine.GameObject>>();
        Register<Loaders.LoadAssetRefCallback<UnityEngine.GameObject>>();
        Register<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>();
        Register<Loaders.LoadSpawnPoolCallback>();
        Register<Loaders.NeedDownloadCallback>();
        Register<Lua.EnhancedScrollerLua.GetCellHeight>();
        Register<Lua.EnhancedScrollerLua.GetPrefabIndex>();
        Register<Lua.UIManager.GameObjectLoaded>();
        Register<Lua.UIManager.VELNOZOWindowLuaLoaded>();
        Register<NetWorkUnit.NetAttributeBase.OnFloatChangeEVT>();
        Register<NetWorkUnit.NetAttributeBase.OnIntChangeEVT>();
        Register<NetWorkUnit.NetAttributeBase.OnLongChangeEVT>();
        Register<NetWorkUnit.NetAttributeBase.OnStringChangeEVT>();
        Register<NetWorkUnit.NetAttributeBase.OnUIntChangeEVT>();
        Register<NetWorkUnit.NetAttributeBase.OnUlongChangeEVT>();
        Register<NetWorkUnit.NetworkManagerBase.OnSocketCommunicateDelegate>();
        Register<NetWorkUnit.NetworkManagerBase.OnSocketErrorEventDelegate>();
        Register<NetWorkUnit.NetworkManagerBase.OnSocketTimeoutDelegate>();
        Register<PointerDelegate>();
        // System.Action has no parameters, so the args array is empty and Begin pushes only self
        // when one is bound.
        Register<System.Action>();
        Register<System.Action<Framework.StorySystem.eStoryState>>();
        Register<System.Action<UnityEngine.GameObject>>();
        Register<System.Action<float, string, float>>();
        Register<System.Action<int, int>>();
        Register<System.Action<int>>();
        Register<System.Action<string, int, int>>();
        Register<System.Action<string, int>>();
        Register<System.Action<string, string>>();
        Register<System.Action<string>>();
        // Comparison<int> returns int, so the call goes through Invoke<int>. With a null func the
        // delegate returns default(int), which is 0.
        Register<System.Comparison<int>>();
        Register<System.Predicate<int>>();
        Register<TouchEvent.TouchEventListener>();
        Register<UnityEngine.Application.AdvertisingIdentifierCallback>();
        Register<UnityEngine.Application.LogCallback>();
        Register<UnityEngine.AudioClip.PCMReaderCallback>();
        Register<UnityEngine.AudioClip.PCMSetPositionCallback>();
        Register<UnityEngine.Canvas.WillRenderCanvases>();
        Register<UnityEngine.Events.UnityAction>();
        Register<UnityEngine.Events.UnityAction<UnityEngine.GameObject>>();
        Register<UnityEngine.Events.UnityAction<bool>>();
        Register<UnityEngine.Events.UnityAction<float>>();
        Register<UnityEngine.Events.UnityAction<int, int, int>>();
        Register<UnityEngine.Events.UnityAction<int, long, long>>();
        Register<UnityEngine.Events.UnityAction<int, uint, uint>>();
        Register<UnityEngine.Events.UnityAction<int, ulong, ulong>>();
        Register<UnityEngine.Events.UnityAction<int>>();
        Register<UnityEngine.Events.UnityAction<string, string>>();
        Register<UnityEngine.RectTransform.ReapplyDrivenProperties>();
        Register<UnityEngine.UI.InputField.OnValidateInput>();
        Register<VELNOZO.BaseScrollView.BindDataDelegate>();
        Register<VELNOZO.CSUISkillSlot.OnCoolDownEndHandler>();
        Register<VELNOZO.OnPointerEventDelegate>();
        Register<VELNOZO.OnSlotEventDelegate>();
        Register<VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate>();
        Register<VELNOZO.UIMapSystem.UIAreaMapItem.OnFlyBtnClickDelegate>();
        Register<VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick>();
        Register<VELNOZO.VELNOZOListView.OnItemClippedDelegate>();
        Register<VELNOZO.VELNOZOListView.OnItemRefreshDelegate>();
        Register<VELNOZO.VELNOZOProgressbarBase.OnFinishDelegate>();
        Register<VELNOZO.VELNOZOProgressbarBase.OnSlowBarProcessFinishedDelegate>();
        Register<VELNOZO.VELNOZOProgressbarBase.OnValueChangeDelegate>();
        Register<WebHelper.BestHTTPRequestText.OnReceivedCallback>();
        Register<WebHelper.OnProgressDelegate>();
    }

    /// <summary>
    /// The check lambda closes over typeof(T), so each closed generic type such as
    /// DOGetter&lt;int&gt; is checked against itself. Push casts to Delegate in the same way as the
    /// hand-written Push_ methods.
    /// </summary>
    static void Register<T>() where T : Delegate {
        Register<T>(Create<T>, (L, pos) => TypeChecker.CheckDelegateType(typeof(T), L, pos), (L, o) => ToLua.Push(L, (Delegate)o));
    }

    /// <summary>
    /// Builds a T that calls func with its arguments (after self, when flag is set) and returns the
    /// function's first result as T's return type. A null func gives a T that does nothing.
    /// </summary>
    static T Create<T>(LuaFunction func, LuaTable self, bool flag) where T : Delegate {
        // Every delegate type declares Invoke, and its parameters and return type define the
        // signature the compiled lambda must match.
        MethodInfo invoke = typeof(T).GetMethod("Invoke");
        // There is one parameter expression per Invoke parameter, with the same type and name,
        // because Expression.Lambda<T> accepts only a parameter list that matches T exactly.
        ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
        if (func == null) {
            // For a void return type, Expression.Default yields an empty body, so the delegate
            // does nothing. Otherwise it returns the type's default value, such as 0 for int or
            // null for string, and Lua is never called.
            return Expression.Lambda<T>(Expression.Default(invoke.ReturnType), parameters).Compile();
        }
        // self is kept only when flag is true. Otherwise it is null, and Begin then pushes only
        // the arguments.
        LuaEvent target = new LuaEvent(func, flag ? self : null);
        // A fresh object[] is built on each call, with every parameter converted to object and
        // value types boxed. For Action<string, int> called as (s, 5), args is { s, boxed 5 }.
        Expression args = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
        // The choice follows the return type. Void goes to Call, and anything else goes to the
        // generic Invoke with R set to that type, so the body's type matches what T returns.
        Expression call = invoke.ReturnType == typeof(void)
            ? Expression.Call(Expression.Constant(target), "Call", null, args)
            : Expression.Call(Expression.Constant(target), "Invoke", new[] { invoke.ReturnType }, args);
        // Each Create call compiles a new lambda; nothing is cached in this method, so delegates
        // built from the same function are separate objects.
        T d = Expression.Lambda<T>(call, parameters).Compile();
        // d.Method exists only once the lambda is compiled, so this assignment has to come after
        // Compile. It stores the compiled lambda's MethodInfo, not LuaEvent.Call or Invoke.
        target.method = d.Method;
        return d;
    }

    /// <summary>
    /// What a delegate from the general factory calls: the function with the arguments, or, with
    /// self bound, the function as a method of that table.
    /// </summary>
    class LuaEvent : LuaDelegate {
        /// <summary>
        /// func and self are passed to the LuaDelegate base, and Call, Invoke and Begin read them
        /// from there.
        /// </summary>
        public LuaEvent(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Used for void delegates: the Lua function runs in protected mode and EndPCall closes the
        /// call without reading any result.
        /// </summary>
        public void Call(object[] args) {
            Begin(args);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The result is read with CheckValue between PCall and EndPCall, in the same opened call,
        /// and only then is the call closed.
        /// </summary>
        public R Invoke<R>(object[] args) {
            Begin(args);
            func.PCall();
            R result = func.CheckValue<R>();
            func.EndPCall();
            return result;
        }

        /// <summary>
        /// self is pushed before the arguments, so the Lua function receives the table as its first
        /// parameter, and the arguments follow in the delegate's parameter order.
        /// </summary>
        void Begin(object[] args) {
            func.BeginPCall();
            if (self != null) {
                func.Push(self);
            }
            foreach (object arg in args) {
                func.Push(arg);
            }
        }
    }

    /// <summary>
    /// With a null create, DelegateTraits is left as it was, while check and push are always
    /// assigned. Calling this again for the same T therefore replaces the earlier check and push.
    /// </summary>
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
        /// <summary>
        /// All gesture _Event classes share this behaviour; the flag passed to the factory decides
        /// which of the two methods the delegate is bound to.
        /// </summary>
        public GestureEvent(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// This path ignores self even if one was stored, and calls the function with the gesture
        /// as its only argument.
        /// </summary>
        public void Call(HedgehogTeam.EasyTouch.Gesture param0) {
            func.Call(param0);
        }

        /// <summary>
        /// The sequence is written out so self can be pushed ahead of the gesture, which lets the
        /// Lua function take the table as its first parameter, as a method would. Nothing is read
        /// back before EndPCall.
        /// </summary>
        public void CallWithSelf(HedgehogTeam.EasyTouch.Gesture param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Each subclass only forwards its constructor. self defaults to null, which the factory's
    /// flag-false path relies on when it passes only func.
    /// </summary>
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
