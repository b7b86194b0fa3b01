/*
 * Lets Lua create C2050_GC_GET_OPEN_ACTIVITYS messages and get or set status, functionType and
 * activityList, with the object in stack slot 1 and a new value in slot 2. reg registers those
 * three as instance members and CmdKey as a fixed, read-only type member before building the
 * metatable with Net.Package.ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2050_GC_GET_OPEN_ACTIVITYS : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2050_GC_GET_OPEN_ACTIVITYS o = new C2050_GC_GET_OPEN_ACTIVITYS();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Fixed key pushed without reading any object; it differs from the keys returned by
			// the other message bindings here.
			pushValue(l,20501002);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2050_GC_GET_OPEN_ACTIVITYS self=(C2050_GC_GET_OPEN_ACTIVITYS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2050_GC_GET_OPEN_ACTIVITYS self=(C2050_GC_GET_OPEN_ACTIVITYS)checkSelf(l);
			System.Int16 v;
			// status is narrowed to Int16 here, while functionType below is read as Int32.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_functionType(IntPtr l) {
		try {
			C2050_GC_GET_OPEN_ACTIVITYS self=(C2050_GC_GET_OPEN_ACTIVITYS)checkSelf(l);
			pushValue(l,self.functionType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_functionType(IntPtr l) {
		try {
			C2050_GC_GET_OPEN_ACTIVITYS self=(C2050_GC_GET_OPEN_ACTIVITYS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.functionType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_activityList(IntPtr l) {
		try {
			C2050_GC_GET_OPEN_ACTIVITYS self=(C2050_GC_GET_OPEN_ACTIVITYS)checkSelf(l);
			pushValue(l,self.activityList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activityList(IntPtr l) {
		try {
			C2050_GC_GET_OPEN_ACTIVITYS self=(C2050_GC_GET_OPEN_ACTIVITYS)checkSelf(l);
			listActivitys[] v;
			// Converts the Lua value in slot 2 to a listActivitys array; the assignment swaps in
			// that array, so this message no longer holds the previous one.
			checkType<listActivitys[]>(l,2,out v);
			self.activityList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_GC_GET_OPEN_ACTIVITYS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"functionType",get_functionType,set_functionType,true);
		addMember(l,"activityList",get_activityList,set_activityList,true);
		// Must stay last in reg, after every addMember, since it finishes the type table they
		// filled.
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_OPEN_ACTIVITYS),typeof(Net.Package.ProtocolBase));
	}
}
