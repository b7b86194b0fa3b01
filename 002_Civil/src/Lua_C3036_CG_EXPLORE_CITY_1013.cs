/*
 * Lets Lua scripts build a C3036_CG_EXPLORE_CITY_1013 message and read or write its two integer
 * fields, cityId and id. Every callback receives the Lua state, works on the value stack and
 * returns the number of results it pushed. Each callback turns a thrown C# exception into a Lua
 * error carrying the exception text. reg puts the accessors into the type table and then builds
 * the metatable, with Net.Package.ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_CG_EXPLORE_CITY_1013 : LuaObject {
	public Lua_C3036_CG_EXPLORE_CITY_1013() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_EXPLORE_CITY_1013 o;
			o=new C3036_CG_EXPLORE_CITY_1013();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error in the calling script, so a failure shows up there
			// instead of as a missing result.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cityId(IntPtr l) {
		try {
			C3036_CG_EXPLORE_CITY_1013 self=(C3036_CG_EXPLORE_CITY_1013)checkSelf(l);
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
			C3036_CG_EXPLORE_CITY_1013 self=(C3036_CG_EXPLORE_CITY_1013)checkSelf(l);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C3036_CG_EXPLORE_CITY_1013 self=(C3036_CG_EXPLORE_CITY_1013)checkSelf(l);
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
			C3036_CG_EXPLORE_CITY_1013 self=(C3036_CG_EXPLORE_CITY_1013)checkSelf(l);
			int v;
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
		getTypeTable(l,"C3036_CG_EXPLORE_CITY_1013");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_EXPLORE_CITY_1013),typeof(Net.Package.ProtocolBase));
	}
}
