/*
 * Binds the C2062_GC_GANG_WAR_PUSH_RANK message to Lua with the same SLua pattern. reg registers a
 * static CmdKey and three instance fields, and each accessor works on the message found in stack
 * slot 1. The two rank lists are array fields, read and replaced as whole arrays rather than
 * element by element.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2062_GC_GANG_WAR_PUSH_RANK : LuaObject {
	/// <summary>
	/// Pushes one new message and returns 1 for that single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_RANK o;
			o=new C2062_GC_GANG_WAR_PUSH_RANK();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2062_GC_GANG_WAR_PUSH_RANK.CmdKey);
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
			C2062_GC_GANG_WAR_PUSH_RANK self=(C2062_GC_GANG_WAR_PUSH_RANK)checkSelf(l);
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
			C2062_GC_GANG_WAR_PUSH_RANK self=(C2062_GC_GANG_WAR_PUSH_RANK)checkSelf(l);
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
	/// <summary>
	/// Pushes the whole gangRankList array held by the message as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangRankList(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_RANK self=(C2062_GC_GANG_WAR_PUSH_RANK)checkSelf(l);
			pushValue(l,self.gangRankList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads argument 2 as a gangRankList[] and assigns it, replacing the previous array reference.
	/// The field and its element type share the name gangRankList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangRankList(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_RANK self=(C2062_GC_GANG_WAR_PUSH_RANK)checkSelf(l);
			gangRankList[] v;
			checkType(l,2,out v);
			self.gangRankList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerRankList(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_RANK self=(C2062_GC_GANG_WAR_PUSH_RANK)checkSelf(l);
			pushValue(l,self.playerRankList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerRankList(IntPtr l) {
		try {
			C2062_GC_GANG_WAR_PUSH_RANK self=(C2062_GC_GANG_WAR_PUSH_RANK)checkSelf(l);
			// Argument 2 must convert to playerRankList[]. If checkType throws, the catch below
			// raises a Lua error and the field keeps its old value.
			playerRankList[] v;
			checkType(l,2,out v);
			self.playerRankList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2062_GC_GANG_WAR_PUSH_RANK");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangRankList",get_gangRankList,set_gangRankList,true);
		addMember(l,"playerRankList",get_playerRankList,set_playerRankList,true);
		// Runs last, with ProtocolBase as the parent type, after CmdKey and the three instance
		// members are added.
		createTypeMetatable(l,constructor, typeof(C2062_GC_GANG_WAR_PUSH_RANK),typeof(Net.Package.ProtocolBase));
	}
}
