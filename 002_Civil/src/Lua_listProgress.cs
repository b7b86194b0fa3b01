/*
 * Lets Lua scripts create listProgress objects and read or write three fields through SLua: an
 * Int64 id, a string name and an Int32 value. Each getter pushes one value and returns 1. Each
 * setter reads stack slot 2, assigns it and returns 0. Exceptions become Lua errors instead of
 * escaping the callback.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listProgress : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listProgress o;
			o=new listProgress();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangId(IntPtr l) {
		try {
			listProgress self=(listProgress)checkSelf(l);
			// pushValue puts the Int64 on the Lua stack; the setter below reads it back as
			// System.Int64.
			pushValue(l,self.gangId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangId(IntPtr l) {
		try {
			listProgress self=(listProgress)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.gangId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangName(IntPtr l) {
		try {
			listProgress self=(listProgress)checkSelf(l);
			pushValue(l,self.gangName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangName(IntPtr l) {
		try {
			listProgress self=(listProgress)checkSelf(l);
			// The name comes from slot 2 as a System.String, replacing the whole stored string.
			System.String v;
			checkType(l,2,out v);
			self.gangName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_progress(IntPtr l) {
		try {
			listProgress self=(listProgress)checkSelf(l);
			pushValue(l,self.progress);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_progress(IntPtr l) {
		try {
			listProgress self=(listProgress)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Assigned as read, with no range check, so any Int32 checkType accepts is stored.
			self.progress=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listProgress");
		addMember(l,"gangId",get_gangId,set_gangId,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"progress",get_progress,set_progress,true);
		// Must follow the three addMember calls so the table they filled is complete when the
		// metatable is made; ProtocolBase is the parent type.
		createTypeMetatable(l,constructor, typeof(listProgress),typeof(Net.Package.ProtocolBase));
	}
}
