/*
 * Lets Lua scripts create a C2050_CG_ACTIVITY_BUY_GOODS_1013 and read or write its single int
 * field, goodsId, through SLua callbacks. reg registers those callbacks under a metatable whose
 * parent is Net.Package.ProtocolBase. Any exception inside a callback comes back to Lua as a Lua
 * error with the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_ACTIVITY_BUY_GOODS_1013 : LuaObject {
    public Lua_C2050_CG_ACTIVITY_BUY_GOODS_1013() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_ACTIVITY_BUY_GOODS_1013 o;
            o = new C2050_CG_ACTIVITY_BUY_GOODS_1013();
            // The object goes back to Lua as the one result that the return value counts.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_goodsId(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
            C2050_CG_ACTIVITY_BUY_GOODS_1013 v = (C2050_CG_ACTIVITY_BUY_GOODS_1013)o;
			pushValue(l, v.goodsId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_goodsId(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2050_CG_ACTIVITY_BUY_GOODS_1013 v=(C2050_CG_ACTIVITY_BUY_GOODS_1013)o;
			int value;
			// The value is argument 2, after self, and is read as an int.
			checkType(l, 2, out value);
			v.goodsId = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_ACTIVITY_BUY_GOODS_1013");
		// The true flag binds goodsId per instance with both accessors, so scripts can use
		// obj.goodsId for reads and assignments.
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		createTypeMetatable(l,constructor, typeof(C2050_CG_ACTIVITY_BUY_GOODS_1013),typeof(Net.Package.ProtocolBase));
	}
}
