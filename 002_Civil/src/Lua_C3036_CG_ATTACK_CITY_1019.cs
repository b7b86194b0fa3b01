/*
 * Exposes the C3036_CG_ATTACK_CITY_1019 message to Lua scripts, which can construct it and read or
 * write its cityId and strategosId integers. reg builds the type table, attaches each
 * getter/setter pair, then completes the metatable with the constructor and ProtocolBase as
 * parent. Every callback catches C# exceptions and raises them as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_ATTACK_CITY_1019 : LuaObject {
	/// <summary>
	/// The attribute lets this static method serve as a native Lua callback under ahead-of-time
	/// compilation; returning 1 tells Lua that one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_ATTACK_CITY_1019 o;
			o=new C3036_CG_ATTACK_CITY_1019();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cityId(IntPtr l) {
		try {
			C3036_CG_ATTACK_CITY_1019 self=(C3036_CG_ATTACK_CITY_1019)checkSelf(l);
			pushValue(l,self.cityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cityId(IntPtr l) {
		try {
			C3036_CG_ATTACK_CITY_1019 self=(C3036_CG_ATTACK_CITY_1019)checkSelf(l);
			System.Int32 v;
			// Argument 1 is the object and argument 2 is the new value; returning 0 means nothing
			// is pushed back.
			checkType(l,2,out v);
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosId(IntPtr l) {
		try {
			C3036_CG_ATTACK_CITY_1019 self=(C3036_CG_ATTACK_CITY_1019)checkSelf(l);
			pushValue(l,self.strategosId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosId(IntPtr l) {
		try {
			C3036_CG_ATTACK_CITY_1019 self=(C3036_CG_ATTACK_CITY_1019)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.strategosId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_ATTACK_CITY_1019");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		addMember(l,"strategosId",get_strategosId,set_strategosId,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_ATTACK_CITY_1019),typeof(Net.Package.ProtocolBase));
	}
}
