/*
 * Exposes the C2009_CG_FRIEND_RECEIVE_RATION_6131 message to Lua scripts through SLua, with a
 * constructor and read-write id and isBack members. reg builds the Lua type table, links each
 * member name to its static getter and setter, and then finishes the metatable with ProtocolBase
 * as the base type. Every callback catches any exception and raises it as a Lua error carrying the
 * exception text.
 */
using System;
using Net;
using Net.Package;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_C2009_CG_FRIEND_RECEIVE_RATION_6131 : LuaObject {
	public Lua_C2009_CG_FRIEND_RECEIVE_RATION_6131() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try { 
			C2009_CG_FRIEND_RECEIVE_RATION_6131 o = new C2009_CG_FRIEND_RECEIVE_RATION_6131();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C2009_CG_FRIEND_RECEIVE_RATION_6131 self=(C2009_CG_FRIEND_RECEIVE_RATION_6131)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2009_CG_FRIEND_RECEIVE_RATION_6131 self=(C2009_CG_FRIEND_RECEIVE_RATION_6131)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isBack(IntPtr l) {
		try {
			C2009_CG_FRIEND_RECEIVE_RATION_6131 self=(C2009_CG_FRIEND_RECEIVE_RATION_6131)checkSelf(l);
			pushValue(l,self.isBack);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isBack(IntPtr l) {
		try {
			C2009_CG_FRIEND_RECEIVE_RATION_6131 self=(C2009_CG_FRIEND_RECEIVE_RATION_6131)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isBack=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_RECEIVE_RATION_6131");
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"isBack",get_isBack,set_isBack,true);
		createTypeMetatable(l,constructor, typeof(C2009_CG_FRIEND_RECEIVE_RATION_6131),typeof(Net.Package.ProtocolBase));
	}
}
