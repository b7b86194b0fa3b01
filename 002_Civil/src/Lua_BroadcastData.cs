/*
 * Binds BroadcastData to Lua through SLua. constructor creates an instance. Read and Write hand a
 * ReadData or WriteData to the object, and seven fields each get a getter and setter. id, scope,
 * type and priority are Int32; __info, isNeedFire and info are strings. reg adds all of these to
 * the type table before building the metatable with DataBase as the parent type. Each callback
 * returns the count of values it pushed and converts exceptions into Lua errors carrying the
 * exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_BroadcastData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			BroadcastData o;
			o=new BroadcastData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// All decoding happens in BroadcastData.Read; the wrapper pushes nothing back.
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// The instance writes itself into the WriteData taken from index 2.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// id is stored as given, with no uniqueness or range check.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			// __info and info are separate fields, and this getter returns only __info.
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only __info; info changes only through set_info.
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_scope(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			pushValue(l,self.scope);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_scope(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// scope accepts any Int32; nothing here limits it to particular values.
			self.scope=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isNeedFire(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			// isNeedFire is bound as a string, so Lua receives text here rather than a boolean.
			pushValue(l,self.isNeedFire);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isNeedFire(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The setter also requires a string at index 2, matching the field's System.String
			// type.
			self.isNeedFire=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// type is a plain Int32 with no check against allowed values.
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_priority(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			pushValue(l,self.priority);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_priority(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// priority is set independently per object. This binding does no ordering or clamping,
			// so 0 or a negative value is kept.
			self.priority=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			// Reads info, which is distinct from __info.
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			BroadcastData self=(BroadcastData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns only info.
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"BroadcastData");
		addMember(l,Read);
		addMember(l,Write);
		// The key strings are the names Lua scripts use, so each must match the key used on the
		// script side.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"scope",get_scope,set_scope,true);
		addMember(l,"isNeedFire",get_isNeedFire,set_isNeedFire,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"priority",get_priority,set_priority,true);
		addMember(l,"info",get_info,set_info,true);
		// Built last so every member above is already in the table. typeof(DataBase) is passed as
		// the parent type.
		createTypeMetatable(l,constructor, typeof(BroadcastData),typeof(DataBase));
	}
}
