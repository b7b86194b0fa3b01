/*
 * Gives Lua scripts access to the C2004_GC_TROOP_DIALOG message class through SLua: a constructor,
 * a read-only CmdKey, and status, troopId and the dialogStr text. Each getter pushes one field of
 * the receiver at slot 1, and each setter converts slot 2 and stores it. Exceptions are turned
 * into Lua errors with the exception text. reg must run before scripts can use these names.
 */
using UnityEngine;
using SLua;
using System;
using Net.Package;
public class Lua_C2004_GC_TROOP_DIALOG : LuaObject {
	public Lua_C2004_GC_TROOP_DIALOG() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_TROOP_DIALOG o;
			o=new C2004_GC_TROOP_DIALOG();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Pushes the constant 20041042 and ignores the stack, so no message instance is needed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20041042);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2004_GC_TROOP_DIALOG self=(C2004_GC_TROOP_DIALOG)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2004_GC_TROOP_DIALOG self=(C2004_GC_TROOP_DIALOG)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_troopId(IntPtr l) {
		try {
			C2004_GC_TROOP_DIALOG self=(C2004_GC_TROOP_DIALOG)checkSelf(l);
			pushValue(l,self.troopId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_troopId(IntPtr l) {
		try {
			C2004_GC_TROOP_DIALOG self=(C2004_GC_TROOP_DIALOG)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.troopId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Pushes dialogStr, the only string field in this binding, as a Lua value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dialogStr(IntPtr l) {
		try {
			C2004_GC_TROOP_DIALOG self=(C2004_GC_TROOP_DIALOG)checkSelf(l);
			pushValue(l,self.dialogStr);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dialogStr(IntPtr l) {
		try {
			C2004_GC_TROOP_DIALOG self=(C2004_GC_TROOP_DIALOG)checkSelf(l);
			string v;
			// checkType reads slot 2 as a string. If it throws, the assignment is skipped and
			// dialogStr keeps its old text.
			checkType(l,2,out v);
			self.dialogStr=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Opens the type table, adds the four properties with CmdKey read-only, then finishes it with
	/// the constructor and ProtocolBase as parent; the finishing call has to come last.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_TROOP_DIALOG");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"troopId",get_troopId,set_troopId,true);
		addMember(l,"dialogStr",get_dialogStr,set_dialogStr,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_TROOP_DIALOG),typeof(ProtocolBase));
	}
}
