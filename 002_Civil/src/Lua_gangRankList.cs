/*
 * Lets Lua scripts create gangRankList objects and read or write their name and score through SLua
 * callbacks that reg registers. Each callback takes the object from the Lua stack, touches one
 * field, and turns any exception into a Lua error carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_gangRankList : LuaObject {
	public Lua_gangRankList() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			gangRankList o=new gangRankList();
			pushValue(l,o);
			// The return value is the count of values pushed for Lua, here the one new object.
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			gangRankList self=(gangRankList)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			gangRankList self=(gangRankList)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_score(IntPtr l) {
		try {
			gangRankList self=(gangRankList)checkSelf(l);
			pushValue(l,self.score);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_score(IntPtr l) {
		try {
			gangRankList self=(gangRankList)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// score is read as a 32-bit integer, and the setter returns 0 because it pushes
			// nothing back to Lua.
			self.score=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"gangRankList");
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"score",get_score,set_score,true);
		// This runs after the addMember calls so both members are already in the type table when
		// its metatable is built.
		createTypeMetatable(l,constructor, typeof(gangRankList),typeof(ProtocolBase));
	}
}
