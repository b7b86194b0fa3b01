/*
 * Binds C2001_GC_GET_FUNCTION_STATUS for Lua through SLua, using the same pattern as the other
 * protocol wrappers. Lua gets a constructor, a constant CmdKey, and read/write accessors for
 * status and the funStatusList array. Getters push one value and return 1, while setters read the
 * new value from stack slot 2 and return 0. Nothing here holds state, because all data lives on
 * the wrapped object.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2001_GC_GET_FUNCTION_STATUS : LuaObject {
	public Lua_C2001_GC_GET_FUNCTION_STATUS() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			var self=new C2001_GC_GET_FUNCTION_STATUS();
			pushValue(l,self);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
			// The constant is pushed as is, and reg registers it with false as the last flag, so
			// it belongs to the type rather than to objects.
			pushValue(l,20010146);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l) {
		try {
			// checkSelf takes the object at stack slot 1, and any exception from it or from the
			// cast is reported by the catch below as a Lua error.
			var self=(C2001_GC_GET_FUNCTION_STATUS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			var self=(C2001_GC_GET_FUNCTION_STATUS)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.status=(System.Int16)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_funStatusList(IntPtr l) {
		try {
			var self=(C2001_GC_GET_FUNCTION_STATUS)checkSelf(l);
			pushValue(l,self.funStatusList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_funStatusList(IntPtr l) {
		try {
			var self=(C2001_GC_GET_FUNCTION_STATUS)checkSelf(l);
			ListFunStatus[] v;
			// Converts the Lua value into a ListFunStatus[], and the next line replaces the whole
			// field rather than merging entries.
			checkType(l,2,out v);
			self.funStatusList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_GET_FUNCTION_STATUS");
		// Passing null as the setter leaves CmdKey read-only from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"funStatusList",get_funStatusList,set_funStatusList,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_GET_FUNCTION_STATUS),typeof(global::Net.Package.ProtocolBase));
	}
}
