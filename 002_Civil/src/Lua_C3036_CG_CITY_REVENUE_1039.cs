/*
 * Wraps C3036_CG_CITY_REVENUE_1039 for Lua, exposing a constructor plus the Int32 properties
 * cityId and index. Each callback fetches the instance from argument 1 with checkSelf, reads or
 * writes one field, and returns how many values it left on the Lua stack. reg wires in the pairs,
 * then ties the type to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_CITY_REVENUE_1039 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_CITY_REVENUE_1039 o;
			o=new C3036_CG_CITY_REVENUE_1039();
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
			C3036_CG_CITY_REVENUE_1039 self=(C3036_CG_CITY_REVENUE_1039)checkSelf(l);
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
			C3036_CG_CITY_REVENUE_1039 self=(C3036_CG_CITY_REVENUE_1039)checkSelf(l);
			System.Int32 v;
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
	static public int get_index(IntPtr l) {
		try {
			C3036_CG_CITY_REVENUE_1039 self=(C3036_CG_CITY_REVENUE_1039)checkSelf(l);
			// The field named index is reached from Lua as an ordinary property key, registered in
			// reg like cityId.
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			C3036_CG_CITY_REVENUE_1039 self=(C3036_CG_CITY_REVENUE_1039)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The assignment writes the converted value straight into the field, with no range
			// check in this method.
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_CITY_REVENUE_1039");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		addMember(l,"index",get_index,set_index,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_CITY_REVENUE_1039),typeof(Net.Package.ProtocolBase));
	}
}
