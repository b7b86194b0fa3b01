/*
 * Gives Lua scripts a C3036_CG_CITY_PRAISE_1025 message with an Int32 cityId and a Byte isPraise,
 * each exposed as a read/write property. reg registers both pairs on the type table before
 * createTypeMetatable adds the constructor and the ProtocolBase parent. Getters push the current
 * field value, and setters take the new value from argument 2.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_CITY_PRAISE_1025 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_CITY_PRAISE_1025 o;
			o=new C3036_CG_CITY_PRAISE_1025();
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
			C3036_CG_CITY_PRAISE_1025 self=(C3036_CG_CITY_PRAISE_1025)checkSelf(l);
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
			C3036_CG_CITY_PRAISE_1025 self=(C3036_CG_CITY_PRAISE_1025)checkSelf(l);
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
	static public int get_isPraise(IntPtr l) {
		try {
			C3036_CG_CITY_PRAISE_1025 self=(C3036_CG_CITY_PRAISE_1025)checkSelf(l);
			// The byte goes to Lua as a number, not a boolean.
			pushValue(l,self.isPraise);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isPraise(IntPtr l) {
		try {
			C3036_CG_CITY_PRAISE_1025 self=(C3036_CG_CITY_PRAISE_1025)checkSelf(l);
			// isPraise is a Byte rather than an Int32, so the byte overload of checkType reads the
			// value; only 0 to 255 fits in the field.
			System.Byte v;
			checkType(l,2,out v);
			self.isPraise=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_CITY_PRAISE_1025");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		addMember(l,"isPraise",get_isPraise,set_isPraise,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_CITY_PRAISE_1025),typeof(Net.Package.ProtocolBase));
	}
}
