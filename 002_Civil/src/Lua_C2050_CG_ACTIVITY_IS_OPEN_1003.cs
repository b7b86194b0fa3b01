/*
 * Gives Lua scripts a constructor for C2050_CG_ACTIVITY_IS_OPEN_1003 and get and set access to its
 * int activityId field. reg builds the type table and then a metatable whose parent is
 * Net.Package.ProtocolBase. Each callback catches C# exceptions and re-raises them as Lua errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_ACTIVITY_IS_OPEN_1003 : LuaObject {
    public Lua_C2050_CG_ACTIVITY_IS_OPEN_1003() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_ACTIVITY_IS_OPEN_1003 o;
            o = new C2050_CG_ACTIVITY_IS_OPEN_1003();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_activityId(IntPtr l) {
        object o = null;
        try {
            // The instance comes from stack slot 1, and a mismatched type fails at the cast below,
            // which becomes a Lua error.
            o = checkSelf(l);
            C2050_CG_ACTIVITY_IS_OPEN_1003 v = (C2050_CG_ACTIVITY_IS_OPEN_1003)o;
			pushValue(l, v.activityId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2050_CG_ACTIVITY_IS_OPEN_1003 v=(C2050_CG_ACTIVITY_IS_OPEN_1003)o;
			int value;
			// Argument 2 holds the new activityId, read as an int.
			checkType(l, 2, out value);
			v.activityId = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_ACTIVITY_IS_OPEN_1003");
		// Registering the member before createTypeMetatable is required, because that call closes
		// the table that addMember fills.
		addMember(l,"activityId",get_activityId,set_activityId,true);
		createTypeMetatable(l,constructor, typeof(C2050_CG_ACTIVITY_IS_OPEN_1003),typeof(Net.Package.ProtocolBase));
	}
}
