/*
 * Gives Lua scripts access to the C2004_GC_TROOP_ATTR message class through SLua: a constructor, a
 * read-only CmdKey, status, visualId and the troopAttrList array. Getters push one field of the
 * receiver at stack slot 1, and setters assign slot 2 into it. Any exception becomes a Lua error
 * for the calling script. reg has to run before the type is used from Lua.
 */
using UnityEngine;
using SLua;
using System;
using Net.Package;
public class Lua_C2004_GC_TROOP_ATTR : LuaObject {
	public Lua_C2004_GC_TROOP_ATTR() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_TROOP_ATTR o;
			o=new C2004_GC_TROOP_ATTR();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Returns the fixed value 20041015 and needs no instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20041015);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2004_GC_TROOP_ATTR self=(C2004_GC_TROOP_ATTR)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2004_GC_TROOP_ATTR self=(C2004_GC_TROOP_ATTR)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_visualId(IntPtr l) {
		try {
			C2004_GC_TROOP_ATTR self=(C2004_GC_TROOP_ATTR)checkSelf(l);
			pushValue(l,self.visualId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_visualId(IntPtr l) {
		try {
			C2004_GC_TROOP_ATTR self=(C2004_GC_TROOP_ATTR)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.visualId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Pushes the whole troopAttrList array as a single Lua value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_troopAttrList(IntPtr l) {
		try {
			C2004_GC_TROOP_ATTR self=(C2004_GC_TROOP_ATTR)checkSelf(l);
			pushValue(l,self.troopAttrList);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_troopAttrList(IntPtr l) {
		try {
			C2004_GC_TROOP_ATTR self=(C2004_GC_TROOP_ATTR)checkSelf(l);
			listTroopAttrs[] v;
			// checkType reads slot 2 as a listTroopAttrs array, and the setter replaces the whole
			// field with it rather than merging entries.
			checkType(l,2,out v);
			self.troopAttrList=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// getTypeTable must come before the addMember calls, and createTypeMetatable must come last
	/// with the constructor and ProtocolBase as parent; CmdKey alone gets no setter.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_TROOP_ATTR");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"visualId",get_visualId,set_visualId,true);
		addMember(l,"troopAttrList",get_troopAttrList,set_troopAttrList,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_TROOP_ATTR),typeof(ProtocolBase));
	}
}
