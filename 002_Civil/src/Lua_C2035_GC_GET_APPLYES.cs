/*
 * Binds C2035_GC_GET_APPLYES to Lua so scripts can construct it, read or assign its status and
 * applyList fields, and read a constant CmdKey. reg fills the type table and creates a metatable
 * whose base is ProtocolBase, and it must run before scripts touch the type.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;
using Net.Package;
public class Lua_C2035_GC_GET_APPLYES : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GET_APPLYES o;
			o=new C2035_GC_GET_APPLYES();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20351006);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_GET_APPLYES self=(C2035_GC_GET_APPLYES)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2035_GC_GET_APPLYES self=(C2035_GC_GET_APPLYES)checkSelf(l);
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
	static public int get_applyList(IntPtr l) {
		try {
			C2035_GC_GET_APPLYES self=(C2035_GC_GET_APPLYES)checkSelf(l);
			// The cast to object[] picks the pushValue overload for object arrays, so the
			// listApply array goes to Lua as one value.
			pushValue(l,(object[])self.applyList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_applyList(IntPtr l) {
		try {
			C2035_GC_GET_APPLYES self=(C2035_GC_GET_APPLYES)checkSelf(l);
			listApply[] v;
			// checkType converts the Lua value in slot 2 into a listApply array, and the next line
			// replaces the whole field reference rather than editing the existing array.
			checkType(l,2,out v);
			self.applyList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GET_APPLYES");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"applyList",get_applyList,set_applyList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GET_APPLYES),typeof(Net.Package.ProtocolBase));
	}
}
