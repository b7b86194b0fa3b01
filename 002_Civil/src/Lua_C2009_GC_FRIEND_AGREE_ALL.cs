/*
 * Exposes the C2009_GC_FRIEND_AGREE_ALL packet class to Lua scripts through SLua. reg fills the
 * type table with three members: a read-only static CmdKey and the read/write instance fields
 * status and friendAllList. It then links the metatable to Net.Package.ProtocolBase as the parent
 * type. Each callback follows the Lua C-function convention: it returns how many values it pushed
 * onto the Lua stack, and it turns any managed exception into a Lua error that carries the
 * exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_AGREE_ALL : LuaObject {
	/// <summary>
	/// Lua-callable constructor: it builds one instance with the parameterless constructor, pushes
	/// it and returns 1 for that single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_AGREE_ALL o;
			o=new C2009_GC_FRIEND_AGREE_ALL();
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
			pushValue(l,C2009_GC_FRIEND_AGREE_ALL.CmdKey);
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
			C2009_GC_FRIEND_AGREE_ALL self=(C2009_GC_FRIEND_AGREE_ALL)checkSelf(l);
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
			C2009_GC_FRIEND_AGREE_ALL self=(C2009_GC_FRIEND_AGREE_ALL)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_friendAllList(IntPtr l) {
		try {
			C2009_GC_FRIEND_AGREE_ALL self=(C2009_GC_FRIEND_AGREE_ALL)checkSelf(l);
			pushValue(l,self.friendAllList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_friendAllList(IntPtr l) {
		try {
			C2009_GC_FRIEND_AGREE_ALL self=(C2009_GC_FRIEND_AGREE_ALL)checkSelf(l);
			listFriendAll[] v;
			// Stack slot 1 holds the object, which checkSelf resolves, and slot 2 holds the
			// assigned value. If checkType cannot produce a listFriendAll array, the exception
			// path raises a Lua error and the field is left as it was.
			checkType(l,2,out v);
			self.friendAllList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_AGREE_ALL");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"friendAllList",get_friendAllList,set_friendAllList,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_AGREE_ALL),typeof(Net.Package.ProtocolBase));
	}
}
