/*
 * Binds C2050_CG_BUY_GROWTH_FUND_1037 for Lua through SLua: a constructor plus an int fundId
 * property that can be read and written. reg registers the property per instance and parents the
 * metatable to Net.Package.ProtocolBase. Exceptions thrown in any callback surface in Lua as
 * errors that carry the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_BUY_GROWTH_FUND_1037 : LuaObject {
    public Lua_C2050_CG_BUY_GROWTH_FUND_1037() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_BUY_GROWTH_FUND_1037 o;
            o = new C2050_CG_BUY_GROWTH_FUND_1037();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fundId(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
            C2050_CG_BUY_GROWTH_FUND_1037 v = (C2050_CG_BUY_GROWTH_FUND_1037)o;
			// Returning 1 reports the single pushed fundId value to Lua.
			pushValue(l, v.fundId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fundId(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2050_CG_BUY_GROWTH_FUND_1037 v=(C2050_CG_BUY_GROWTH_FUND_1037)o;
			int value;
			// The new fundId is taken from argument 2 as an int, and setting it returns no values
			// to Lua.
			checkType(l, 2, out value);
			v.fundId = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_BUY_GROWTH_FUND_1037");
		addMember(l,"fundId",get_fundId,set_fundId,true);
		// The ProtocolBase parent lets lookups for inherited members fall through to the base
		// type's table.
		createTypeMetatable(l,constructor, typeof(C2050_CG_BUY_GROWTH_FUND_1037),typeof(Net.Package.ProtocolBase));
	}
}
