/*
 * Binds WindowBase into Lua through SLua, exposing GetWindowRes, Close and AfterComplete as
 * methods and ParentWindow, isAfterComplete and trans as instance properties. Every callback takes
 * the instance from stack slot 1 with checkSelf, forwards the call to it, and returns how many
 * values it pushed. Setters read the new value from slot 2. reg must run for a Lua state before
 * scripts use the type, and it chains ScriptBehaviour as the Lua base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_WindowBase : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			WindowBase o;
			o=new WindowBase();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetWindowRes(IntPtr l) {
		try {
			WindowBase self=(WindowBase)checkSelf(l);
			var ret=self.GetWindowRes();
			// The result of GetWindowRes is pushed unchanged, giving Lua one return value.
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Close(IntPtr l) {
		try {
			WindowBase self=(WindowBase)checkSelf(l);
			// Close and AfterComplete push nothing, so their callbacks return 0 values to Lua.
			self.Close();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AfterComplete(IntPtr l) {
		try {
			WindowBase self=(WindowBase)checkSelf(l);
			self.AfterComplete();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ParentWindow(IntPtr l) {
		try {
			WindowBase self=(WindowBase)checkSelf(l);
			pushValue(l,self.ParentWindow);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ParentWindow(IntPtr l) {
		try {
			WindowBase self=(WindowBase)checkSelf(l);
			WindowBase v;
			// Slot 2 must convert to WindowBase; a failed conversion raises a Lua error before
			// ParentWindow is touched.
			checkType(l,2,out v);
			self.ParentWindow=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isAfterComplete(IntPtr l) {
		try {
			WindowBase self=(WindowBase)checkSelf(l);
			pushValue(l,self.isAfterComplete);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isAfterComplete(IntPtr l) {
		try {
			WindowBase self=(WindowBase)checkSelf(l);
			System.Boolean v;
			// The Lua value in slot 2 is converted to Boolean before it is stored in
			// isAfterComplete.
			checkType(l,2,out v);
			self.isAfterComplete=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_trans(IntPtr l) {
		try {
			WindowBase self=(WindowBase)checkSelf(l);
			pushValue(l,self.trans);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"WindowBase");
		addMember(l,GetWindowRes);
		addMember(l,Close);
		addMember(l,AfterComplete);
		addMember(l,"ParentWindow",get_ParentWindow,set_ParentWindow,true);
		addMember(l,"isAfterComplete",get_isAfterComplete,set_isAfterComplete,true);
		// trans gets null as its setter, so Lua can read it but this binding offers no way to
		// write it.
		addMember(l,"trans",get_trans,null,true);
		createTypeMetatable(l,constructor, typeof(WindowBase),typeof(ScriptBehaviour));
	}
}
