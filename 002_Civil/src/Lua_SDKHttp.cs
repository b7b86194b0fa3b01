/*
 * Lets Lua reach the shared SDKHttp object and post through it. Instance is a static property,
 * read and assigned on the SDKHttp type table, and HttpPost is an instance method that turns two
 * Lua functions into Action<string> callbacks. No constructor is registered.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SDKHttp : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int HttpPost(IntPtr l) {
		try {
			SDKHttp self=(SDKHttp)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Action<System.String> a2;
			// Slots 3 and 4 are converted from Lua functions into Action<string> delegates, and
			// both conversions finish before HttpPost is called.
			LuaDelegation.checkDelegate(l,3,out a2);
			System.Action<System.String> a3;
			LuaDelegation.checkDelegate(l,4,out a3);
			self.HttpPost(a1,a2,a3);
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
			pushValue(l,SDKHttp.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Instance(IntPtr l) {
		try {
			SDKHttp v;
			checkType(l,2,out v);
			SDKHttp.Instance=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SDKHttp");
		addMember(l,HttpPost);
		// false registers Instance as a static member of the SDKHttp table rather than a
		// per-object field.
		addMember(l,"Instance",get_Instance,set_Instance,false);
		createTypeMetatable(l,null, typeof(SDKHttp));
	}
}
