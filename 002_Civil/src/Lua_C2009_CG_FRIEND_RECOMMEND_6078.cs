/*
 * Registers the C2009_CG_FRIEND_RECOMMEND_6078 message with SLua. It has no fields of its own, so
 * Lua can only construct it and reach what the ProtocolBase metatable provides, and construction
 * errors become Lua errors.
 */
using System;
using Net;
using Net.Package;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_C2009_CG_FRIEND_RECOMMEND_6078 : LuaObject {
	public Lua_C2009_CG_FRIEND_RECOMMEND_6078() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try { 
			C2009_CG_FRIEND_RECOMMEND_6078 o = new C2009_CG_FRIEND_RECOMMEND_6078();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_RECOMMEND_6078");
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_RECOMMEND_6078),typeof(Net.Package.ProtocolBase));
	}
}
