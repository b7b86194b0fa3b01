/*
 * Binds the C3036_CG_RECEIVE_CITY_CHEST_1035 message to Lua with a constructor and an integer id
 * field that scripts can read and assign. Every callback reports a C# exception as a Lua error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_CG_RECEIVE_CITY_CHEST_1035 : LuaObject {
	public Lua_C3036_CG_RECEIVE_CITY_CHEST_1035() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_RECEIVE_CITY_CHEST_1035 o;
			o=new C3036_CG_RECEIVE_CITY_CHEST_1035();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C3036_CG_RECEIVE_CITY_CHEST_1035 self=(C3036_CG_RECEIVE_CITY_CHEST_1035)checkSelf(l);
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
			// checkSelf takes the instance from slot 1. If slot 1 holds another type, the cast
			// throws and the catch raises a Lua error before id is read.
			C3036_CG_RECEIVE_CITY_CHEST_1035 self=(C3036_CG_RECEIVE_CITY_CHEST_1035)checkSelf(l);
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
		getTypeTable(l,"C3036_CG_RECEIVE_CITY_CHEST_1035");
		addMember(l,"id",get_id,set_id,true);
		// With Net.Package.ProtocolBase as parent type, lookups not found in this table continue
		// in that type's binding.
		createTypeMetatable(l,constructor, typeof(C3036_CG_RECEIVE_CITY_CHEST_1035),typeof(Net.Package.ProtocolBase));
	}
}
