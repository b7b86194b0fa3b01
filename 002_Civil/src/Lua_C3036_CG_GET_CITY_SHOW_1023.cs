/*
 * Exposes the C3036_CG_GET_CITY_SHOW_1023 message to Lua: scripts create it through constructor
 * and get or set its integer cityId. Each callback reports any exception as a Lua error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_CG_GET_CITY_SHOW_1023 : LuaObject {
	public Lua_C3036_CG_GET_CITY_SHOW_1023() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_GET_CITY_SHOW_1023 o;
			o=new C3036_CG_GET_CITY_SHOW_1023();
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
			C3036_CG_GET_CITY_SHOW_1023 self=(C3036_CG_GET_CITY_SHOW_1023)checkSelf(l);
			// Returns 1 because exactly one value, the current cityId, is left on the stack for
			// the script.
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
			C3036_CG_GET_CITY_SHOW_1023 self=(C3036_CG_GET_CITY_SHOW_1023)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_GET_CITY_SHOW_1023");
		// The true flag registers cityId as an instance member, reached through an object instead
		// of the type table.
		addMember(l,"cityId",get_cityId,set_cityId,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_GET_CITY_SHOW_1023),typeof(Net.Package.ProtocolBase));
	}
}
