/*
 * Exposes Battle_resultData to Lua via SLua, registered with DataBase as its parent type. Lua
 * builds one with the constructor, passes a ReadData to Read or a WriteData to Write, and reads or
 * changes the integer fields id, battleType, minTime, maxTime and star through paired get_ and
 * set_ callbacks. Each callback finds the object with checkSelf, converts any extra argument from
 * stack slot 2, and reports failures as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Battle_resultData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Battle_resultData o;
			o=new Battle_resultData();
			pushValue(l,o);
			// Returns 1: the new object is the single value left for Lua.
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
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			ReadData a1;
			// The ReadData must sit at slot 2, right after the object.
			checkType(l,2,out a1);
			self.Read(a1);
			// Read acts on self and pushes nothing, so 0 values are returned.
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
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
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
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			pushValue(l,self.id);
			// Getters push exactly one value and return 1, so Lua receives it as the property's
			// value.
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
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			System.Int32 v;
			// All five fields here are Int32, so each setter needs a Lua number at slot 2.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_battleType(IntPtr l) {
		try {
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			pushValue(l,self.battleType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_battleType(IntPtr l) {
		try {
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.battleType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_minTime(IntPtr l) {
		try {
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			pushValue(l,self.minTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_minTime(IntPtr l) {
		try {
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// minTime and maxTime are set independently; nothing here requires minTime to be at
			// most maxTime.
			self.minTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_maxTime(IntPtr l) {
		try {
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			pushValue(l,self.maxTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_maxTime(IntPtr l) {
		try {
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			Battle_resultData self=(Battle_resultData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Battle_resultData");
		addMember(l,Read);
		addMember(l,Write);
		// The trailing true on each property registration is SLua's instance flag, so these fields
		// are reached through an object, not the type table.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"battleType",get_battleType,set_battleType,true);
		addMember(l,"minTime",get_minTime,set_minTime,true);
		addMember(l,"maxTime",get_maxTime,set_maxTime,true);
		addMember(l,"star",get_star,set_star,true);
		// Closes the registration started by getTypeTable, attaching the constructor and linking
		// DataBase as parent; it must follow every addMember call.
		createTypeMetatable(l,constructor, typeof(Battle_resultData),typeof(DataBase));
	}
}
