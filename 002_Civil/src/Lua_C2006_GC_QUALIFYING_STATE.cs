/// <summary>
/// Makes C2006_GC_QUALIFYING_STATE usable from Lua. reg exposes a read-only CmdKey plus status and
/// state as read-write properties, and the constructor lets scripts create new instances. Each
/// accessor resolves the object from stack slot 1, and each setter takes its value from slot 2.
/// Exceptions are turned into Lua errors through luaL_error.
/// </summary>
public class Lua_C2006_GC_QUALIFYING_STATE : SLua.LuaObject {
	public Lua_C2006_GC_QUALIFYING_STATE()
	{}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_STATE o;
			o=new C2006_GC_QUALIFYING_STATE();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// A fixed command key, the same for every instance, pushed without checking self.
			SLua.LuaObject.pushValue(l,20061004);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_STATE self=(C2006_GC_QUALIFYING_STATE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_STATE self=(C2006_GC_QUALIFYING_STATE)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_state(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_STATE self=(C2006_GC_QUALIFYING_STATE)SLua.LuaObject.checkSelf(l);
			// Pushes the current state byte, which Lua receives as a number.
			SLua.LuaObject.pushValue(l,self.state);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_state(System.IntPtr l) {
		try {
			C2006_GC_QUALIFYING_STATE self=(C2006_GC_QUALIFYING_STATE)SLua.LuaObject.checkSelf(l);
			System.Byte v;
			// state is a Byte, so scripts assign a number that checkType converts with the 8-bit
			// unsigned overload.
			SLua.LuaObject.checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run on the Lua state before scripts refer to C2006_GC_QUALIFYING_STATE, because its
	/// type table and metatable are created here.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2006_GC_QUALIFYING_STATE");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"state",get_state,set_state,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2006_GC_QUALIFYING_STATE),typeof(Net.Package.ProtocolBase));
	}
}
