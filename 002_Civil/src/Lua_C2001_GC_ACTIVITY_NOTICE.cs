/*
 * Lets Lua scripts create C2001_GC_ACTIVITY_NOTICE messages and read or write their status, type
 * and state fields through SLua. Each static callback receives the interpreter state l and takes
 * its arguments from that stack. It then works on the wrapped object, pushes any result and
 * returns how many values it pushed. reg has to run while the Lua state is set up, before any
 * script uses the type.
 */
using System;

public class Lua_C2001_GC_ACTIVITY_NOTICE : SLua.LuaObject {
	public Lua_C2001_GC_ACTIVITY_NOTICE() {}
	/// <summary>
	/// The attribute lets this static method be handed to the Lua runtime as a native callback;
	/// every callback in the class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_ACTIVITY_NOTICE o=new C2001_GC_ACTIVITY_NOTICE();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// An exception is reported to the calling script as a Lua error that carries the
			// exception text, and the 0 after it means no values were pushed.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20010136);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2001_GC_ACTIVITY_NOTICE self=(C2001_GC_ACTIVITY_NOTICE)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2001_GC_ACTIVITY_NOTICE self=(C2001_GC_ACTIVITY_NOTICE)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			C2001_GC_ACTIVITY_NOTICE self=(C2001_GC_ACTIVITY_NOTICE)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			C2001_GC_ACTIVITY_NOTICE self=(C2001_GC_ACTIVITY_NOTICE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			C2001_GC_ACTIVITY_NOTICE self=(C2001_GC_ACTIVITY_NOTICE)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			C2001_GC_ACTIVITY_NOTICE self=(C2001_GC_ACTIVITY_NOTICE)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_ACTIVITY_NOTICE");
		// CmdKey gets no setter, so it is read-only from Lua, and the false flag registers it
		// apart from the instance fields, since its getter never reads an object.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"state",get_state,set_state,true);
		// Runs after all addMember calls so the finished table becomes the metatable, with the
		// constructor for new instances and ProtocolBase given as the base type.
		createTypeMetatable(l,constructor, typeof(C2001_GC_ACTIVITY_NOTICE),typeof(Net.Package.ProtocolBase));
	}
}
