/*
 * Exposes the static members of ApplicationGlobal to Lua through SLua. reg registers two static
 * methods and ten static properties on one type table. Eight properties have both a getter and a
 * setter, and UIRoot and MainUICamera have only a getter. The callbacks work on shared static
 * fields and never look up a receiver object. So a value that Lua assigns is the same value that
 * C# code reading ApplicationGlobal sees, and the reverse is also true. Each callback returns the
 * number of values it pushed, and it converts any thrown exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_ApplicationGlobal : LuaObject {
	public Lua_ApplicationGlobal() {}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
		try {
			ApplicationGlobal o=new ApplicationGlobal();
			pushValue(l,o);
		        return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Initialize_s(IntPtr l) {
		try {
			ApplicationGlobal.Initialize();
			return 0;
		}
		catch(Exception e) {
			// The Lua error message is the exception's ToString text, which includes its stack
			// trace.
			LuaDLL.luaL_error(l, e.ToString());
		}
		// If control gets past the error call, 0 tells Lua that no results were pushed.
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int EnterGameBefore_s(IntPtr l) {
		try {
			// This forwards in the same way as Initialize_s and passes no arguments from Lua.
			ApplicationGlobal.EnterGameBefore();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_gameController(IntPtr l) {
		try {
			// The static field is read on every call, so Lua gets whatever was assigned last,
			// whether from C# or from Lua.
			pushValue(l,ApplicationGlobal.gameController);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_gameController(IntPtr l) {
		try {
			GameController v;
			checkType(l,2,out v);
			// This replaces the one shared reference, so every later reader, in C# or in Lua, gets
			// the new controller.
			ApplicationGlobal.gameController=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_scriptManager(IntPtr l) {
		try {
			pushValue(l,ApplicationGlobal.scriptManager);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_scriptManager(IntPtr l) {
		try {
			ScriptManager v;
			// This uses the same two-slot layout as set_gameController, with the value typed as
			// ScriptManager.
			checkType(l,2,out v);
			ApplicationGlobal.scriptManager=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_windowStack(IntPtr l) {
		try {
			pushValue(l,ApplicationGlobal.windowStack);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_windowStack(IntPtr l) {
		try {
			WindowStack v;
			checkType(l,2,out v);
			ApplicationGlobal.windowStack=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_tooltip(IntPtr l) {
		try {
			pushValue(l,ApplicationGlobal.tooltip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_tooltip(IntPtr l) {
		try {
			TooltipPanel v;
			checkType(l,2,out v);
			ApplicationGlobal.tooltip=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_battleLuaSupport(IntPtr l) {
		try {
			pushValue(l,ApplicationGlobal.battleLuaSupport);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_battleLuaSupport(IntPtr l) {
		try {
			BattleLuaSupport v;
			checkType(l,2,out v);
			ApplicationGlobal.battleLuaSupport=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_alert(IntPtr l) {
		try {
			pushValue(l,ApplicationGlobal.alert);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_alert(IntPtr l) {
		try {
			AlertPanel v;
			// The AlertPanel that is assigned here is the same object that the Lua_AlertPanel
			// callbacks work on when Lua calls methods on it.
			checkType(l,2,out v);
			ApplicationGlobal.alert=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_loadingAlert(IntPtr l) {
		try {
			pushValue(l,ApplicationGlobal.loadingAlert);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_loadingAlert(IntPtr l) {
		try {
			LoadingAlertPanel v;
			checkType(l,2,out v);
			ApplicationGlobal.loadingAlert=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_reconnectDialog(IntPtr l) {
		try {
			pushValue(l,ApplicationGlobal.reconnectDialog);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_reconnectDialog(IntPtr l) {
		try {
			ReConnectDialog v;
			checkType(l,2,out v);
			ApplicationGlobal.reconnectDialog=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_UIRoot(IntPtr l) {
		try {
			// UIRoot has only this getter, because reg passes null as its setter.
			pushValue(l,ApplicationGlobal.UIRoot);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_MainUICamera(IntPtr l) {
		try {
			pushValue(l,ApplicationGlobal.MainUICamera);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	/// <summary>
	/// getTypeTable opens the ApplicationGlobal table, each addMember call adds to it, and
	/// createTypeMetatable completes it with the constructor. Every member is registered between
	/// those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"ApplicationGlobal");
		addMember(l,Initialize_s);
		addMember(l,EnterGameBefore_s);
		// false marks these as static properties, which matches accessors that never call
		// checkSelf.
		addMember(l,"gameController",get_gameController,set_gameController,false);
		addMember(l,"scriptManager",get_scriptManager,set_scriptManager,false);
		addMember(l,"windowStack",get_windowStack,set_windowStack,false);
		addMember(l,"tooltip",get_tooltip,set_tooltip,false);
		addMember(l,"battleLuaSupport",get_battleLuaSupport,set_battleLuaSupport,false);
		addMember(l,"alert",get_alert,set_alert,false);
		addMember(l,"loadingAlert",get_loadingAlert,set_loadingAlert,false);
		addMember(l,"reconnectDialog",get_reconnectDialog,set_reconnectDialog,false);
		addMember(l,"UIRoot",get_UIRoot,null,false);
		addMember(l,"MainUICamera",get_MainUICamera,null,false);
		// No parent type is passed here, unlike AlertPanel and AttrData, which name
		// WindowLayerBase and DataBase.
		createTypeMetatable(l,constructor, typeof(ApplicationGlobal));
	}
}
