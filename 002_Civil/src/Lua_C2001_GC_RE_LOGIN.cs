/*
 * Makes the C2001_GC_RE_LOGIN packet usable from Lua through SLua. It offers a constructor, the
 * static read-only CmdKey and a read-write Int16 status. reg adds these members to the type's
 * table and then creates the metatable, with ProtocolBase as the parent.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Net.Package;
public class Lua_C2001_GC_RE_LOGIN : LuaObject {
	public Lua_C2001_GC_RE_LOGIN() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try{
			C2001_GC_RE_LOGIN o;
			o=new C2001_GC_RE_LOGIN();
			// Leaves one value, the new packet, on the Lua stack.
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
				pushValue(l,C2001_GC_RE_LOGIN.CmdKey);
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
			// Slot 1 must be a C2001_GC_RE_LOGIN; any other object makes the cast fail and ends in
			// the Lua error below.
			C2001_GC_RE_LOGIN self=(C2001_GC_RE_LOGIN)checkSelf(l);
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
			C2001_GC_RE_LOGIN self=(C2001_GC_RE_LOGIN)checkSelf(l);
			System.Int16 v;
			// The value to store is read from slot 2 as Int16.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_RE_LOGIN");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// status is the only instance member, so the rest of this packet's members come from the
		// ProtocolBase parent.
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_RE_LOGIN),typeof(ProtocolBase));
	}
}
