/*
 * Makes C2055_GC_CONVERT_BANANA_SYSTEM usable from Lua through SLua: scripts can create one, read
 * the static CmdKey, and get or set status, times and freeTimes. Every accessor follows one
 * pattern. checkSelf takes the wrapped object from stack slot 1. A getter pushes the field and
 * returns 1. A setter converts slot 2 to the field's C# type, assigns it and returns 0. reg ties
 * the names to these callbacks and names ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2055_GC_CONVERT_BANANA_SYSTEM : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA_SYSTEM o;
			o=new C2055_GC_CONVERT_BANANA_SYSTEM();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text passed to Lua comes from ToString, so it includes the stack trace
			// as well as the message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2055_GC_CONVERT_BANANA_SYSTEM.CmdKey);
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
			C2055_GC_CONVERT_BANANA_SYSTEM self=(C2055_GC_CONVERT_BANANA_SYSTEM)checkSelf(l);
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
			C2055_GC_CONVERT_BANANA_SYSTEM self=(C2055_GC_CONVERT_BANANA_SYSTEM)checkSelf(l);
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
	static public int get_times(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA_SYSTEM self=(C2055_GC_CONVERT_BANANA_SYSTEM)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA_SYSTEM self=(C2055_GC_CONVERT_BANANA_SYSTEM)checkSelf(l);
			// times and freeTimes are Int32 while status is Int16, so each setter asks checkType
			// for its own target type.
			System.Int32 v;
			checkType(l,2,out v);
			self.times=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_freeTimes(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA_SYSTEM self=(C2055_GC_CONVERT_BANANA_SYSTEM)checkSelf(l);
			pushValue(l,self.freeTimes);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_freeTimes(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA_SYSTEM self=(C2055_GC_CONVERT_BANANA_SYSTEM)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.freeTimes=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Members are added after the type table is opened and before createTypeMetatable
		// completes it with the constructor and the ProtocolBase parent.
		getTypeTable(l,"C2055_GC_CONVERT_BANANA_SYSTEM");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"freeTimes",get_freeTimes,set_freeTimes,true);
		createTypeMetatable(l,constructor, typeof(C2055_GC_CONVERT_BANANA_SYSTEM),typeof(Net.Package.ProtocolBase));
	}
}
