/*
 * Exposes the wrapped C# types to Lua by calling each wrapper's Register inside nested
 * BeginModule/EndModule pairs that mirror their namespaces. The delegate factory is registered
 * first. The root module is opened next, so SkillEvent and SkeletonDataAsset sit at top level and
 * the rest sit under the Minevex, UnityEngine and HedgehogTeam tables.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Registers every wrapped class with a LuaState, each under the module of its namespace, so scripts reach them
/// as Minevex.GameManager, UnityEngine.GameObject and so on.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		DelegateFactory.Register();
		// Opens the root module, which stays open until the last EndModule, so the two wrappers
		// below register at top level.
		L.BeginModule(null);
		SkillEventWrap.Register(L);
		SkeletonDataAssetWrap.Register(L);
		L.BeginModule("Minevex");
		Minevex_ManagerBaseWrap.Register(L);
		Minevex_GameManagerWrap.Register(L);
		Minevex_LuaManagerWrap.Register(L);
		Minevex_ResourceManagerWrap.Register(L);
		Minevex_HierarchyManagerWrap.Register(L);
		Minevex_UIManagerWrap.Register(L);
		Minevex_SoundManagerWrap.Register(L);
		Minevex_TimerManagerWrap.Register(L);
		Minevex_NetManagerWrap.Register(L);
		Minevex_ChannelWrap.Register(L);
		Minevex_SocketIOWrap.Register(L);
		Minevex_StatisticsWrap.Register(L);
		Minevex_StringExtensionWrap.Register(L);
		Minevex_LuaHelperWrap.Register(L);
		Minevex_JsonWrap.Register(L);
		Minevex_PopupWrap.Register(L);
		Minevex_LongPressButtonWrap.Register(L);
		Minevex_UINodeWrap.Register(L);
		Minevex_UIHiddenLongPressButtonWrap.Register(L);
		Minevex_ToggleButtonWrap.Register(L);
		Minevex_ToggleButtonGroupWrap.Register(L);
		Minevex_SwitchButtonWrap.Register(L);
		Minevex_TransitionFadeWrap.Register(L);
		Minevex_StackPageViewWrap.Register(L);
		Minevex_ListLayoutGroupWrap.Register(L);
		Minevex_LuaBehaviourWrap.Register(L);
		Minevex_LuaTouchListenerWrap.Register(L);
		Minevex_BaseCharacterWrap.Register(L);
		Minevex_ImageCharacterWrap.Register(L);
		Minevex_WebViewWrap.Register(L);
		L.EndModule();
		L.BeginModule("UnityEngine");
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_RectTransformWrap.Register(L);
		UnityEngine_CanvasGroupWrap.Register(L);
		// UI.Extensions nests inside UnityEngine, giving UnityEngine.UI.Extensions.NicerOutline.
		// The three EndModule calls that follow close Extensions, UI and UnityEngine in that
		// order.
		L.BeginModule("UI");
		L.BeginModule("Extensions");
		UnityEngine_UI_Extensions_NicerOutlineWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		L.BeginModule("HedgehogTeam");
		L.BeginModule("EasyTouch");
		HedgehogTeam_EasyTouch_EasyTouchWrap.Register(L);
		// A second EasyTouch module inside the first holds the nested EvtType, so scripts reach it
		// as HedgehogTeam.EasyTouch.EasyTouch.EvtType.
		L.BeginModule("EasyTouch");
		HedgehogTeam_EasyTouch_EasyTouch_EvtTypeWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// Closes the root module opened at the start of Bind, leaving every BeginModule here
		// matched by one EndModule.
		L.EndModule();
	}
}
