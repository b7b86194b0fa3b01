/*
 * Binds CityListStrategos for Lua with SLua, offering a constructor and a single strategosId
 * property. The getter pushes the field and the setter takes an Int32 from stack slot 2. reg must
 * run on a Lua state to create the type table, add the property and set Net.Package.ProtocolBase
 * as the metatable parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CityListStrategos : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CityListStrategos o;
			o=new CityListStrategos();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_strategosId(IntPtr l) {
		try {
			CityListStrategos self=(CityListStrategos)checkSelf(l);
			pushValue(l,self.strategosId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_strategosId(IntPtr l) {
		try {
			CityListStrategos self=(CityListStrategos)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.strategosId=v;
			// Setters push nothing, so they return 0, while getters return 1 for the single value
			// they push.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"CityListStrategos");
		addMember(l,"strategosId",get_strategosId,set_strategosId,true);
		createTypeMetatable(l,constructor, typeof(CityListStrategos),typeof(Net.Package.ProtocolBase));
	}
}
