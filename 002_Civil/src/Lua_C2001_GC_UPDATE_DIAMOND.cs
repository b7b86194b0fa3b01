/*
 * Makes the C2001_GC_UPDATE_DIAMOND packet usable from Lua through SLua, with a constructor, the
 * static CmdKey and three instance fields: the Int16 status and the Int32 diamond and sourceType.
 * reg adds a getter and setter for each field and a getter only for CmdKey, then builds the
 * metatable with ProtocolBase as the parent. Every getter reads the instance from stack slot 1,
 * pushes one value and returns 1. Every setter also reads a value from slot 2, assigns it and
 * returns 0. Failures become Lua errors carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Net.Package;
public class Lua_C2001_GC_UPDATE_DIAMOND : LuaObject {
	public Lua_C2001_GC_UPDATE_DIAMOND() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try{
			C2001_GC_UPDATE_DIAMOND o;
			o=new C2001_GC_UPDATE_DIAMOND();
			// Pushes the new packet as the one value returned to Lua.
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
				pushValue(l,C2001_GC_UPDATE_DIAMOND.CmdKey);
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
			C2001_GC_UPDATE_DIAMOND self=(C2001_GC_UPDATE_DIAMOND)checkSelf(l);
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
			C2001_GC_UPDATE_DIAMOND self=(C2001_GC_UPDATE_DIAMOND)checkSelf(l);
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
	public static int get_diamond(IntPtr l) {
		try {
			C2001_GC_UPDATE_DIAMOND self=(C2001_GC_UPDATE_DIAMOND)checkSelf(l);
			// Pushes the stored diamond value and returns it as one result.
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_diamond(IntPtr l) {
		try {
			C2001_GC_UPDATE_DIAMOND self=(C2001_GC_UPDATE_DIAMOND)checkSelf(l);
			System.Int32 v;
			// diamond is read as Int32; a value that can't be read that way goes to the catch and
			// leaves the field unchanged.
			checkType(l,2,out v);
			self.diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_sourceType(IntPtr l) {
		try {
			C2001_GC_UPDATE_DIAMOND self=(C2001_GC_UPDATE_DIAMOND)checkSelf(l);
			pushValue(l,self.sourceType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_sourceType(IntPtr l) {
		try {
			C2001_GC_UPDATE_DIAMOND self=(C2001_GC_UPDATE_DIAMOND)checkSelf(l);
			System.Int32 v;
			// sourceType is also read as Int32, from slot 2, like diamond.
			checkType(l,2,out v);
			self.sourceType=v;
			return 0;
		}
		catch(Exception e) {
			// The error carries the exception text, so a script that passes a bad sourceType sees
			// the reason.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The name given here is the name Lua scripts use for the type.
		getTypeTable(l,"C2001_GC_UPDATE_DIAMOND");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		addMember(l,"sourceType",get_sourceType,set_sourceType,true);
		// Finishes the type after all four members are added, with ProtocolBase as the parent.
		createTypeMetatable(l,constructor, typeof(C2001_GC_UPDATE_DIAMOND),typeof(ProtocolBase));
	}
}
