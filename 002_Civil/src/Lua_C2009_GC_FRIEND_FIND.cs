/*
 * Exposes C2009_GC_FRIEND_FIND to Lua scripts through SLua, with a static CmdKey and the instance
 * fields status and playerList. Each accessor first resolves the target object with checkSelf,
 * then pushes or assigns a single field. The work is wrapped so that managed exceptions surface as
 * Lua errors, not as crashes across the native boundary.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_FIND : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_FIND o;
			o=new C2009_GC_FRIEND_FIND();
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
			pushValue(l,C2009_GC_FRIEND_FIND.CmdKey);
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
			C2009_GC_FRIEND_FIND self=(C2009_GC_FRIEND_FIND)checkSelf(l);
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
			C2009_GC_FRIEND_FIND self=(C2009_GC_FRIEND_FIND)checkSelf(l);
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
	static public int get_playerList(IntPtr l) {
		try {
			C2009_GC_FRIEND_FIND self=(C2009_GC_FRIEND_FIND)checkSelf(l);
			pushValue(l,self.playerList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerList(IntPtr l) {
		try {
			C2009_GC_FRIEND_FIND self=(C2009_GC_FRIEND_FIND)checkSelf(l);
			listFriend[] v;
			// The value in slot 2 must convert to a listFriend array; the assignment replaces the
			// reference held in playerList outright.
			checkType(l,2,out v);
			self.playerList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_FIND");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// The true flag marks playerList as an instance member, so Lua reaches it through an
		// object rather than through the type table.
		addMember(l,"playerList",get_playerList,set_playerList,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_FIND),typeof(Net.Package.ProtocolBase));
	}
}
