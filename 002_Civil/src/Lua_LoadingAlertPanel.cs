/*
 * Exposes LoadingAlertPanel to Lua. It provides a constructor, three parameterless methods that
 * call straight through to the C# object, and a read-only Alert property. WindowLayerBase is
 * registered as the base type, so inherited members resolve through it.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LoadingAlertPanel : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LoadingAlertPanel o;
			o=new LoadingAlertPanel();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			LoadingAlertPanel self=(LoadingAlertPanel)checkSelf(l);
			// Calls the object's own Initialize. The binding passes no arguments and pushes
			// nothing back.
			self.Initialize();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CloseAllAlertPanel(IntPtr l) {
		try {
			LoadingAlertPanel self=(LoadingAlertPanel)checkSelf(l);
			// Calls through to CloseAllAlertPanel on the object taken from slot 1.
			self.CloseAllAlertPanel();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			LoadingAlertPanel self=(LoadingAlertPanel)checkSelf(l);
			// Calls through to the object's Dispose. The Lua-side object itself is left in place.
			self.Dispose();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Alert(IntPtr l) {
		try {
			LoadingAlertPanel self=(LoadingAlertPanel)checkSelf(l);
			pushValue(l,self.Alert);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LoadingAlertPanel");
		addMember(l,Initialize);
		addMember(l,CloseAllAlertPanel);
		addMember(l,Dispose);
		// Passing null as the setter makes Alert read-only from Lua; this binding has no way to
		// assign it.
		addMember(l,"Alert",get_Alert,null,true);
		createTypeMetatable(l,constructor, typeof(LoadingAlertPanel),typeof(WindowLayerBase));
	}
}
