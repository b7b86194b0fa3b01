/*
 * Gives Lua scripts access to C2008_GC_SKILL_UPGRADE packets through SLua: a constructor, a
 * read-only CmdKey and get/set pairs for status, modelId and pos. reg must run before scripts use
 * the type; it fills the type table and then builds the metatable with ProtocolBase as parent.
 * Every callback returns the number of values it leaves on the Lua stack and turns any exception
 * into a Lua error.
 */
using System;
using UnityEngine;

public class Lua_C2008_GC_SKILL_UPGRADE : SLua.LuaObject {
	public Lua_C2008_GC_SKILL_UPGRADE() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2008_GC_SKILL_UPGRADE o;
			o=new C2008_GC_SKILL_UPGRADE();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// No object is read; the same literal is pushed on every call, so the getter needs no instance
	/// at index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			pushValue(l,20086010);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2008_GC_SKILL_UPGRADE self=(C2008_GC_SKILL_UPGRADE)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2008_GC_SKILL_UPGRADE self=(C2008_GC_SKILL_UPGRADE)checkSelf(l);
			System.Int16 v;
			// Reads argument 2 as Int16. A failed conversion throws before the assignment, leaving
			// status as it was.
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
	static public int get_modelId(System.IntPtr l) {
		try {
			C2008_GC_SKILL_UPGRADE self=(C2008_GC_SKILL_UPGRADE)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_modelId(System.IntPtr l) {
		try {
			C2008_GC_SKILL_UPGRADE self=(C2008_GC_SKILL_UPGRADE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pos(System.IntPtr l) {
		try {
			C2008_GC_SKILL_UPGRADE self=(C2008_GC_SKILL_UPGRADE)checkSelf(l);
			pushValue(l,self.pos);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pos(System.IntPtr l) {
		try {
			C2008_GC_SKILL_UPGRADE self=(C2008_GC_SKILL_UPGRADE)checkSelf(l);
			// pos is a Byte field, so the value at index 2 goes through the Byte overload of
			// checkType rather than the Int32 one used by modelId.
			System.Byte v;
			checkType(l,2,out v);
			self.pos=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// createTypeMetatable must come last, after addMember has put every accessor into the table
	/// that getTypeTable opened.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2008_GC_SKILL_UPGRADE");
		addMember(l,"CmdKey",get_CmdKey, null, false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"pos",get_pos,set_pos,true);
		createTypeMetatable(l,constructor, typeof(C2008_GC_SKILL_UPGRADE),typeof(Net.Package.ProtocolBase));
	}
}
