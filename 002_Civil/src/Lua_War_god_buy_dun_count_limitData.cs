/*
 * Binds War_god_buy_dun_count_limitData into Lua through SLua. Each callback takes the instance
 * from stack slot 1 with checkSelf and any argument from slot 2, then calls into the object. It
 * returns the number of values it pushed. reg builds the type table and adds Read, Write, count
 * and id as instance members. It also links DataBase as the Lua base type. An exception in any
 * callback becomes a Lua error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_War_god_buy_dun_count_limitData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			War_god_buy_dun_count_limitData o;
			o=new War_god_buy_dun_count_limitData();
			// Returns 1 because exactly the new object is left on the Lua stack for the caller.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			War_god_buy_dun_count_limitData self=(War_god_buy_dun_count_limitData)checkSelf(l);
			ReadData a1;
			// Slot 2 holds the ReadData; if it cannot be converted, the catch turns the exception
			// into a Lua error and Read is never called.
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			War_god_buy_dun_count_limitData self=(War_god_buy_dun_count_limitData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_count(IntPtr l) {
		try {
			War_god_buy_dun_count_limitData self=(War_god_buy_dun_count_limitData)checkSelf(l);
			pushValue(l,self.count);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_count(IntPtr l) {
		try {
			War_god_buy_dun_count_limitData self=(War_god_buy_dun_count_limitData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.count=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			War_god_buy_dun_count_limitData self=(War_god_buy_dun_count_limitData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			War_god_buy_dun_count_limitData self=(War_god_buy_dun_count_limitData)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"War_god_buy_dun_count_limitData");
		addMember(l,Read);
		addMember(l,Write);
		// The trailing true marks count and id as instance members, so Lua reaches them through an
		// object rather than the type table.
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(War_god_buy_dun_count_limitData),typeof(DataBase));
	}
}
