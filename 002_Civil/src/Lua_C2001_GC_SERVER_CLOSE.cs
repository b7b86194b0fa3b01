/*
 * Binds C2001_GC_SERVER_CLOSE for Lua scripts with SLua. It offers a constructor, the static
 * CmdKey that Lua can only read, and a status field that Lua can read and write. reg fills the
 * type table in order and finishes with createTypeMetatable, with ProtocolBase as the parent.
 * Errors in any callback come back to Lua as errors carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Net.Package;
public class Lua_C2001_GC_SERVER_CLOSE : LuaObject {
	public Lua_C2001_GC_SERVER_CLOSE() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try{
			C2001_GC_SERVER_CLOSE o;
			o=new C2001_GC_SERVER_CLOSE();
			// One new packet is pushed, so the method returns 1.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
				// CmdKey is read from the type itself, without any instance on the stack.
				pushValue(l,C2001_GC_SERVER_CLOSE.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l) {
		try {
			C2001_GC_SERVER_CLOSE self=(C2001_GC_SERVER_CLOSE)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			C2001_GC_SERVER_CLOSE self=(C2001_GC_SERVER_CLOSE)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			// Assignment happens only after checkType succeeds; on failure status keeps its old
			// value.
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_SERVER_CLOSE");
		// No setter is given, so Lua can read CmdKey but can't assign it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_SERVER_CLOSE),typeof(ProtocolBase));
	}
}
