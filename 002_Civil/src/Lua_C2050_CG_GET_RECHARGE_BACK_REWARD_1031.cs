/*
 * Exposes C2050_CG_GET_RECHARGE_BACK_REWARD_1031 to Lua scripts with a constructor and an int
 * activityId property that can be read and written. reg fills the type table and closes it into a
 * metatable whose parent is Net.Package.ProtocolBase. Exceptions raised in any callback are passed
 * back as Lua errors that hold the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_GET_RECHARGE_BACK_REWARD_1031 : LuaObject {
    public Lua_C2050_CG_GET_RECHARGE_BACK_REWARD_1031() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_GET_RECHARGE_BACK_REWARD_1031 o;
            o = new C2050_CG_GET_RECHARGE_BACK_REWARD_1031();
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
            // The instance is taken from stack slot 1, and the cast throws if it holds another
            // type.
            o = checkSelf(l);
            C2050_CG_GET_RECHARGE_BACK_REWARD_1031 v = (C2050_CG_GET_RECHARGE_BACK_REWARD_1031)o;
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
			C2050_CG_GET_RECHARGE_BACK_REWARD_1031 v=(C2050_CG_GET_RECHARGE_BACK_REWARD_1031)o;
			int value;
			// Argument 2 is read as an int and stored directly, and no result is pushed.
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
		getTypeTable(l,"C2050_CG_GET_RECHARGE_BACK_REWARD_1031");
		// The true flag registers activityId on instances with both a getter and a setter.
		addMember(l,"activityId",get_activityId,set_activityId,true);
		createTypeMetatable(l,constructor, typeof(C2050_CG_GET_RECHARGE_BACK_REWARD_1031),typeof(Net.Package.ProtocolBase));
	}
}
