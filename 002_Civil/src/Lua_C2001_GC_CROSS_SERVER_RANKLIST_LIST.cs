/*
 * Exposes the C2001_GC_CROSS_SERVER_RANKLIST_LIST message class to Lua through SLua. Lua gets a
 * constructor, a read-only static CmdKey, and get/set accessors for status, serverTime, position
 * and crossServerRanklistList. Lua calls each static callback with the state handle l. The
 * callback reads its arguments from that state's stack, pushes any result back, and returns how
 * many values it pushed. reg must run once per Lua state: it builds the type table, attaches the
 * members, and links the metatable to Net.Package.ProtocolBase so Lua also sees the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_GC_CROSS_SERVER_RANKLIST_LIST : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST o;
			o=new C2001_GC_CROSS_SERVER_RANKLIST_LIST();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception in this callback, as in every callback below, becomes a Lua error that
			// carries the exception text, so a failed call shows up in the script.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// There is no checkSelf call because CmdKey is read from the class itself, so this
			// getter works without an instance on the stack.
			pushValue(l,C2001_GC_CROSS_SERVER_RANKLIST_LIST.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST self=(C2001_GC_CROSS_SERVER_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST self=(C2001_GC_CROSS_SERVER_RANKLIST_LIST)checkSelf(l);
			System.Int16 v;
			// Stack slot 1 holds the target object, read by checkSelf, so the new value is
			// argument 2; checkType converts it to Int16 before it is assigned.
			checkType(l,2,out v);
			self.status=v;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_serverTime(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST self=(C2001_GC_CROSS_SERVER_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.serverTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_serverTime(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST self=(C2001_GC_CROSS_SERVER_RANKLIST_LIST)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.serverTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_position(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST self=(C2001_GC_CROSS_SERVER_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.position);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_position(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST self=(C2001_GC_CROSS_SERVER_RANKLIST_LIST)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.position=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_crossServerRanklistList(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST self=(C2001_GC_CROSS_SERVER_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.crossServerRanklistList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_crossServerRanklistList(IntPtr l) {
		try {
			C2001_GC_CROSS_SERVER_RANKLIST_LIST self=(C2001_GC_CROSS_SERVER_RANKLIST_LIST)checkSelf(l);
			listCrossServerRanklist[] v;
			// The field is replaced by the array that checkType builds from argument 2, rather
			// than being updated element by element.
			checkType(l,2,out v);
			self.crossServerRanklistList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_CROSS_SERVER_RANKLIST_LIST");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"serverTime",get_serverTime,set_serverTime,true);
		addMember(l,"position",get_position,set_position,true);
		addMember(l,"crossServerRanklistList",get_crossServerRanklistList,set_crossServerRanklistList,true);
		// This call must come last: it finishes the table opened by getTypeTable, with constructor
		// as the callable and ProtocolBase as the parent type.
		createTypeMetatable(l,constructor, typeof(C2001_GC_CROSS_SERVER_RANKLIST_LIST),typeof(Net.Package.ProtocolBase));
	}
}
