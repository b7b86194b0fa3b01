/*
 * Binds the protocol message C3036_GC_FIGHT_CONSUME_BUY to Lua through SLua in the same pattern as
 * the other message bindings, but it exposes only the constant CmdKey and a read-write Int16
 * status field.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
/// <summary>
/// Auto Generated Code
/// </summary>
public class Lua_C3036_GC_FIGHT_CONSUME_BUY : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			C3036_GC_FIGHT_CONSUME_BUY o;
			o=new C3036_GC_FIGHT_CONSUME_BUY();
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
			// The value is a fixed constant pushed with no instance lookup.
			pushValue(l,30361062);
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
			C3036_GC_FIGHT_CONSUME_BUY self=(C3036_GC_FIGHT_CONSUME_BUY)checkSelf(l);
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
			C3036_GC_FIGHT_CONSUME_BUY self=(C3036_GC_FIGHT_CONSUME_BUY)checkSelf(l);
			System.Int16 v;
			// Argument 2 is converted to Int16 before assignment, and any exception from the
			// conversion reaches the catch and becomes a Lua error.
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
		getTypeTable(l,"C3036_GC_FIGHT_CONSUME_BUY");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// Registration ends with the metatable, which ties constructor and ProtocolBase to this
		// Lua type.
		createTypeMetatable(l,constructor, typeof(C3036_GC_FIGHT_CONSUME_BUY),typeof(ProtocolBase));
	}
}
