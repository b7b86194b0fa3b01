/*
 * Gives Lua scripts access to the C2014_GC_MAINMAP_LEAVE message. Beyond ProtocolBase, it exposes
 * only a constant CmdKey and a writable 16-bit status. reg must be called with a live Lua state
 * before scripts can construct or index the type.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
public class Lua_C2014_GC_MAINMAP_LEAVE : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_GC_MAINMAP_LEAVE o;
			o=new C2014_GC_MAINMAP_LEAVE();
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
			// This is a fixed value with no instance lookup, so it can be read before any message
			// object exists.
			pushValue(l,20146612);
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
			C2014_GC_MAINMAP_LEAVE self=(C2014_GC_MAINMAP_LEAVE)checkSelf(l);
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
			C2014_GC_MAINMAP_LEAVE self=(C2014_GC_MAINMAP_LEAVE)checkSelf(l);
			System.Int16 v;
			// status is an Int16, so the value from slot 2 is checked as that type rather than as
			// a wider integer.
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
		getTypeTable(l,"C2014_GC_MAINMAP_LEAVE");
		// CmdKey gets only a getter; status gets both a getter and a setter and is marked as an
		// instance member.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_LEAVE),typeof(ProtocolBase));
	}
}
