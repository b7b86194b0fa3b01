/*
 * Exposes the Card_convertData record to Lua via SLua. It has Read and Write methods that take a
 * ReadData or WriteData argument, and three Int32 properties: star, number and id. reg puts all of
 * these on the type table, attaches constructor and links the table to DataBase. The callbacks
 * return how many results they push, and convert exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_convertData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_convertData o;
			o=new Card_convertData();
			pushValue(l,o);
			// One result: the new record. Its fields keep their defaults until a script sets them
			// or calls Read.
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
			Card_convertData self=(Card_convertData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// Calls through to the record's own Read with the ReadData from argument 2. It pushes
			// nothing and returns 0, so Lua sees no return value.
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
			Card_convertData self=(Card_convertData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Same pattern as Read but with a WriteData. A wrong argument type raises a Lua error
			// from checkType before Write is reached.
			self.Write(a1);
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
			Card_convertData self=(Card_convertData)checkSelf(l);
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
			Card_convertData self=(Card_convertData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_number(IntPtr l) {
		try {
			Card_convertData self=(Card_convertData)checkSelf(l);
			// Pushes number as an integer result. It is a field of the record, not a count this
			// binding calculates.
			pushValue(l,self.number);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_number(IntPtr l) {
		try {
			Card_convertData self=(Card_convertData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.number=v;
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
			Card_convertData self=(Card_convertData)checkSelf(l);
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
			Card_convertData self=(Card_convertData)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"Card_convertData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"number",get_number,set_number,true);
		addMember(l,"id",get_id,set_id,true);
		// Besides registering the constructor, this ties the type to DataBase, so members
		// registered for the base are found through this type's metatable.
		createTypeMetatable(l,constructor, typeof(Card_convertData),typeof(DataBase));
	}
}
