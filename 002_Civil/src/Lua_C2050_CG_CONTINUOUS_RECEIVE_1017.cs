/*
 * Makes C2050_CG_CONTINUOUS_RECEIVE_1017 usable from Lua scripts. Scripts can construct it and
 * read or assign its int dayId. reg fills the type table with that accessor pair and then builds a
 * metatable whose parent is Net.Package.ProtocolBase. Each callback converts a C# exception into a
 * Lua error with the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_CONTINUOUS_RECEIVE_1017 : LuaObject {
    public Lua_C2050_CG_CONTINUOUS_RECEIVE_1017() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_CONTINUOUS_RECEIVE_1017 o;
            o = new C2050_CG_CONTINUOUS_RECEIVE_1017();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_dayId(IntPtr l) {
        object o = null;
        try {
            // Self sits in stack slot 1, and casting it to the wrong type throws, which the catch
            // reports as a Lua error.
            o = checkSelf(l);
            C2050_CG_CONTINUOUS_RECEIVE_1017 v = (C2050_CG_CONTINUOUS_RECEIVE_1017)o;
			pushValue(l, v.dayId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_dayId(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2050_CG_CONTINUOUS_RECEIVE_1017 v=(C2050_CG_CONTINUOUS_RECEIVE_1017)o;
			int value;
			// Reads argument 2 as an int, so a Lua value of 3 stores dayId 3.
			checkType(l, 2, out value);
			v.dayId = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_CONTINUOUS_RECEIVE_1017");
		// Passing true binds dayId on instances, not on the type table.
		addMember(l,"dayId",get_dayId,set_dayId,true);
		createTypeMetatable(l,constructor, typeof(C2050_CG_CONTINUOUS_RECEIVE_1017),typeof(Net.Package.ProtocolBase));
	}
}
