/*
 * Exposes the C2001_GC_SYSTEM_OPEN packet to Lua through SLua: a constructor, the static CmdKey,
 * an Int16 status and the sysOpenList array of listSysopen. reg registers the members on the
 * type's table and then creates its metatable under ProtocolBase. Each getter pushes one value and
 * returns 1, and each setter reads its value from slot 2 and returns 0. Any exception inside a
 * callback is raised to Lua as an error.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Net.Package;
public class Lua_C2001_GC_SYSTEM_OPEN : LuaObject {
	public Lua_C2001_GC_SYSTEM_OPEN() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try{
			C2001_GC_SYSTEM_OPEN o;
			o=new C2001_GC_SYSTEM_OPEN();
			// No arguments are read; the new object is the only return value.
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
				pushValue(l,C2001_GC_SYSTEM_OPEN.CmdKey);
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
			C2001_GC_SYSTEM_OPEN self=(C2001_GC_SYSTEM_OPEN)checkSelf(l);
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
			C2001_GC_SYSTEM_OPEN self=(C2001_GC_SYSTEM_OPEN)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_sysOpenList(IntPtr l) {
		try {
			C2001_GC_SYSTEM_OPEN self=(C2001_GC_SYSTEM_OPEN)checkSelf(l);
			// The current array reference goes to Lua as one value.
			pushValue(l,self.sysOpenList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_sysOpenList(IntPtr l) {
		try {
			C2001_GC_SYSTEM_OPEN self=(C2001_GC_SYSTEM_OPEN)checkSelf(l);
			listSysopen[] v;
			// Slot 2 must be readable as a listSysopen[]; anything else ends in the catch, and
			// sysOpenList is left as it was.
			checkType(l,2,out v);
			// The whole array is replaced by the one read from Lua.
			self.sysOpenList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_SYSTEM_OPEN");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// Registered with both accessors and the true flag, so sysOpenList is a writable instance
		// member.
		addMember(l,"sysOpenList",get_sysOpenList,set_sysOpenList,true);
		// This call follows the addMember calls so that the metatable is built with all of them.
		createTypeMetatable(l,constructor, typeof(C2001_GC_SYSTEM_OPEN),typeof(ProtocolBase));
	}
}
