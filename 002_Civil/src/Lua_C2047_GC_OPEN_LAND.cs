/*
 * Lets Lua scripts construct and inspect C2047_GC_OPEN_LAND messages. reg registers a static
 * CmdKey with no setter and two instance fields, status (Int16) and landIndex (Int32). The
 * callbacks move values between the Lua stack and those fields and turn any exception into a Lua
 * error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2047_GC_OPEN_LAND : LuaObject {
	/// <summary>
	/// The attribute marks this static method as a native callback, which Lua invokes through a
	/// LuaCSFunction delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2047_GC_OPEN_LAND o;
			o=new C2047_GC_OPEN_LAND();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// This is a static lookup on the class with no checkSelf call, so the value is the
			// same for every instance.
			pushValue(l,C2047_GC_OPEN_LAND.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2047_GC_OPEN_LAND self=(C2047_GC_OPEN_LAND)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2047_GC_OPEN_LAND self=(C2047_GC_OPEN_LAND)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_landIndex(IntPtr l) {
		try {
			C2047_GC_OPEN_LAND self=(C2047_GC_OPEN_LAND)checkSelf(l);
			pushValue(l,self.landIndex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_landIndex(IntPtr l) {
		try {
			C2047_GC_OPEN_LAND self=(C2047_GC_OPEN_LAND)checkSelf(l);
			System.Int32 v;
			// In Lua, msg.landIndex = 2 calls this method with msg in slot 1 and 2 in slot 2. The
			// setter pushes nothing, hence the return of 0.
			checkType(l,2,out v);
			self.landIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2047_GC_OPEN_LAND");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"landIndex",get_landIndex,set_landIndex,true);
		// Finishes the type. constructor becomes the function Lua calls to create a new message,
		// and ProtocolBase is set as parent.
		createTypeMetatable(l,constructor, typeof(C2047_GC_OPEN_LAND),typeof(Net.Package.ProtocolBase));
	}
}
