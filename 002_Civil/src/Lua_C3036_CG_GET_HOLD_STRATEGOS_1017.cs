/*
 * Lets Lua create a C3036_CG_GET_HOLD_STRATEGOS_1017 message and get or set its integer cityId.
 * Each callback catches C# exceptions and reports them as Lua errors.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C3036_CG_GET_HOLD_STRATEGOS_1017 : LuaObject {
	public Lua_C3036_CG_GET_HOLD_STRATEGOS_1017() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_GET_HOLD_STRATEGOS_1017 o;
			o=new C3036_CG_GET_HOLD_STRATEGOS_1017();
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
			// The cast succeeds only when slot 1 holds this message type; anything else throws and
			// is turned into a Lua error below.
			C3036_CG_GET_HOLD_STRATEGOS_1017 self=(C3036_CG_GET_HOLD_STRATEGOS_1017)checkSelf(l);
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
			C3036_CG_GET_HOLD_STRATEGOS_1017 self=(C3036_CG_GET_HOLD_STRATEGOS_1017)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// A setter leaves nothing on the stack, so it returns 0.
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_GET_HOLD_STRATEGOS_1017");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_GET_HOLD_STRATEGOS_1017),typeof(Net.Package.ProtocolBase));
	}
}
