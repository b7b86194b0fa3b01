/*
 * Exposes SDKRequest to Lua: two instance calls that take no arguments and return nothing, plus a
 * static read/write Instance property. With no constructor registered, scripts reach the object
 * through Instance, for example SDKRequest.Instance:RequestServerList(). Exceptions are raised as
 * Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SDKRequest : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RequestServerList(IntPtr l) {
		try {
			SDKRequest self=(SDKRequest)checkSelf(l);
			self.RequestServerList();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int NotifyLoginServer(IntPtr l) {
		try {
			SDKRequest self=(SDKRequest)checkSelf(l);
			self.NotifyLoginServer();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l,SDKRequest.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static SDKRequest.Instance with the object in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Instance(IntPtr l) {
		try {
			SDKRequest v;
			checkType(l,2,out v);
			SDKRequest.Instance=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SDKRequest");
		addMember(l,RequestServerList);
		addMember(l,NotifyLoginServer);
		addMember(l,"Instance",get_Instance,set_Instance,false);
		createTypeMetatable(l,null, typeof(SDKRequest));
	}
}
