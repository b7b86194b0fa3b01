/*
 * Lets Lua scripts construct a C3036_CG_SET_CITY_ICON_1037 message and read or write its integer
 * iconId. Each callback converts a thrown exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_CG_SET_CITY_ICON_1037 : LuaObject {
	public Lua_C3036_CG_SET_CITY_ICON_1037() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_SET_CITY_ICON_1037 o;
			o=new C3036_CG_SET_CITY_ICON_1037();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			C3036_CG_SET_CITY_ICON_1037 self=(C3036_CG_SET_CITY_ICON_1037)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C3036_CG_SET_CITY_ICON_1037 self=(C3036_CG_SET_CITY_ICON_1037)checkSelf(l);
			int v;
			// The value is taken from slot 2 and must be readable as an int; iconId is assigned
			// only after that succeeds.
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_SET_CITY_ICON_1037");
		// iconId is the only member this binding adds, and it is added before the metatable is
		// created from the table.
		addMember(l,"iconId",get_iconId,set_iconId,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_SET_CITY_ICON_1037),typeof(Net.Package.ProtocolBase));
	}
}
