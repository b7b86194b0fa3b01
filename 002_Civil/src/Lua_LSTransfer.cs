/*
 * Exposes LSTransfer to Lua through SLua. It binds a static Get and the static field lsGet, which
 * holds an LSTransfer.LSGet value. Both go through the class rather than an instance, so no
 * callback calls checkSelf.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LSTransfer : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LSTransfer o;
			o=new LSTransfer();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Get_s(IntPtr l) {
		try {
			System.String a1;
			// Static call with no object, so the string argument is read from slot 1.
			checkType(l,1,out a1);
			var ret=LSTransfer.Get(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lsGet(IntPtr l) {
		try {
			pushValue(l,LSTransfer.lsGet);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lsGet(IntPtr l) {
		try {
			LSTransfer.LSGet v;
			// For a static property setter the new value is read from slot 2.
			checkType(l,2,out v);
			LSTransfer.lsGet=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LSTransfer");
		addMember(l,Get_s);
		// The false flag registers lsGet as a static property of the class table, not of
		// instances.
		addMember(l,"lsGet",get_lsGet,set_lsGet,false);
		createTypeMetatable(l,constructor, typeof(LSTransfer));
	}
}
