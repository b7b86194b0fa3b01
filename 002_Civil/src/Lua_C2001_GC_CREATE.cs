/*
 * Binds C2001_GC_CREATE for Lua with a constructor, a static read-only CmdKey and six read-write
 * instance fields: status (Int16), playerId (Int64), playerName (string), country and sex (Byte),
 * and icon (Int32). Instance accessors get the object through checkSelf at stack index 1. Getters
 * push one value and return 1; setters read index 2, assign it and return 0. reg registers CmdKey
 * as static and the other members per instance, then builds the metatable with ProtocolBase as
 * base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_GC_CREATE : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_CREATE o;
			o=new C2001_GC_CREATE();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Construction failures are raised to Lua as an error carrying the full exception
			// text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is a static member of C2001_GC_CREATE, so this getter works without a self
			// object and gives the same value for any instance.
			pushValue(l,C2001_GC_CREATE.CmdKey);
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
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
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
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			System.Int16 v;
			// status takes an Int16, narrower than the icon and playerId fields, so the Lua value
			// at index 2 is converted to Int16 before it is stored.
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
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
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
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			System.Int64 v;
			// playerId is Int64: msg.playerId = 1001 puts 1001 at index 2, and it is stored as
			// Int64.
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
	static public int get_playerName(IntPtr l) {
		try {
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l) {
		try {
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The name string is stored as given, with no length or content check.
			self.playerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_country(IntPtr l) {
		try {
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			pushValue(l,self.country);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_country(IntPtr l) {
		try {
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			System.Byte v;
			// country and sex are Byte fields, so their setters convert the index-2 value to Byte
			// instead of Int32.
			checkType(l,2,out v);
			self.country=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sex(IntPtr l) {
		try {
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			pushValue(l,self.sex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sex(IntPtr l) {
		try {
			C2001_GC_CREATE self=(C2001_GC_CREATE)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.sex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_CREATE");
		// A null setter with false makes CmdKey a static read-only member; every other member
		// below passes true along with a setter.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"country",get_country,set_country,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"sex",get_sex,set_sex,true);
		// Comes after all addMember calls and attaches the constructor and ProtocolBase as the
		// base type.
		createTypeMetatable(l,constructor, typeof(C2001_GC_CREATE),typeof(Net.Package.ProtocolBase));
	}
}
