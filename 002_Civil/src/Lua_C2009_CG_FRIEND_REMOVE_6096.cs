/*
 * Binds C2009_CG_FRIEND_REMOVE_6096 for Lua with a no-argument constructor and a read-write
 * playerId, and reg registers both onto a metatable based on ProtocolBase.
 */
using System;
using Net;
using Net.Package;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_C2009_CG_FRIEND_REMOVE_6096 : LuaObject {
	public Lua_C2009_CG_FRIEND_REMOVE_6096() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try { 
			C2009_CG_FRIEND_REMOVE_6096 o = new C2009_CG_FRIEND_REMOVE_6096();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2009_CG_FRIEND_REMOVE_6096 self=(C2009_CG_FRIEND_REMOVE_6096)checkSelf(l);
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
			C2009_CG_FRIEND_REMOVE_6096 self=(C2009_CG_FRIEND_REMOVE_6096)checkSelf(l);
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
		// getTypeTable opens the table that addMember fills and createTypeMetatable finishes, so
		// every member is added between those two calls.
		getTypeTable(l,"C2009_CG_FRIEND_REMOVE_6096");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_REMOVE_6096),typeof(Net.Package.ProtocolBase));
	}
}
