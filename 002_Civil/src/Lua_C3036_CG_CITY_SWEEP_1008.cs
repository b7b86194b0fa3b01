/*
 * Exposes C3036_CG_CITY_SWEEP_1008 to Lua: scripts construct it, set an Int32 city and an Int16
 * times through the property setters, and read them back through the getters. reg registers both
 * properties as instance members and finishes the metatable with the constructor and the
 * ProtocolBase parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_CITY_SWEEP_1008 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_CITY_SWEEP_1008 o;
			o=new C3036_CG_CITY_SWEEP_1008();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_city(IntPtr l) {
		try {
			C3036_CG_CITY_SWEEP_1008 self=(C3036_CG_CITY_SWEEP_1008)checkSelf(l);
			pushValue(l,self.city);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_city(IntPtr l) {
		try {
			C3036_CG_CITY_SWEEP_1008 self=(C3036_CG_CITY_SWEEP_1008)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.city=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_times(IntPtr l) {
		try {
			C3036_CG_CITY_SWEEP_1008 self=(C3036_CG_CITY_SWEEP_1008)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			C3036_CG_CITY_SWEEP_1008 self=(C3036_CG_CITY_SWEEP_1008)checkSelf(l);
			// times is an Int16, so it holds at most 32767; the Int16 overload of checkType
			// converts the Lua number.
			System.Int16 v;
			checkType(l,2,out v);
			self.times=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_CITY_SWEEP_1008");
		// The Lua key here is city, not cityId as in the other city messages, so scripts must use
		// this exact name.
		addMember(l,"city",get_city,set_city,true);
		addMember(l,"times",get_times,set_times,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_CITY_SWEEP_1008),typeof(Net.Package.ProtocolBase));
	}
}
