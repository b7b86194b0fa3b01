/*
 * Lua binding for C2001_GC_HEART. It exposes a constructor, a read-only static CmdKey, and get/set
 * access to status (Int16) and serverTime (Int64). Each callback turns exceptions into Lua errors.
 * reg registers the members and links the type to Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_GC_HEART : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_HEART o;
			o=new C2001_GC_HEART();
			// The new instance is created with its parameterless constructor, so its fields hold
			// whatever that constructor sets.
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
			pushValue(l,C2001_GC_HEART.CmdKey);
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
			C2001_GC_HEART self=(C2001_GC_HEART)checkSelf(l);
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
			C2001_GC_HEART self=(C2001_GC_HEART)checkSelf(l);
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
	static public int get_serverTime(IntPtr l) {
		try {
			C2001_GC_HEART self=(C2001_GC_HEART)checkSelf(l);
			// The getter reads the instance from slot 1 and pushes serverTime, returning 1 for the
			// single value.
			pushValue(l,self.serverTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_serverTime(IntPtr l) {
		try {
			C2001_GC_HEART self=(C2001_GC_HEART)checkSelf(l);
			System.Int64 v;
			// The new value is argument 2 and is converted to Int64; whatever results is stored
			// unchanged.
			checkType(l,2,out v);
			self.serverTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_HEART");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"serverTime",get_serverTime,set_serverTime,true);
		// Passing ProtocolBase as the parent type lets Lua code treat this object as that base
		// type as well.
		createTypeMetatable(l,constructor, typeof(C2001_GC_HEART),typeof(Net.Package.ProtocolBase));
	}
}
