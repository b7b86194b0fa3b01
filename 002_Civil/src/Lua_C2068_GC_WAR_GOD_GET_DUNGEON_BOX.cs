/*
 * Binds C2068_GC_WAR_GOD_GET_DUNGEON_BOX for Lua via SLua, exposing the static CmdKey as read-only
 * plus three read-write instance fields: status as Int16, and dungeonId and boxCount as Int32. Lua
 * reads and writes go through the get_ and set_ callbacks, which fetch the instance from stack
 * slot 1 with checkSelf and touch the field directly. reg must run on a Lua state before Lua can
 * see any of these members.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;

public class Lua_C2068_GC_WAR_GOD_GET_DUNGEON_BOX : LuaObject {
	public Lua_C2068_GC_WAR_GOD_GET_DUNGEON_BOX() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_DUNGEON_BOX o;
			o=new C2068_GC_WAR_GOD_GET_DUNGEON_BOX();
			pushValue(l,o);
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
			// CmdKey is read from the type rather than from an instance, so no checkSelf call is
			// needed here.
			pushValue(l,C2068_GC_WAR_GOD_GET_DUNGEON_BOX.CmdKey);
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
			C2068_GC_WAR_GOD_GET_DUNGEON_BOX self=(C2068_GC_WAR_GOD_GET_DUNGEON_BOX)checkSelf(l);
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
			C2068_GC_WAR_GOD_GET_DUNGEON_BOX self=(C2068_GC_WAR_GOD_GET_DUNGEON_BOX)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			// Returning 0 tells Lua that the setter leaves no results on the stack.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_dungeonId(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_DUNGEON_BOX self=(C2068_GC_WAR_GOD_GET_DUNGEON_BOX)checkSelf(l);
			pushValue(l,self.dungeonId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_dungeonId(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_DUNGEON_BOX self=(C2068_GC_WAR_GOD_GET_DUNGEON_BOX)checkSelf(l);
			System.Int32 v;
			// dungeonId takes an Int32, unlike status, so checkType reads argument 2 at that width
			// before the field is overwritten.
			checkType(l,2,out v);
			self.dungeonId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_boxCount(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_DUNGEON_BOX self=(C2068_GC_WAR_GOD_GET_DUNGEON_BOX)checkSelf(l);
			pushValue(l,self.boxCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_boxCount(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_DUNGEON_BOX self=(C2068_GC_WAR_GOD_GET_DUNGEON_BOX)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.boxCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2068_GC_WAR_GOD_GET_DUNGEON_BOX");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"dungeonId",get_dungeonId,set_dungeonId,true);
		addMember(l,"boxCount",get_boxCount,set_boxCount,true);
		// This closes the type table opened by getTypeTable, so it must come after every addMember
		// call. Naming ProtocolBase as the base type lets Lua reach the inherited members too.
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_GET_DUNGEON_BOX),typeof(Net.Package.ProtocolBase));
	}
}
