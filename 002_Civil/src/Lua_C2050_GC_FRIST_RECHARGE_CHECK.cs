/// <summary>
/// Exposes C2050_GC_FRIST_RECHARGE_CHECK to Lua through SLua. reg opens the type table, registers a
/// read-only CmdKey and read/write status and state members, then binds constructor and the
/// ProtocolBase base type. Each callback works on the Lua stack, returns the number of values it
/// pushed, and reports exceptions as Lua errors.
/// </summary>
public class Lua_C2050_GC_FRIST_RECHARGE_CHECK : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2050_GC_FRIST_RECHARGE_CHECK o;
			o=new C2050_GC_FRIST_RECHARGE_CHECK();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// The pushed value is a constant, not taken from an instance, so no checkSelf call is
			// needed.
			SLua.LuaObject.pushValue(l,20501026);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			// checkSelf reads the object from slot 1. A value of any other type makes the cast
			// throw and leads to the error path.
			C2050_GC_FRIST_RECHARGE_CHECK self=(C2050_GC_FRIST_RECHARGE_CHECK)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2050_GC_FRIST_RECHARGE_CHECK self=(C2050_GC_FRIST_RECHARGE_CHECK)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// status is read at Int16 width, while state below uses Byte.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_state(System.IntPtr l) {
		try {
			C2050_GC_FRIST_RECHARGE_CHECK self=(C2050_GC_FRIST_RECHARGE_CHECK)SLua.LuaObject.checkSelf(l);
			// state is a Byte, so Lua receives it as a number from 0 to 255.
			SLua.LuaObject.pushValue(l,self.state);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_state(System.IntPtr l) {
		try {
			C2050_GC_FRIST_RECHARGE_CHECK self=(C2050_GC_FRIST_RECHARGE_CHECK)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			// The new state must convert to a Byte. On failure the assignment is skipped and the
			// old value stays.
			SLua.LuaObject.checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2050_GC_FRIST_RECHARGE_CHECK");
		// CmdKey is registered without a setter and with false, so Lua can read it but cannot
		// assign it.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"state",get_state,set_state,true);
		// This call must come after all addMember calls. It finishes the table with constructor as
		// the creator and ProtocolBase as the base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2050_GC_FRIST_RECHARGE_CHECK),typeof(Net.Package.ProtocolBase));
	}
}
