/*
 * Exposes AlertPanel to Lua through SLua. reg builds the type table, and each static callback
 * reads its object from the Lua stack, calls the matching member and pushes any result. A
 * callback's return value is the number of values it pushed, and any exception it throws is turned
 * into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_AlertPanel : LuaObject {
	public Lua_AlertPanel() {}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
		try {
			// Lua arguments are not read here, so the panel is always built with its parameterless
			// constructor.
			AlertPanel o=new AlertPanel();
			pushValue(l,o);
		        return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Initialize(IntPtr l) {
		try {
			AlertPanel self=(AlertPanel)checkSelf(l);
			self.Initialize();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int CloseAllAlertPanel(IntPtr l) {
		try {
			AlertPanel self=(AlertPanel)checkSelf(l);
			self.CloseAllAlertPanel();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Dispose(IntPtr l) {
		try {
			AlertPanel self=(AlertPanel)checkSelf(l);
			self.Dispose();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_Alert(IntPtr l) {
		try {
			AlertPanel self=(AlertPanel)checkSelf(l);
			pushValue(l,self.Alert);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"AlertPanel");
		addMember(l,Initialize);
		addMember(l,CloseAllAlertPanel);
		addMember(l,Dispose);
		// A null setter leaves Alert read-only from Lua, and true registers it as an instance
		// member, which is read through checkSelf.
		addMember(l,"Alert",get_Alert,null,true);
		// WindowLayerBase is passed as the parent type, so this metatable is registered with
		// AlertPanel's base class.
		createTypeMetatable(l,constructor, typeof(AlertPanel),typeof(WindowLayerBase));
	}
}
