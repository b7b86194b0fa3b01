/*
 * Binds C2009_GC_FRIEND_ADD for Lua scripts through SLua, with a constructor, a read-only CmdKey
 * constant, and read-write status and playerId fields. reg registers these names and finishes the
 * type's metatable with ProtocolBase as the base, so construction and field access from Lua go
 * through the static callbacks below. Any exception they throw becomes a Lua error.
 */
using System;
using Net;
using Net.Package;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND_ADD : LuaObject {
	public Lua_C2009_GC_FRIEND_ADD() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try { 
			C2009_GC_FRIEND_ADD o = new C2009_GC_FRIEND_ADD();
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
			pushValue(l,20096085);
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
			C2009_GC_FRIEND_ADD self=(C2009_GC_FRIEND_ADD)checkSelf(l);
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
			C2009_GC_FRIEND_ADD self=(C2009_GC_FRIEND_ADD)checkSelf(l);
			System.Int16 v;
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
	static public int get_playerId(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD self=(C2009_GC_FRIEND_ADD)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD self=(C2009_GC_FRIEND_ADD)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_ADD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_ADD),typeof(Net.Package.ProtocolBase));
	}
}
