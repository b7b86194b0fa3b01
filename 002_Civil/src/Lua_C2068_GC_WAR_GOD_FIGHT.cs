/*
 * Exposes C2068_GC_WAR_GOD_FIGHT to Lua through SLua. reg builds the type table, lists CmdKey as a
 * read-only static member and status as a read-write instance field, and registers constructor
 * with ProtocolBase as the base type. Each callback reads its arguments from the Lua stack, pushes
 * any result back and returns how many values it left, and any exception is turned into a Lua
 * error.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;

public class Lua_C2068_GC_WAR_GOD_FIGHT : LuaObject {
	public Lua_C2068_GC_WAR_GOD_FIGHT() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2068_GC_WAR_GOD_FIGHT o;
			o=new C2068_GC_WAR_GOD_FIGHT();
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
			pushValue(l,C2068_GC_WAR_GOD_FIGHT.CmdKey);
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
			C2068_GC_WAR_GOD_FIGHT self=(C2068_GC_WAR_GOD_FIGHT)checkSelf(l);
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
			C2068_GC_WAR_GOD_FIGHT self=(C2068_GC_WAR_GOD_FIGHT)checkSelf(l);
			System.Int16 v;
			// Stack slot 1 holds the instance, and argument 2 must convert to Int16 before it is
			// stored.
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
		getTypeTable(l,"C2068_GC_WAR_GOD_FIGHT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_FIGHT),typeof(Net.Package.ProtocolBase));
	}
}
