/*
 * Gives Lua a constructor for C2050_CG_GET_OPEN_ACTIVITYS_1001 and get and set access to its int
 * functionType field. reg registers the pair on instances and builds a metatable parented to
 * Net.Package.ProtocolBase. Every callback reports a C# exception back to Lua as an error that
 * carries the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_GET_OPEN_ACTIVITYS_1001 : LuaObject {
    public Lua_C2050_CG_GET_OPEN_ACTIVITYS_1001() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_GET_OPEN_ACTIVITYS_1001 o;
            o = new C2050_CG_GET_OPEN_ACTIVITYS_1001();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_functionType(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
            C2050_CG_GET_OPEN_ACTIVITYS_1001 v = (C2050_CG_GET_OPEN_ACTIVITYS_1001)o;
			// Pushes the current functionType, and returning 1 tells Lua that one value was
			// produced.
			pushValue(l, v.functionType);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_functionType(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2050_CG_GET_OPEN_ACTIVITYS_1001 v=(C2050_CG_GET_OPEN_ACTIVITYS_1001)o;
			int value;
			// functionType is read from argument 2, the slot after self, as an int.
			checkType(l, 2, out value);
			v.functionType = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_GET_OPEN_ACTIVITYS_1001");
		addMember(l,"functionType",get_functionType,set_functionType,true);
		// The ProtocolBase parent lets members missing from this table resolve through the base
		// type.
		createTypeMetatable(l,constructor, typeof(C2050_CG_GET_OPEN_ACTIVITYS_1001),typeof(Net.Package.ProtocolBase));
	}
}
