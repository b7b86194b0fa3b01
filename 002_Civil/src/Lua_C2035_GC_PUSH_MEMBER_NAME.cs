/*
 * Exposes C2035_GC_PUSH_MEMBER_NAME to Lua with the static CmdKey and three read-write fields:
 * status (Int16), playerId (Int64) and name (String). Reading a property in Lua calls the matching
 * get_ function, which pushes the field. Writing one calls set_, which converts argument 2 and
 * stores it.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2035_GC_PUSH_MEMBER_NAME : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_PUSH_MEMBER_NAME o;
			o=new C2035_GC_PUSH_MEMBER_NAME();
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
			pushValue(l,C2035_GC_PUSH_MEMBER_NAME.CmdKey);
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
			// checkSelf takes the object at stack slot 1. If it is not an instance of this type,
			// the cast throws and the catch turns that into a Lua error.
			C2035_GC_PUSH_MEMBER_NAME self=(C2035_GC_PUSH_MEMBER_NAME)checkSelf(l);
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
			C2035_GC_PUSH_MEMBER_NAME self=(C2035_GC_PUSH_MEMBER_NAME)checkSelf(l);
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
	static public int get_playerId(IntPtr l) {
		try {
			C2035_GC_PUSH_MEMBER_NAME self=(C2035_GC_PUSH_MEMBER_NAME)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2035_GC_PUSH_MEMBER_NAME self=(C2035_GC_PUSH_MEMBER_NAME)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			C2035_GC_PUSH_MEMBER_NAME self=(C2035_GC_PUSH_MEMBER_NAME)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C2035_GC_PUSH_MEMBER_NAME self=(C2035_GC_PUSH_MEMBER_NAME)checkSelf(l);
			System.String v;
			// Conversion happens before assignment, so a failed checkType leaves name unchanged.
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_PUSH_MEMBER_NAME");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		// The string is the key Lua code uses. The getter and setter passed with it are what run
		// when that key is read or written.
		addMember(l,"name",get_name,set_name,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_PUSH_MEMBER_NAME),typeof(Net.Package.ProtocolBase));
	}
}
