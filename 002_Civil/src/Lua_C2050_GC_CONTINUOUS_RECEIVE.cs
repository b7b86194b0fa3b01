/// <summary>
/// Binds C2050_GC_CONTINUOUS_RECEIVE to Lua through SLua. reg registers a read-only CmdKey plus
/// status and dayId accessors, then attaches constructor and the ProtocolBase base type. Each
/// callback pushes its results on the Lua stack and returns their count, and it turns exceptions
/// into Lua errors.
/// </summary>
public class Lua_C2050_GC_CONTINUOUS_RECEIVE : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2050_GC_CONTINUOUS_RECEIVE o;
			o=new C2050_GC_CONTINUOUS_RECEIVE();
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
			// The constant is pushed directly. No instance is read, so the value is the same for
			// every object of this type.
			SLua.LuaObject.pushValue(l,20501018);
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
			// If slot 1 is not a C2050_GC_CONTINUOUS_RECEIVE, the cast fails and the error path
			// runs instead of the push.
			C2050_GC_CONTINUOUS_RECEIVE self=(C2050_GC_CONTINUOUS_RECEIVE)SLua.LuaObject.checkSelf(l);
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
			C2050_GC_CONTINUOUS_RECEIVE self=(C2050_GC_CONTINUOUS_RECEIVE)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// The assigned value is read as Int16 because status is declared at that width.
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
			C2050_GC_CONTINUOUS_RECEIVE self=(C2050_GC_CONTINUOUS_RECEIVE)SLua.LuaObject.checkSelf(l);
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
			C2050_GC_CONTINUOUS_RECEIVE self=(C2050_GC_CONTINUOUS_RECEIVE)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// dayId is an Int32. If the conversion from slot 2 fails, the field is left unchanged
			// because the assignment is skipped.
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
		SLua.LuaObject.getTypeTable(l,"C2050_GC_CONTINUOUS_RECEIVE");
		// The false flag and the missing setter make CmdKey a read-only member that is not per
		// instance.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"dayId",get_dayId,set_dayId,true);
		// This call runs last, after every member has been added, and links the type to
		// ProtocolBase.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2050_GC_CONTINUOUS_RECEIVE),typeof(Net.Package.ProtocolBase));
	}
}
