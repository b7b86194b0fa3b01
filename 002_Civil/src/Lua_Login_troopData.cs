/*
 * Lets Lua scripts create and use Login_troopData. reg registers a constructor, Read and Write,
 * and seven read-write properties: id, card_id and country as integers, and __name, __info, name
 * and info as strings, with DataBase as the base type. Each property has a getter that pushes the
 * field and returns 1. Its setter reads the new value from stack index 2, stores it and returns 0.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Login_troopData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// The constructor reads no arguments from Lua. It always builds a default Login_troopData
		// and pushes it as the one result.
		try {
			Login_troopData o;
			o=new Login_troopData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error hands the exception text to Lua as an error, so a failing call surfaces
			// in the calling script.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Login_troopData self=(Login_troopData)checkSelf(l);
			ReadData a1;
			// checkType reads the ReadData argument from index 2, because index 1 is the object
			// itself, already taken by checkSelf.
			checkType(l,2,out a1);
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
			Login_troopData self=(Login_troopData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Write mirrors Read, taking a WriteData from index 2 and returning nothing.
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
			Login_troopData self=(Login_troopData)checkSelf(l);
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
			Login_troopData self=(Login_troopData)checkSelf(l);
			System.Int32 v;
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
	static public int get_card_id(IntPtr l) {
		try {
			Login_troopData self=(Login_troopData)checkSelf(l);
			// Pushes card_id as a Lua number; returning 1 tells Lua that one value is waiting on
			// the stack.
			pushValue(l,self.card_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_card_id(IntPtr l) {
		try {
			Login_troopData self=(Login_troopData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The field is assigned only after checkType has returned, so a call that fails in
			// checkType leaves card_id as it was.
			self.card_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			Login_troopData self=(Login_troopData)checkSelf(l);
			// __name is a separate Lua name from name and is served by its own getter, which reads
			// only the __name field.
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			Login_troopData self=(Login_troopData)checkSelf(l);
			System.String v;
			// For o.__name = 'x' the stack holds o then 'x', and v becomes 'x'.
			checkType(l,2,out v);
			self.__name=v;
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
			Login_troopData self=(Login_troopData)checkSelf(l);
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
			Login_troopData self=(Login_troopData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__info=v;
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
			Login_troopData self=(Login_troopData)checkSelf(l);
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
			Login_troopData self=(Login_troopData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// country is read as Int32, unlike the four string properties of this type.
			self.country=v;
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
			Login_troopData self=(Login_troopData)checkSelf(l);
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
			Login_troopData self=(Login_troopData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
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
			Login_troopData self=(Login_troopData)checkSelf(l);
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
			Login_troopData self=(Login_troopData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Every addMember call must sit between getTypeTable, which opens the type table, and
		// createTypeMetatable, which completes it with the constructor and base type.
		getTypeTable(l,"Login_troopData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"card_id",get_card_id,set_card_id,true);
		// Names starting with two underscores are registered under exactly that text, so Lua code
		// reaches them as o.__name and o.__info.
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"country",get_country,set_country,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"info",get_info,set_info,true);
		// Passing DataBase as the base type links this table to the DataBase binding for inherited
		// members.
		createTypeMetatable(l,constructor, typeof(Login_troopData),typeof(DataBase));
	}
}
