/*
 * Lua binding for C2001_GC_UPLOAD_LOGS. Lua can construct an instance, read the static CmdKey, and
 * get or set status (Int16), time (Int64), playerId (Int64), sign (String) and url (String).
 * Getters push one value and return 1. Setters take the instance from slot 1 and the new value
 * from slot 2, and return 0. reg adds the members to the type table and links it to
 * Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_GC_UPLOAD_LOGS : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_UPLOAD_LOGS o;
			o=new C2001_GC_UPLOAD_LOGS();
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
			// The static CmdKey is pushed without touching the stack arguments, so no instance is
			// needed.
			pushValue(l,C2001_GC_UPLOAD_LOGS.CmdKey);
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
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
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
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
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
	static public int get_time(IntPtr l) {
		try {
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
			// time is an Int64 field and is pushed to Lua as a number.
			pushValue(l,self.time);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_time(IntPtr l) {
		try {
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			// time is stored exactly as converted, with no range check.
			self.time=v;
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
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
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
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			// The Int64 playerId is assigned directly from argument 2.
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sign(IntPtr l) {
		try {
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
			// The sign string is pushed as it is stored.
			pushValue(l,self.sign);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sign(IntPtr l) {
		try {
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
			System.String v;
			// sign is taken as a string from argument 2 and stored as is; the setter does not
			// check its format or contents.
			checkType(l,2,out v);
			self.sign=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_url(IntPtr l) {
		try {
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
			pushValue(l,self.url);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_url(IntPtr l) {
		try {
			C2001_GC_UPLOAD_LOGS self=(C2001_GC_UPLOAD_LOGS)checkSelf(l);
			System.String v;
			// url is assigned without validation; whatever string checkType yields becomes the
			// field value.
			checkType(l,2,out v);
			self.url=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_UPLOAD_LOGS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// All fields from status onward are instance members with both accessors; only CmdKey is
		// static and read-only.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"time",get_time,set_time,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"sign",get_sign,set_sign,true);
		addMember(l,"url",get_url,set_url,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_UPLOAD_LOGS),typeof(Net.Package.ProtocolBase));
	}
}
