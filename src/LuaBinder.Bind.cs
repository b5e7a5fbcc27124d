/*
 * Fills a Lua state with C# type wrappers and delegate constructors from a single iterator method.
 * It builds a tree of Lua modules from paired BeginModule/EndModule calls that all sit under one
 * root module. Each wrap's static Register(L) adds its type to whichever module is open at that
 * moment, and RegFunction binds a named C# function into that same module. Yields of
 * Yielders.EndOfFrame split the body into steps, so the caller must keep advancing the enumerator
 * until it ends; only then is every module filled and closed. After the tree is closed,
 * RenderTexture goes onto the preload list and the elapsed real time is logged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public static partial class LuaBinder
{
    /// <summary>
    /// Because this is an iterator, none of the body runs when Bind is called; it runs only as the
    /// enumerator is advanced, one segment per step between yields. There are seven yields, so a
    /// caller that drives it to the end takes eight steps. Any Lua code that reads these bindings
    /// should wait until the enumerator is exhausted, since before that some modules are only
    /// partly filled.
    /// </summary>
    public static IEnumerator Bind(LuaState L)
    {
        // Read on the first step, not when Bind is called. Because the timer keeps running through
        // every suspended yield, the logged cost is wall-clock time across all steps. For example,
        // a start at 3.20 s and an end at 3.45 s logs 0.25 s, even if most of that time was spent
        // waiting between steps.
        float t = Time.realtimeSinceStartup;
        // Opens the root module that holds everything below. It stays open across every yield and
        // is closed only by the last EndModule before the preload block, so each later BeginModule
        // has to be matched by exactly one EndModule before that point.
        L.BeginModule(null);
        // These wraps are registered straight into the root. The RectTransform wrap is one of them
        // even though its name carries the UnityEngine prefix, which puts it outside the
        // UnityEngine module opened further down.
        LuaInterface_DebuggerWrap.Register(L);
        UnityEngine_RectTransformWrap.Register(L);
        BlockEventListenerWrap.Register(L);
        NonBlockEventListenerWrap.Register(L);
        ImageExWrap.Register(L);
        SpriteAnimationPlayerWrap.Register(L);
        // RegFunction binds the C# method under the given Lua name in the module that is current.
        // Here that is the root, so this name sits next to the root-level type wraps rather than
        // inside any namespace module.
        L.RegFunction("PointerDelegate", PointerDelegate);
        // This UI module is opened directly under the root, so it is a sibling of UnityEngine and
        // not nested in it. The UI wraps registered here therefore land in a different table from
        // the UnityEngine.UI module opened later.
        L.BeginModule("UI");
        UnityEngine_UI_TextWrap.Register(L);
        UnityEngine_UI_ButtonWrap.Register(L);
        UnityEngine_UI_ScrollRectWrap.Register(L);
        UnityEngine_UI_InputFieldWrap.Register(L);
        UnityEngine_UI_ImageWrap.Register(L);
        UnityEngine_UI_HorizontalLayoutGroupWrap.Register(L);
        UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
        UnityEngine_UI_GridLayoutGroupWrap.Register(L);
        UnityEngine_UI_ToggleWrap.Register(L);
        UnityEngine_UI_ToggleGroupWrap.Register(L);
        UnityEngine_UI_SliderWrap.Register(L);
        // Closes the root-level UI module. The current module is the root again before UnityEngine
        // opens.
        L.EndModule();
        // UnityEngine stays open across the next two yields and through all of its nested
        // submodules, up to the EndModule just before TMPro.
        L.BeginModule("UnityEngine");
        UnityEngine_SpriteWrap.Register(L);
        UnityEngine_CanvasGroupWrap.Register(L);
        UnityEngine_CanvasWrap.Register(L);
        UnityEngine_ComponentWrap.Register(L);
        UnityEngine_TransformWrap.Register(L);
        UnityEngine_RectWrap.Register(L);
        UnityEngine_BehaviourWrap.Register(L);
        UnityEngine_MonoBehaviourWrap.Register(L);
        UnityEngine_GameObjectWrap.Register(L);
        UnityEngine_TrackedReferenceWrap.Register(L);
        UnityEngine_ApplicationWrap.Register(L);
        UnityEngine_PhysicsWrap.Register(L);
        UnityEngine_ColliderWrap.Register(L);
        UnityEngine_TimeWrap.Register(L);
        UnityEngine_TextureWrap.Register(L);
        // First suspension point. Control returns to the caller with the root and UnityEngine
        // modules still open, and the next step resumes registering into UnityEngine exactly where
        // it stopped.
        yield return Yielders.EndOfFrame;
        UnityEngine_Texture2DWrap.Register(L);
        UnityEngine_ShaderWrap.Register(L);
        UnityEngine_RendererWrap.Register(L);
        UnityEngine_WWWWrap.Register(L);
        UnityEngine_ScreenWrap.Register(L);
        UnityEngine_CameraClearFlagsWrap.Register(L);
        UnityEngine_AudioClipWrap.Register(L);
        UnityEngine_AssetBundleWrap.Register(L);
        UnityEngine_ParticleSystemWrap.Register(L);
        UnityEngine_AsyncOperationWrap.Register(L);
        UnityEngine_LightTypeWrap.Register(L);
        UnityEngine_SleepTimeoutWrap.Register(L);
        UnityEngine_AnimatorWrap.Register(L);
        UnityEngine_InputWrap.Register(L);
        UnityEngine_SkinnedMeshRendererWrap.Register(L);
        UnityEngine_SpaceWrap.Register(L);
        UnityEngine_MeshRendererWrap.Register(L);
        UnityEngine_QualitySettingsWrap.Register(L);
        UnityEngine_RenderSettingsWrap.Register(L);
        UnityEngine_ResourcesWrap.Register(L);
        // This UI is nested inside UnityEngine and holds the UI base classes. The concrete
        // controls went into the root-level UI module earlier, so the two groups end up in
        // separate tables.
        L.BeginModule("UI");
        UnityEngine_UI_GraphicRaycasterWrap.Register(L);
        UnityEngine_UI_MaskableGraphicWrap.Register(L);
        UnityEngine_UI_GraphicWrap.Register(L);
        UnityEngine_UI_SelectableWrap.Register(L);
        UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
        UnityEngine_UI_LayoutGroupWrap.Register(L);
        // Single-item submodules such as ScrollRect, Toggle, Slider and Button take the nested
        // enum or event type of the control with the same name. Each is opened and closed right
        // away, so the current module is UnityEngine.UI again after every pair.
        L.BeginModule("ScrollRect");
        UnityEngine_UI_ScrollRect_MovementTypeWrap.Register(L);
        L.EndModule();
        L.BeginModule("Toggle");
        UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Slider");
        UnityEngine_UI_Slider_SliderEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("Button");
        UnityEngine_UI_Button_ButtonClickedEventWrap.Register(L);
        L.EndModule();
        // InputField gets only a function binding and no type wrap at this level. The InputField
        // wrap itself was registered in the root-level UI module.
        L.BeginModule("InputField");
        L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
        L.EndModule();
        // Closes UnityEngine.UI, so the Events module that follows is opened directly under
        // UnityEngine.
        L.EndModule();
        // UnityEngine.Events holds the UnityEvent wraps and the UnityAction constructors. It stays
        // open across the yield inside it.
        L.BeginModule("Events");
        UnityEngine_Events_UnityEventWrap.Register(L);
        UnityEngine_Events_UnityEvent_floatWrap.Register(L);
        // Second suspension point, taken in the middle of the Events module. When the caller
        // resumes, UnityEventBase and the remaining entries are added to the same
        // UnityEngine.Events table.
        yield return Yielders.EndOfFrame;
        UnityEngine_Events_UnityEventBaseWrap.Register(L);
        UnityEngine_Events_UnityEvent_boolWrap.Register(L);
        // Each UnityAction name ends in its parameter types joined by underscores. For example,
        // UnityAction_int_int_int is bound to the function for the three-int form, and plain
        // UnityAction is bound to the form with no parameters.
        L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
        L.RegFunction("UnityAction_bool", UnityEngine_Events_UnityAction_bool);
        L.RegFunction("UnityAction_float", UnityEngine_Events_UnityAction_float);
        L.RegFunction("UnityAction_int", UnityEngine_Events_UnityAction_int);
        L.RegFunction("UnityAction_string_string", UnityEngine_Events_UnityAction_string_string);
        L.RegFunction("UnityAction_int_int_int", UnityEngine_Events_UnityAction_int_int_int);
        L.RegFunction("UnityAction_int_uint_uint", UnityEngine_Events_UnityAction_int_uint_uint);
        L.RegFunction("UnityAction_int_long_long", UnityEngine_Events_UnityAction_int_long_long);
        L.RegFunction("UnityAction_int_ulong_ulong", UnityEngine_Events_UnityAction_int_ulong_ulong);
        L.RegFunction("UnityAction_UnityEngine_GameObject", UnityEngine_Events_UnityAction_UnityEngine_GameObject);
        L.EndModule();
        // Two levels are opened here and closed by two EndModules in a row. The Director wrap
        // lands in UnityEngine.Experimental.Director.
        L.BeginModule("Experimental");
        L.BeginModule("Director");
        UnityEngine_Experimental_Director_DirectorPlayerWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("EventSystems");
        UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
        UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
        UnityEngine_EventSystems_EventTriggerWrap.Register(L);
        L.EndModule();
        // The UnityEngine.RectTransform module created here holds only the ReapplyDrivenProperties
        // binding. The RectTransform type wrap was registered at the root, not inside this module.
        L.BeginModule("RectTransform");
        L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
        L.EndModule();
        L.BeginModule("Canvas");
        L.RegFunction("WillRenderCanvases", UnityEngine_Canvas_WillRenderCanvases);
        L.EndModule();
        // Application takes two callback bindings. The Application wrap registered earlier under
        // UnityEngine and this same-named submodule both sit inside UnityEngine.
        L.BeginModule("Application");
        L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
        L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
        L.EndModule();
        L.BeginModule("AudioClip");
        L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
        L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
        L.EndModule();
        // Closes UnityEngine, so TMPro, CS and every module after them are opened directly under
        // the root.
        L.EndModule();
        L.BeginModule("TMPro");
        TMPro_TMP_TextWrap.Register(L);
        L.EndModule();
        // Everything up to the EndModule after the yield at 267 goes into CS, whatever namespace
        // prefix the wrap name carries, such as VELNOZO_, GameLogic_ or
        // UnityEngine_RectTransformUtility.
        L.BeginModule("CS");
        Lua_LuaHelperWrap.Register(L);
        Lua_UIHelperWrap.Register(L);
        Lua_UIManagerWrap.Register(L);
        Lua_VELNOZOWindowLuaWrap.Register(L);
        Lua_VELNOZOWindowLua3DViewWrap.Register(L);
        Lua_NetworkHelperWrap.Register(L);
        Lua_EnhancedScrollerCellViewLuaWrap.Register(L);
        Lua_EnhancedScrollerLuaWrap.Register(L);
        Lua_EnhancedScrollerGridColumnWrap.Register(L);
        Lua_EnhancedScrollerGridLuaWrap.Register(L);
        UnityEngine_RectTransformUtilityWrap.Register(L);
        Framework_MessageInterfaceWrap.Register(L);
        Common_GamePathWrap.Register(L);
        GameState_GameModeManagerWrap.Register(L);
        GameState_GameConfigLoaderWrap.Register(L);
        VELNOZO_VELNOZOWidgetBaseWrap.Register(L);
        VELNOZO_VELNOZOSlotItemBaseWrap.Register(L);
        VELNOZO_BagScrollViewWrap.Register(L);
        VELNOZO_BagGridItemWrap.Register(L);
        VELNOZO_BagSlotItemCellWrap.Register(L);
        VELNOZO_VELNOZOImageWrap.Register(L);
        VELNOZO_VELNOZOButtonWrap.Register(L);
        VELNOZO_VELNOZOWindowBaseWrap.Register(L);
        VELNOZO_VELNOZOChatBoxBaseWrap.Register(L);
        VELNOZO_VELNOZOChatBoxWrap.Register(L);
        // First yield inside CS. The CS module stays open while suspended, and the registrations
        // after the yield still go into CS.
        yield return Yielders.EndOfFrame;
        VELNOZO_VELNOZOChatBoxListWrap.Register(L);
        VELNOZO_VELNOZOListItemWrap.Register(L);
        VELNOZO_VELNOZOListViewWrap.Register(L);
        VELNOZO_VELNOZOListColumnWrap.Register(L);
        VELNOZO_VELNOZOGridViewWrap.Register(L);
        VELNOZO_VELNOZOProgressbarWrap.Register(L);
        VELNOZO_VELNOZOProgressbarMultiLayerWrap.Register(L);
        VELNOZOMultiProgressbarWrap.Register(L);
        VELNOZO_VELNOZONumberSpriteTextBarWrap.Register(L);
        VELNOZO_VELNOZOManagerWrap.Register(L);
        VELNOZO_VELNOZOSimpleListWrap.Register(L);
        VELNOZO_NewBieGuideMaskWrap.Register(L);
        TouchEventWrap.Register(L);
        SortOrderedRenderAgentWrap.Register(L);
        ActiverBuffMinListWrap.Register(L);
        BuffItemShowListWrap.Register(L);
        VELNOZO_UIMapSystem_UIAreaMapContainerWrap.Register(L);
        VELNOZO_UIMapSystem_UIAreaMapItemWrap.Register(L);
        VELNOZO_UIMapSystem_UIWorldMapItemWrap.Register(L);
        VELNOZO_BaseScrollViewWrap.Register(L);
        VELNOZO_MyCalenderWrap.Register(L);
        Helpers_SDKPlatformWrap.Register(L);
        JavaProxyCompoentWrap.Register(L);
        Helpers_DeviceHelperWrap.Register(L);
        GameLogic_EntityManagerWrap.Register(L);
        GameLogic_SceneObjectWrap.Register(L);
        GameLogic_MovableSceneObjectWrap.Register(L);
        GameLogic_CreatureWrap.Register(L);
        GameLogic_MapObjectWrap.Register(L);
        GameLogic_SceneTrapWrap.Register(L);
        GameLogic_NPCBaseWrap.Register(L);
        GameLogic_CollectableCreatureWrap.Register(L);
        // Splits the entity-type registrations across two steps. Both halves land in CS because no
        // EndModule comes between them.
        yield return Yielders.EndOfFrame;
        GameLogic_DropObjectWrap.Register(L);
        GameLogic_MonsterWrap.Register(L);
        GameLogic_NPCWrap.Register(L);
        GameLogic_SummonWrap.Register(L);
        GameLogic_PetWrap.Register(L);
        GameLogic_OtherPetWrap.Register(L);
        GameLogic_PlayerPetWrap.Register(L);
        GameLogic_OtherPlayerWrap.Register(L);
        GameLogic_PlayerAvatarWrap.Register(L);
        NetWorkUnit_EntityAttributeWrap.Register(L);
        NetWorkUnit_entity_attrWrap.Register(L);
        NetWorkUnit_creature_attrWrap.Register(L);
        NetWorkUnit_monster_attrWrap.Register(L);
        NetWorkUnit_actor_attrWrap.Register(L);
        Loaders_AssetLoaderWrap.Register(L);
        Loaders_AssetPoolLoaderWrap.Register(L);
        ConfigJson_JsonConfigMgrWrap.Register(L);
        ConfigJson_JsonConfigWrap.Register(L);
        ApplicationStateControllerWrap.Register(L);
        SceneDefaultWrap.Register(L);
        ActorSystem_UIActorWrap.Register(L);
        LocalPersistences_SystemSettingDataWrap.Register(L);
        Framework_GameInterfaceWrap.Register(L);
        ConfigData_EntityDefinesWrap.Register(L);
        Framework_PetInterfaceWrap.Register(L);
        Framework_PlayerInputWrap.Register(L);
        EnhancedUI_EnhancedScroller_EnhancedScrollerWrap.Register(L);
        Lua_TimerHelperWrap.Register(L);
        Helpers_MapHelperWrap.Register(L);
        VELNOZO_CSUISkillSlotWrap.Register(L);
        GameState_SkillControl_SkillUsageWrap.Register(L);
        WebHelper_BestHTTPRequestTextWrap.Register(L);
        // Another mid-CS suspension. CommonStateCode and the remaining wraps are added to CS on
        // the next step.
        yield return Yielders.EndOfFrame;
        CommonStateCodeWrap.Register(L);
        Helpers_ResourceHelperWrap.Register(L);
        DG_Tweening_DOTweenAnimationWrap.Register(L);
        AppDataModelWrap.Register(L);
        Common_FileHelperWrap.Register(L);
        Framework_DropObjectInterfaceWrap.Register(L);
        Framework_BehaviorTreeProxyArrayWrap.Register(L);
        Framework_MovieStageWrap.Register(L);
        Framework_MovieAnimationStageWrap.Register(L);
        Framework_MovieActorWrap.Register(L);
        Framework_MovieStageSceneWrap.Register(L);
        Lua_CastHelperWrap.Register(L);
        Framework_OptionInterfaceWrap.Register(L);
        Framework_EffectInterfaceWrap.Register(L);
        Framework_ChatInterfaceWrap.Register(L);
        Framework_SkillInterfaceWrap.Register(L);
        Framework_SceneInterfaceWrap.Register(L);
        GameLogic_GUI_ChatWindowWrap.Register(L);
        Framework_MemoryInterfaceWrap.Register(L);
        PoolSystem_AssetCacheManagerWrap.Register(L);
        Framework_MapEventInterfaceWrap.Register(L);
        Framework_HUDInterfaceWrap.Register(L);
        Lua_EntityInterfaceWrap.Register(L);
        Framework_StorySystemWrap.Register(L);
        VELNOZO_UIModelStageWrap.Register(L);
        ActorSystem_BossBornUIControllerWrap.Register(L);
        ActorSystem_DisplayCharacterGroupWrap.Register(L);
        ActorSystem_UIActorSceneWrap.Register(L);
        VELNOZO_RollNumTextWrap.Register(L);
        ActionSystem_ActionEvalInterfaceWrap.Register(L);
        GameLogic_OtherCullRulesWrap.Register(L);
        Framework_ApplicationInterfaceWrap.Register(L);
        // The sixth step ends with CS still open, and the next step starts by closing it. The
        // wraps registered just before this point are the last entries CS receives.
        yield return Yielders.EndOfFrame;
        L.EndModule();
        // This EasyTouch module is opened directly under the root and holds only the EasyTouch
        // wrap. It is distinct from the HedgehogTeam.EasyTouch modules built later.
        L.BeginModule("EasyTouch");
        HedgehogTeam_EasyTouch_EasyTouchWrap.Register(L);
        L.EndModule();
        // The Gesture wrap gets its own root-level module, which is separate from the
        // gesture-related handlers bound under HedgehogTeam.EasyTouch.EasyTouch.
        L.BeginModule("Gesture");
        HedgehogTeam_EasyTouch_GestureWrap.Register(L);
        L.EndModule();
        // GameState holds the SkillSlotType wrap and nested submodules with delegate bindings. The
        // GameModeManager wrap itself was registered in CS, while its delegate is bound here under
        // GameState.GameModeManager.
        L.BeginModule("GameState");
        GameState_SkillSlotTypeWrap.Register(L);
        L.BeginModule("SkillControl");
        GameState_SkillControl_SkillTypeWrap.Register(L);
        L.EndModule();
        L.BeginModule("GameModeManager");
        L.RegFunction("WaitPlayerInitDelegate", GameState_GameModeManager_WaitPlayerInitDelegate);
        L.EndModule();
        // Command and AnyCommand are opened as two levels. The two callbacks land in
        // GameState.Command.AnyCommand, and the three EndModules that follow close AnyCommand,
        // Command and GameState in that order.
        L.BeginModule("Command");
        L.BeginModule("AnyCommand");
        L.RegFunction("UpdateCallback", GameState_Command_AnyCommand_UpdateCallback);
        L.RegFunction("CompleteCallback", GameState_Command_AnyCommand_CompleteCallback);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // DG.Tweening.Core is three levels deep and is closed by the three consecutive EndModules
        // after the last DOSetter binding.
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        DG_Tweening_DOTweenWrap.Register(L);
        DG_Tweening_TweenWrap.Register(L);
        DG_Tweening_SequenceWrap.Register(L);
        DG_Tweening_TweenerWrap.Register(L);
        DG_Tweening_LoopTypeWrap.Register(L);
        DG_Tweening_PathModeWrap.Register(L);
        DG_Tweening_PathTypeWrap.Register(L);
        DG_Tweening_RotateModeWrap.Register(L);
        DG_Tweening_EaseWrap.Register(L);
        // TweenCallback is bound in DG.Tweening itself, so it is bound before the Core submodule
        // is opened.
        L.RegFunction("TweenCallback", DG_Tweening_TweenCallback);
        L.BeginModule("Core");
        // The long name is the generic TweenerCore specialised for Vector2 values with
        // VectorOptions. Only this one specialisation is registered.
        DG_Tweening_Core_TweenerCore_UnityEngine_Vector2_UnityEngine_Vector2_DG_Tweening_Plugins_Options_VectorOptionsWrap.Register(L);
        DG_Tweening_Core_ABSAnimationComponentWrap.Register(L);
        // Getters and setters come in pairs per value type: float, double, int, uint, long, ulong,
        // string, and the Unity Vector2, Vector3, Vector4, Quaternion, Color, Rect and RectOffset
        // types. Each Lua name ends in its type, such as DOGetter_float paired with
        // DOSetter_float.
        L.RegFunction("DOGetter_float", DG_Tweening_Core_DOGetter_float);
        L.RegFunction("DOSetter_float", DG_Tweening_Core_DOSetter_float);
        L.RegFunction("DOGetter_double", DG_Tweening_Core_DOGetter_double);
        L.RegFunction("DOSetter_double", DG_Tweening_Core_DOSetter_double);
        L.RegFunction("DOGetter_int", DG_Tweening_Core_DOGetter_int);
        L.RegFunction("DOSetter_int", DG_Tweening_Core_DOSetter_int);
        L.RegFunction("DOGetter_uint", DG_Tweening_Core_DOGetter_uint);
        L.RegFunction("DOSetter_uint", DG_Tweening_Core_DOSetter_uint);
        L.RegFunction("DOGetter_long", DG_Tweening_Core_DOGetter_long);
        L.RegFunction("DOSetter_long", DG_Tweening_Core_DOSetter_long);
        L.RegFunction("DOGetter_ulong", DG_Tweening_Core_DOGetter_ulong);
        L.RegFunction("DOSetter_ulong", DG_Tweening_Core_DOSetter_ulong);
        L.RegFunction("DOGetter_string", DG_Tweening_Core_DOGetter_string);
        L.RegFunction("DOSetter_string", DG_Tweening_Core_DOSetter_string);
        L.RegFunction("DOGetter_UnityEngine_Vector2", DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        L.RegFunction("DOSetter_UnityEngine_Vector2", DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        L.RegFunction("DOGetter_UnityEngine_Vector3", DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        L.RegFunction("DOSetter_UnityEngine_Vector3", DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        L.RegFunction("DOGetter_UnityEngine_Vector4", DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        L.RegFunction("DOSetter_UnityEngine_Vector4", DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        L.RegFunction("DOGetter_UnityEngine_Quaternion", DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        L.RegFunction("DOSetter_UnityEngine_Quaternion", DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        L.RegFunction("DOGetter_UnityEngine_Color", DG_Tweening_Core_DOGetter_UnityEngine_Color);
        L.RegFunction("DOSetter_UnityEngine_Color", DG_Tweening_Core_DOSetter_UnityEngine_Color);
        L.RegFunction("DOGetter_UnityEngine_Rect", DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        L.RegFunction("DOSetter_UnityEngine_Rect", DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        L.RegFunction("DOGetter_UnityEngine_RectOffset", DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        L.RegFunction("DOSetter_UnityEngine_RectOffset", DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // EnhancedUI.EnhancedScroller gets the cell-view wrap and six scroller delegate bindings.
        // The EnhancedScroller class wrap was registered in CS.
        L.BeginModule("EnhancedUI");
        L.BeginModule("EnhancedScroller");
        EnhancedUI_EnhancedScroller_EnhancedScrollerCellViewWrap.Register(L);
        L.RegFunction("CellViewVisibilityChangedDelegate", EnhancedUI_EnhancedScroller_CellViewVisibilityChangedDelegate);
        L.RegFunction("CellViewWillRecycleDelegate", EnhancedUI_EnhancedScroller_CellViewWillRecycleDelegate);
        L.RegFunction("ScrollerScrolledDelegate", EnhancedUI_EnhancedScroller_ScrollerScrolledDelegate);
        L.RegFunction("ScrollerSnappedDelegate", EnhancedUI_EnhancedScroller_ScrollerSnappedDelegate);
        L.RegFunction("ScrollerScrollingChangedDelegate", EnhancedUI_EnhancedScroller_ScrollerScrollingChangedDelegate);
        L.RegFunction("ScrollerTweeningChangedDelegate", EnhancedUI_EnhancedScroller_ScrollerTweeningChangedDelegate);
        L.EndModule();
        L.EndModule();
        // VELNOZO holds four base wraps and two pointer/slot delegates at its own level, plus
        // several nested submodules. Each submodule is named after the class whose delegates it
        // binds.
        L.BeginModule("VELNOZO");
        VELNOZO_VELNOZOResourceLoaderWrap.Register(L);
        VELNOZO_VELNOZOListClipperWrap.Register(L);
        VELNOZO_VELNOZOProgressbarBaseWrap.Register(L);
        VELNOZO_VELNOZOEntityBufferListenerBaseWrap.Register(L);
        L.RegFunction("OnPointerEventDelegate", VELNOZO_OnPointerEventDelegate);
        L.RegFunction("OnSlotEventDelegate", VELNOZO_OnSlotEventDelegate);
        L.BeginModule("UIMapSystem");
        VELNOZO_UIMapSystem_SingleItemWrap.Register(L);
        // The UIAreaMapItem wrap was registered in CS, while its delegate is bound here under
        // VELNOZO.UIMapSystem.UIAreaMapItem. This is the same split between type and delegate used
        // elsewhere in this method.
        L.BeginModule("UIAreaMapItem");
        L.RegFunction("OnFlyBtnClickDelegate", VELNOZO_UIMapSystem_UIAreaMapItem_OnFlyBtnClickDelegate);
        L.EndModule();
        L.BeginModule("SingleItem");
        L.RegFunction("OnBtnClickDelegate", VELNOZO_UIMapSystem_SingleItem_OnBtnClickDelegate);
        L.EndModule();
        // Closes UIMapSystem, so VELNOZOProgressbarBase and the next submodules open directly
        // under VELNOZO.
        L.EndModule();
        L.BeginModule("VELNOZOProgressbarBase");
        L.RegFunction("OnValueChangeDelegate", VELNOZO_VELNOZOProgressbarBase_OnValueChangeDelegate);
        L.RegFunction("OnFinishDelegate", VELNOZO_VELNOZOProgressbarBase_OnFinishDelegate);
        L.RegFunction("OnSlowBarProcessFinishedDelegate", VELNOZO_VELNOZOProgressbarBase_OnSlowBarProcessFinishedDelegate);
        L.EndModule();
        L.BeginModule("VELNOZOListView");
        L.RegFunction("OnItemClippedDelegate", VELNOZO_VELNOZOListView_OnItemClippedDelegate);
        L.RegFunction("OnItemRefreshDelegate", VELNOZO_VELNOZOListView_OnItemRefreshDelegate);
        L.EndModule();
        L.BeginModule("VELNOZOEntityBufferListenerBase");
        L.RegFunction("OnBuffClick", VELNOZO_VELNOZOEntityBufferListenerBase_OnBuffClick);
        L.EndModule();
        L.BeginModule("BaseScrollView");
        L.RegFunction("BindDataDelegate", VELNOZO_BaseScrollView_BindDataDelegate);
        L.EndModule();
        // Closes VELNOZO before Loaders opens at the root level.
        L.EndModule();
        // Loaders holds the asset-reference loader wraps, two generic specialisations (GameObject
        // and SpriteAnimation), and loader callback bindings. The AssetLoader and AssetPoolLoader
        // wraps were registered in CS.
        L.BeginModule("Loaders");
        Loaders_AssetRefSpriteLoaderMonoWrap.Register(L);
        Loaders_AssetRefHolderMonoWrap.Register(L);
        Loaders_AssetRefGameObjectLoaderMonoWrap.Register(L);
        Loaders_AssetRefLoaderGenericMono_UnityEngine_GameObjectWrap.Register(L);
        Loaders_AssetRefLoaderGenericMono_SpriteAnimationWrap.Register(L);
        L.RegFunction("LoadAssetRefCallback_UnityEngine_GameObject", Loaders_LoadAssetRefCallback_UnityEngine_GameObject);
        L.RegFunction("NeedDownloadCallback", Loaders_NeedDownloadCallback);
        L.RegFunction("LoadAssetRefCallback_UnityEngine_Sprite", Loaders_LoadAssetRefCallback_UnityEngine_Sprite);
        L.RegFunction("LoadSpawnPoolCallback", Loaders_LoadSpawnPoolCallback);
        L.RegFunction("LoadAssetCallback_UnityEngine_GameObject", Loaders_LoadAssetCallback_UnityEngine_GameObject);
        L.RegFunction("LoadAssetCallback_SpriteAnimation", Loaders_LoadAssetCallback_SpriteAnimation);
        L.EndModule();
        L.BeginModule("Framework");
        Framework_EntityLookupWrap.Register(L);
        // GameInterface and SkillInterface below each bind the same four names,
        // PlayerUserSkillRequest/Response and EntityUserSkillRequest/Response. Because each set
        // lives in its own submodule, the names don't clash, but each one points to a different C#
        // function.
        L.BeginModule("GameInterface");
        L.RegFunction("PlayerUserSkillRequest", Framework_GameInterface_PlayerUserSkillRequest);
        L.RegFunction("PlayerUserSkillResponse", Framework_GameInterface_PlayerUserSkillResponse);
        L.RegFunction("EntityUserSkillRequest", Framework_GameInterface_EntityUserSkillRequest);
        L.RegFunction("EntityUserSkillResponse", Framework_GameInterface_EntityUserSkillResponse);
        L.EndModule();
        L.BeginModule("DropObjectInterface");
        L.RegFunction("OnRecvDropObjectPickup", Framework_DropObjectInterface_OnRecvDropObjectPickup);
        L.EndModule();
        L.BeginModule("MovieAnimationStage");
        L.RegFunction("PlaybackDelegate", Framework_MovieAnimationStage_PlaybackDelegate);
        L.RegFunction("VoidDelegate", Framework_MovieAnimationStage_VoidDelegate);
        L.EndModule();
        L.BeginModule("ChatInterface");
        L.RegFunction("OnRecvSystemMessage", Framework_ChatInterface_OnRecvSystemMessage);
        L.RegFunction("OnRecvPublicChatStruct", Framework_ChatInterface_OnRecvPublicChatStruct);
        L.EndModule();
        L.BeginModule("SkillInterface");
        L.RegFunction("PlayerUserSkillRequest", Framework_SkillInterface_PlayerUserSkillRequest);
        L.RegFunction("PlayerUserSkillResponse", Framework_SkillInterface_PlayerUserSkillResponse);
        L.RegFunction("EntityUserSkillRequest", Framework_SkillInterface_EntityUserSkillRequest);
        L.RegFunction("EntityUserSkillResponse", Framework_SkillInterface_EntityUserSkillResponse);
        L.EndModule();
        L.EndModule();
        // Common holds the Scheduler wrap and two submodules. Scheduler appears both as a wrap
        // registered in Common and as a Common.Scheduler submodule holding the OnTimeEvent
        // binding.
        L.BeginModule("Common");
        Common_SchedulerWrap.Register(L);
        L.BeginModule("TimerComponent");
        L.RegFunction("TimeDelegate", Common_TimerComponent_TimeDelegate);
        L.EndModule();
        L.BeginModule("Scheduler");
        L.RegFunction("OnTimeEvent", Common_Scheduler_OnTimeEvent);
        L.EndModule();
        L.EndModule();
        // GameLogic holds only the CreatureBase and Avatar wraps and two delegate submodules. The
        // rest of the GameLogic entity wraps were registered in CS.
        L.BeginModule("GameLogic");
        GameLogic_CreatureBaseWrap.Register(L);
        GameLogic_AvatarWrap.Register(L);
        L.BeginModule("MovableSceneObject");
        L.RegFunction("MoveSpeedChangeCallback", GameLogic_MovableSceneObject_MoveSpeedChangeCallback);
        L.EndModule();
        L.BeginModule("PlayerAvatar");
        L.RegFunction("EntityFilter", GameLogic_PlayerAvatar_EntityFilter);
        L.EndModule();
        L.EndModule();
        // NetWorkUnit takes the NetAttributeBase wrap and three socket delegates in
        // NetWorkUnit.NetworkManagerBase. The attribute wraps with the same prefix were registered
        // in CS.
        L.BeginModule("NetWorkUnit");
        NetWorkUnit_NetAttributeBaseWrap.Register(L);
        L.BeginModule("NetworkManagerBase");
        L.RegFunction("OnSocketCommunicateDelegate", NetWorkUnit_NetworkManagerBase_OnSocketCommunicateDelegate);
        L.RegFunction("OnSocketErrorEventDelegate", NetWorkUnit_NetworkManagerBase_OnSocketErrorEventDelegate);
        L.RegFunction("OnSocketTimeoutDelegate", NetWorkUnit_NetworkManagerBase_OnSocketTimeoutDelegate);
        L.EndModule();
        L.EndModule();
        // LocalPersistences is open when the last yield happens, so the DataObject wrap is
        // registered before the suspension and the module is closed on resume.
        L.BeginModule("LocalPersistences");
        LocalPersistences_DataObjectWrap.Register(L);
        // Seventh and final suspension point. Every step after it runs to the end of the method
        // without pausing.
        yield return Yielders.EndOfFrame;
        L.EndModule();
        // HedgehogTeam.EasyTouch.EasyTouch is three levels deep and repeats the name EasyTouch
        // twice. The BaseFinger wrap goes in the middle level, and all the touch handlers go in
        // the innermost one.
        L.BeginModule("HedgehogTeam");
        L.BeginModule("EasyTouch");
        HedgehogTeam_EasyTouch_BaseFingerWrap.Register(L);
        L.BeginModule("EasyTouch");
        // Handler bindings come in families: single-finger tap, touch, long-tap, drag and swipe
        // events, then the same families with a 2Fingers suffix, then twist and pinch. The
        // innermost EasyTouch module ends with readiness and UI-element handlers.
        L.RegFunction("SimpleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTapHandler);
        L.RegFunction("DoubleTapHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTapHandler);
        L.RegFunction("TouchCancelHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchCancelHandler);
        L.RegFunction("Cancel2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Cancel2FingersHandler);
        L.RegFunction("TouchStartHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStartHandler);
        L.RegFunction("TouchDownHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDownHandler);
        L.RegFunction("TouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUpHandler);
        L.RegFunction("LongTapStartHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStartHandler);
        L.RegFunction("LongTapHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapHandler);
        L.RegFunction("LongTapEndHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEndHandler);
        L.RegFunction("DragStartHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStartHandler);
        L.RegFunction("DragHandler", HedgehogTeam_EasyTouch_EasyTouch_DragHandler);
        L.RegFunction("DragEndHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEndHandler);
        L.RegFunction("SwipeStartHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStartHandler);
        L.RegFunction("SwipeHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeHandler);
        L.RegFunction("SwipeEndHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEndHandler);
        L.RegFunction("TouchStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchStart2FingersHandler);
        L.RegFunction("TouchDown2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchDown2FingersHandler);
        L.RegFunction("TouchUp2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_TouchUp2FingersHandler);
        L.RegFunction("SimpleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SimpleTap2FingersHandler);
        L.RegFunction("DoubleTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DoubleTap2FingersHandler);
        L.RegFunction("LongTapStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapStart2FingersHandler);
        L.RegFunction("LongTap2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTap2FingersHandler);
        L.RegFunction("LongTapEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_LongTapEnd2FingersHandler);
        L.RegFunction("TwistHandler", HedgehogTeam_EasyTouch_EasyTouch_TwistHandler);
        L.RegFunction("TwistEndHandler", HedgehogTeam_EasyTouch_EasyTouch_TwistEndHandler);
        L.RegFunction("PinchHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchHandler);
        L.RegFunction("PinchInHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchInHandler);
        L.RegFunction("PinchOutHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchOutHandler);
        L.RegFunction("PinchEndHandler", HedgehogTeam_EasyTouch_EasyTouch_PinchEndHandler);
        L.RegFunction("DragStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DragStart2FingersHandler);
        L.RegFunction("Drag2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Drag2FingersHandler);
        L.RegFunction("DragEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_DragEnd2FingersHandler);
        L.RegFunction("SwipeStart2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeStart2FingersHandler);
        L.RegFunction("Swipe2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_Swipe2FingersHandler);
        L.RegFunction("SwipeEnd2FingersHandler", HedgehogTeam_EasyTouch_EasyTouch_SwipeEnd2FingersHandler);
        L.RegFunction("EasyTouchIsReadyHandler", HedgehogTeam_EasyTouch_EasyTouch_EasyTouchIsReadyHandler);
        L.RegFunction("OverUIElementHandler", HedgehogTeam_EasyTouch_EasyTouch_OverUIElementHandler);
        L.RegFunction("UIElementTouchUpHandler", HedgehogTeam_EasyTouch_EasyTouch_UIElementTouchUpHandler);
        // The three EndModules close the innermost EasyTouch, then the middle EasyTouch, then
        // HedgehogTeam. After them the root is current again.
        L.EndModule();
        L.EndModule();
        L.EndModule();
        // UnityCommon takes two specialisations of a generic Singleton, one over
        // Framework.GameInterface and one over GameLogic.OtherCullRules. The wraps of both
        // argument types were registered in CS.
        L.BeginModule("UnityCommon");
        UnityCommon_Singleton_Framework_GameInterfaceWrap.Register(L);
        UnityCommon_Singleton_GameLogic_OtherCullRulesWrap.Register(L);
        L.EndModule();
        // Lua holds the TimerManagerBase wrap and delegate submodules for UIManager and
        // EnhancedScrollerLua. The UIManager and EnhancedScrollerLua wraps themselves were
        // registered in CS.
        L.BeginModule("Lua");
        Lua_TimerManagerBaseWrap.Register(L);
        L.BeginModule("UIManager");
        L.RegFunction("VELNOZOWindowLuaLoaded", Lua_UIManager_VELNOZOWindowLuaLoaded);
        L.RegFunction("GameObjectLoaded", Lua_UIManager_GameObjectLoaded);
        L.EndModule();
        L.BeginModule("EnhancedScrollerLua");
        L.RegFunction("GetPrefabIndex", Lua_EnhancedScrollerLua_GetPrefabIndex);
        L.RegFunction("GetCellHeight", Lua_EnhancedScrollerLua_GetCellHeight);
        L.EndModule();
        L.EndModule();
        // WebHelper binds OnProgressDelegate at its own level and OnReceivedCallback under
        // WebHelper.BestHTTPRequestText. The BestHTTPRequestText wrap was registered in CS.
        L.BeginModule("WebHelper");
        WebHelper_BestHTTPRequestBaseWrap.Register(L);
        L.RegFunction("OnProgressDelegate", WebHelper_OnProgressDelegate);
        L.BeginModule("BestHTTPRequestText");
        L.RegFunction("OnReceivedCallback", WebHelper_BestHTTPRequestText_OnReceivedCallback);
        L.EndModule();
        L.EndModule();
        // System holds .NET delegate constructors whose names end in their type arguments. For
        // example, Action_string_int_int is bound to the Action form taking string, int and int,
        // and Predicate_int to the int predicate.
        L.BeginModule("System");
        L.RegFunction("Action", System_Action);
        L.RegFunction("Predicate_int", System_Predicate_int);
        L.RegFunction("Action_int", System_Action_int);
        L.RegFunction("Comparison_int", System_Comparison_int);
        L.RegFunction("Action_UnityEngine_GameObject", System_Action_UnityEngine_GameObject);
        L.RegFunction("Action_string_string", System_Action_string_string);
        L.RegFunction("Action_string", System_Action_string);
        L.RegFunction("Action_int_int", System_Action_int_int);
        L.RegFunction("Action_float_string_float", System_Action_float_string_float);
        L.RegFunction("Action_string_int_int", System_Action_string_int_int);
        L.RegFunction("Action_string_int", System_Action_string_int);
        L.RegFunction("Action_Framework_StorySystem_eStoryState", System_Action_Framework_StorySystem_eStoryState);
        L.EndModule();
        // TouchEvent holds only the listener binding; the TouchEvent wrap was registered in CS.
        L.BeginModule("TouchEvent");
        L.RegFunction("TouchEventListener", TouchEvent_TouchEventListener);
        L.EndModule();
        // Two levels are opened here, and EventHandler is bound in GameCore.MsgDispatcher.
        L.BeginModule("GameCore");
        L.BeginModule("MsgDispatcher");
        L.RegFunction("EventHandler", GameCore_MsgDispatcher_EventHandler);
        L.EndModule();
        L.EndModule();
        // Helpers.ResourceHelper holds the two download/HTTP callback bindings, while the
        // ResourceHelper wrap was registered in CS.
        L.BeginModule("Helpers");
        L.BeginModule("ResourceHelper");
        L.RegFunction("OnDownloadCallback", Helpers_ResourceHelper_OnDownloadCallback);
        L.RegFunction("OnHttpReceivedCallback", Helpers_ResourceHelper_OnHttpReceivedCallback);
        L.EndModule();
        L.EndModule();
        // Closes the root module opened at the top of the method. If any BeginModule above lost
        // its EndModule, this call would close the wrong module instead.
        L.EndModule();
        // Runs after the root module is closed. RenderTexture is not registered here like the
        // other types; L is given only its opener function and Type through the preload calls.
        L.BeginPreLoad();
        L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
        L.EndPreLoad();
        // Reports, through the format argument, the seconds between the first step and this last
        // one. As noted where t is read, that span includes the time spent suspended at every
        // yield.
        Debugger.Log("Register lua type cost time: {0}", Time.realtimeSinceStartup - t);
    }
}
