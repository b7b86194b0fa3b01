/// <summary>
/// Exposes C2050_GC_CUMULATIVE_RECEIVE to Lua through SLua. reg registers a read-only CmdKey and
/// read/write status and dayId members, then binds constructor with ProtocolBase as the base type.
/// Callbacks push results on the Lua stack, return their count, and raise any exception as a Lua
/// error.
/// </summary>
public class Lua_C2050_GC_CUMULATIVE_RECEIVE : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE_RECEIVE o;
			o=new C2050_GC_CUMULATIVE_RECEIVE();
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
			// This getter pushes a fixed constant and reads no instance, so it works on the type
			// itself.
			SLua.LuaObject.pushValue(l,20501024);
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
			// The receiver comes from stack slot 1. If it has the wrong type, the cast throws and
			// the catch raises a Lua error.
			C2050_GC_CUMULATIVE_RECEIVE self=(C2050_GC_CUMULATIVE_RECEIVE)SLua.LuaObject.checkSelf(l);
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
			C2050_GC_CUMULATIVE_RECEIVE self=(C2050_GC_CUMULATIVE_RECEIVE)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// Slot 2 is converted to Int16 because status is declared at that width.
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
	static public int get_dayId(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE_RECEIVE self=(C2050_GC_CUMULATIVE_RECEIVE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.dayId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dayId(System.IntPtr l) {
		try {
			C2050_GC_CUMULATIVE_RECEIVE self=(C2050_GC_CUMULATIVE_RECEIVE)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// dayId is an Int32. The field changes only if the conversion succeeds.
			SLua.LuaObject.checkType(l,2,out v);
			self.dayId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2050_GC_CUMULATIVE_RECEIVE");
		// Passing false with a null setter makes CmdKey a read-only member that is not per
		// instance.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"dayId",get_dayId,set_dayId,true);
		// This call runs last so that the table it finishes already holds every member.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2050_GC_CUMULATIVE_RECEIVE),typeof(Net.Package.ProtocolBase));
	}
}
