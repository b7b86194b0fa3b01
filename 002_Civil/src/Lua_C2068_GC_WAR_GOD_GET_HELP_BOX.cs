/*
 * Publishes C2068_GC_WAR_GOD_GET_HELP_BOX to Lua with SLua: a constructor, the static read-only
 * CmdKey, an Int16 status field and an Int32 helpBoxIsGet field. Each getter pushes one value and
 * returns 1. Each setter reads argument 2 into its field and returns 0. A thrown exception becomes
 * a Lua error that carries its text.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;

public class Lua_C2068_GC_WAR_GOD_GET_HELP_BOX : LuaObject {
	public Lua_C2068_GC_WAR_GOD_GET_HELP_BOX() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_HELP_BOX o;
			o=new C2068_GC_WAR_GOD_GET_HELP_BOX();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The full exception text, stack trace included, goes to luaL_error so that the Lua
			// side sees why the call failed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2068_GC_WAR_GOD_GET_HELP_BOX.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_HELP_BOX self=(C2068_GC_WAR_GOD_GET_HELP_BOX)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_HELP_BOX self=(C2068_GC_WAR_GOD_GET_HELP_BOX)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_helpBoxIsGet(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_HELP_BOX self=(C2068_GC_WAR_GOD_GET_HELP_BOX)checkSelf(l);
			pushValue(l,self.helpBoxIsGet);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_helpBoxIsGet(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_GET_HELP_BOX self=(C2068_GC_WAR_GOD_GET_HELP_BOX)checkSelf(l);
			System.Int32 v;
			// Argument 2 is read as Int32, and the instance taken from slot 1 is written in place.
			checkType(l,2,out v);
			self.helpBoxIsGet=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2068_GC_WAR_GOD_GET_HELP_BOX");
		// The null setter and the false flag make CmdKey a read-only static member on the Lua type
		// table.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"helpBoxIsGet",get_helpBoxIsGet,set_helpBoxIsGet,true);
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_GET_HELP_BOX),typeof(Net.Package.ProtocolBase));
	}
}
