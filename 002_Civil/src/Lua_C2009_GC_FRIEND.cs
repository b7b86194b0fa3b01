/*
 * Exposes the C2009_GC_FRIEND message to Lua through SLua, with a constructor, a constant CmdKey,
 * and read-write status, leftGiveCount and friendList members. Each getter takes the instance from
 * stack slot 1 with checkSelf and pushes one value. Each setter reads slot 2 into a local of the
 * field's type before assigning it. reg links the names to these callbacks and finishes the
 * metatable with ProtocolBase as the base type. Any exception in a callback is raised again as a
 * Lua error with its text.
 */
using System;
using Net;
using Net.Package;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND : LuaObject {
	public Lua_C2009_GC_FRIEND() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try { 
			C2009_GC_FRIEND o = new C2009_GC_FRIEND();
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
			pushValue(l,20096077);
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
			C2009_GC_FRIEND self=(C2009_GC_FRIEND)checkSelf(l);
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
			C2009_GC_FRIEND self=(C2009_GC_FRIEND)checkSelf(l);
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
	static public int get_leftGiveCount(IntPtr l) {
		try {
			C2009_GC_FRIEND self=(C2009_GC_FRIEND)checkSelf(l);
			pushValue(l,self.leftGiveCount);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftGiveCount(IntPtr l) {
		try {
			C2009_GC_FRIEND self=(C2009_GC_FRIEND)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.leftGiveCount=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_friendList(IntPtr l) {
		try {
			C2009_GC_FRIEND self=(C2009_GC_FRIEND)checkSelf(l);
			pushValue(l,self.friendList);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_friendList(IntPtr l) {
		try {
			C2009_GC_FRIEND self=(C2009_GC_FRIEND)checkSelf(l);
			listFriend[] v;
			checkType(l,2,out v);
            self.friendList = v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"leftGiveCount",get_leftGiveCount,set_leftGiveCount,true);
		addMember(l,"friendList",get_friendList,set_friendList,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND),typeof(Net.Package.ProtocolBase));
	}
}
