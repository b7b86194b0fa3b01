/*
 * Exposes C3036_CG_SET_CITY_NOTICE_1027 to Lua with a constructor and two fields: an integer
 * cityId and a string notice. The getters push the field and return 1. The setters read slot 2
 * into the field and return 0. Every callback reports exceptions through luaL_error. reg adds both
 * members before building the metatable over Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_CG_SET_CITY_NOTICE_1027 : LuaObject {
	public Lua_C3036_CG_SET_CITY_NOTICE_1027() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_SET_CITY_NOTICE_1027 o;
			o=new C3036_CG_SET_CITY_NOTICE_1027();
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
			C3036_CG_SET_CITY_NOTICE_1027 self=(C3036_CG_SET_CITY_NOTICE_1027)checkSelf(l);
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
			C3036_CG_SET_CITY_NOTICE_1027 self=(C3036_CG_SET_CITY_NOTICE_1027)checkSelf(l);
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
	static public int get_notice(IntPtr l) {
		try {
			C3036_CG_SET_CITY_NOTICE_1027 self=(C3036_CG_SET_CITY_NOTICE_1027)checkSelf(l);
			pushValue(l,self.notice);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_notice(IntPtr l) {
		try {
			C3036_CG_SET_CITY_NOTICE_1027 self=(C3036_CG_SET_CITY_NOTICE_1027)checkSelf(l);
			string v;
			// The string overload of checkType is chosen by the type of v, so notice receives the
			// argument read as a string.
			checkType(l,2,out v);
			self.notice=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_SET_CITY_NOTICE_1027");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		// Both members are added before createTypeMetatable, which builds the metatable from the
		// filled type table.
		addMember(l,"notice",get_notice,set_notice,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_SET_CITY_NOTICE_1027),typeof(Net.Package.ProtocolBase));
	}
}
