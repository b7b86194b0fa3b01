/*
 * Binds C2050_CG_GET_ACTIVITY_INFO_1005 for Lua scripts. They get a constructor and a per-instance
 * int activityId property that can be read and written. reg registers the accessor pair and then
 * creates a metatable whose parent is Net.Package.ProtocolBase. Exceptions in any callback are
 * re-raised in Lua with their full text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_GET_ACTIVITY_INFO_1005 : LuaObject {
    public Lua_C2050_CG_GET_ACTIVITY_INFO_1005() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_GET_ACTIVITY_INFO_1005 o;
            o = new C2050_CG_GET_ACTIVITY_INFO_1005();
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
            // checkSelf reads slot 1, and a wrong type fails at the cast and comes back to Lua as
            // an error.
            o = checkSelf(l);
            C2050_CG_GET_ACTIVITY_INFO_1005 v = (C2050_CG_GET_ACTIVITY_INFO_1005)o;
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
			C2050_CG_GET_ACTIVITY_INFO_1005 v=(C2050_CG_GET_ACTIVITY_INFO_1005)o;
			int value;
			// The assigned value comes from argument 2 as an int, and the setter pushes nothing,
			// so it returns 0.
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
		getTypeTable(l,"C2050_CG_GET_ACTIVITY_INFO_1005");
		// getTypeTable must come before this call and createTypeMetatable after it.
		addMember(l,"activityId",get_activityId,set_activityId,true);
		createTypeMetatable(l,constructor, typeof(C2050_CG_GET_ACTIVITY_INFO_1005),typeof(Net.Package.ProtocolBase));
	}
}
