/*
 * Binds C2059_GC_PYRAMID_CHEST for Lua through SLua: construction, the static read-only CmdKey,
 * and read-write status and index. Getters push one value and return 1. Setters take slot 2, with
 * the object in slot 1, and return 0. Exceptions become Lua errors. reg links each name to its
 * callback and sets ProtocolBase as the parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2059_GC_PYRAMID_CHEST : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2059_GC_PYRAMID_CHEST o;
			o=new C2059_GC_PYRAMID_CHEST();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2059_GC_PYRAMID_CHEST.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2059_GC_PYRAMID_CHEST self=(C2059_GC_PYRAMID_CHEST)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2059_GC_PYRAMID_CHEST self=(C2059_GC_PYRAMID_CHEST)checkSelf(l);
			// status is an Int16, holding -32768 to 32767.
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			C2059_GC_PYRAMID_CHEST self=(C2059_GC_PYRAMID_CHEST)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			C2059_GC_PYRAMID_CHEST self=(C2059_GC_PYRAMID_CHEST)checkSelf(l);
			// index is an Int32 here, as in C2059_CG_PYRAMID_CHEST_1005, not a byte as in the
			// farmland messages.
			System.Int32 v;
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2059_GC_PYRAMID_CHEST");
		// CmdKey has no setter and is not an instance member, so Lua reads it on the type.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"index",get_index,set_index,true);
		createTypeMetatable(l,constructor, typeof(C2059_GC_PYRAMID_CHEST),typeof(Net.Package.ProtocolBase));
	}
}
