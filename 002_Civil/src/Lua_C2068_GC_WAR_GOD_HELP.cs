/*
 * Gives Lua access to C2068_GC_WAR_GOD_HELP via SLua. reg registers a constructor, the static
 * read-only CmdKey and a read-write Int16 status, with ProtocolBase as the base type. Getters push
 * one value and return 1, the setter stores argument 2 and returns 0, and exceptions are reported
 * as Lua errors.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;

public class Lua_C2068_GC_WAR_GOD_HELP : LuaObject {
	public Lua_C2068_GC_WAR_GOD_HELP() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_HELP o;
			o=new C2068_GC_WAR_GOD_HELP();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2068_GC_WAR_GOD_HELP.CmdKey);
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
			// checkSelf takes the instance from stack slot 1, which is the object the member was
			// accessed on.
			C2068_GC_WAR_GOD_HELP self=(C2068_GC_WAR_GOD_HELP)checkSelf(l);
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
			C2068_GC_WAR_GOD_HELP self=(C2068_GC_WAR_GOD_HELP)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2068_GC_WAR_GOD_HELP");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// The true flag marks status as an instance member, paired with both a getter and a
		// setter.
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_HELP),typeof(Net.Package.ProtocolBase));
	}
}
