/*
 * Binds C2001_GC_PUSH_SWORD for Lua scripts with SLua: a parameterless constructor, the static
 * CmdKey, and instance accessors for the Int16 status and the Int32 sword. reg collects these
 * accessors under the type's name and then creates the metatable, with ProtocolBase as the parent.
 * The accessors return the count of values they push, and they report failures as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Net.Package;
public class Lua_C2001_GC_PUSH_SWORD : LuaObject {
	public Lua_C2001_GC_PUSH_SWORD() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		// Pushes a newly built packet and reports one return value.
		try{
			C2001_GC_PUSH_SWORD o;
			o=new C2001_GC_PUSH_SWORD();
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
				// No checkSelf here, because the value belongs to the type and not to an instance.
				pushValue(l,C2001_GC_PUSH_SWORD.CmdKey);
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
			// checkSelf reads slot 1 as the packet; a wrong object makes the cast throw, which the
			// catch reports.
			C2001_GC_PUSH_SWORD self=(C2001_GC_PUSH_SWORD)checkSelf(l);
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
			C2001_GC_PUSH_SWORD self=(C2001_GC_PUSH_SWORD)checkSelf(l);
			System.Int16 v;
			// sword is read as Int32, a wider type than the Int16 status.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			// A failed read leaves sword unchanged and raises a Lua error with the exception text.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_sword(IntPtr l) {
		try {
			C2001_GC_PUSH_SWORD self=(C2001_GC_PUSH_SWORD)checkSelf(l);
			pushValue(l,self.sword);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_sword(IntPtr l) {
		try {
			C2001_GC_PUSH_SWORD self=(C2001_GC_PUSH_SWORD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sword=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_PUSH_SWORD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// Both getter and setter are given, so Lua can read and assign sword on an instance.
		addMember(l,"sword",get_sword,set_sword,true);
		// This call must come after every addMember so that the finished table carries all
		// members.
		createTypeMetatable(l,constructor, typeof(C2001_GC_PUSH_SWORD),typeof(ProtocolBase));
	}
}
