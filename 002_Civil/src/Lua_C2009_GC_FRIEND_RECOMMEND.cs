/*
 * Binds the friend-recommendation message type to Lua with a constructor, the constant CmdKey and
 * read-write access to status and recommendFriendList. Each accessor resolves the instance through
 * checkSelf. On failure, every callback reports the exception as a Lua error and returns 0.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_RECOMMEND : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECOMMEND o;
			o=new C2009_GC_FRIEND_RECOMMEND();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Raises the exception text as a Lua error, so the script sees a failure instead of a
			// nil result.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20096079);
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
			C2009_GC_FRIEND_RECOMMEND self=(C2009_GC_FRIEND_RECOMMEND)checkSelf(l);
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
			C2009_GC_FRIEND_RECOMMEND self=(C2009_GC_FRIEND_RECOMMEND)checkSelf(l);
			short v;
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
	static public int get_recommendFriendList(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECOMMEND self=(C2009_GC_FRIEND_RECOMMEND)checkSelf(l);
			// Hands Lua the current array; if the field is null, that is what gets pushed.
			pushValue(l,self.recommendFriendList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_recommendFriendList(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECOMMEND self=(C2009_GC_FRIEND_RECOMMEND)checkSelf(l);
			listRecommendFriend[] v;
			// Lua's value is converted into a listRecommendFriend array and assigned whole,
			// replacing any earlier list.
			checkType(l,2,out v);
			self.recommendFriendList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the table, adds members, and then seals it with ProtocolBase as parent, in that
		// order.
		getTypeTable(l,"C2009_GC_FRIEND_RECOMMEND");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"recommendFriendList",get_recommendFriendList,set_recommendFriendList,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_RECOMMEND),typeof(Net.Package.ProtocolBase));
	}
}
