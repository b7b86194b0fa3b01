/*
 * Lets Lua scripts create C2035_GC_GANG_WORSHIP objects, read or write their status, leftCount and
 * playerId fields, and read a fixed CmdKey value. Each static callback receives the Lua state. It
 * takes the instance from stack slot 1 with checkSelf, reads any new value from slot 2 with
 * checkType, and returns how many results it pushed. reg must run against the Lua state before
 * scripts use the type, because it fills the type table with these callbacks and builds the
 * metatable linked to ProtocolBase.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;
public class Lua_C2035_GC_GANG_WORSHIP : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GANG_WORSHIP o;
			o=new C2035_GC_GANG_WORSHIP();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20351062);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_GANG_WORSHIP self=(C2035_GC_GANG_WORSHIP)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2035_GC_GANG_WORSHIP self=(C2035_GC_GANG_WORSHIP)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftCount(IntPtr l) {
		try {
			C2035_GC_GANG_WORSHIP self=(C2035_GC_GANG_WORSHIP)checkSelf(l);
			pushValue(l,self.leftCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftCount(IntPtr l) {
		try {
			C2035_GC_GANG_WORSHIP self=(C2035_GC_GANG_WORSHIP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.leftCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2035_GC_GANG_WORSHIP self=(C2035_GC_GANG_WORSHIP)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2035_GC_GANG_WORSHIP self=(C2035_GC_GANG_WORSHIP)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GANG_WORSHIP");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"leftCount",get_leftCount,set_leftCount,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GANG_WORSHIP),typeof(Net.Package.ProtocolBase));
	}
}
