/*
 * Binds the Card_equipData record into Lua with SLua. It carries a string attributes field and the
 * Int32 fields add_for and id, plus Read and Write methods for loading from a ReadData and saving
 * to a WriteData. reg registers the methods and properties, then creates the metatable with
 * constructor and DataBase as the base. Each callback reports exceptions back to the script as Lua
 * errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_equipData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_equipData o;
			o=new Card_equipData();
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
			Card_equipData self=(Card_equipData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// The record reads itself from the ReadData at index 2; this wrapper only checks the
			// argument types and returns 0 results.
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
			Card_equipData self=(Card_equipData)checkSelf(l);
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
	static public int get_attributes(IntPtr l) {
		try {
			Card_equipData self=(Card_equipData)checkSelf(l);
			// attributes is the only string field among these records; it is pushed as a single
			// Lua string value.
			pushValue(l,self.attributes);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attributes(IntPtr l) {
		try {
			Card_equipData self=(Card_equipData)checkSelf(l);
			System.String v;
			// The value is read as System.String, and checkType raises an error that the catch
			// reports back to Lua if the argument cannot be converted.
			checkType(l,2,out v);
			self.attributes=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_add_for(IntPtr l) {
		try {
			Card_equipData self=(Card_equipData)checkSelf(l);
			pushValue(l,self.add_for);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_add_for(IntPtr l) {
		try {
			Card_equipData self=(Card_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// add_for is a plain Int32 field, stored exactly as the script supplies it.
			self.add_for=v;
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
			Card_equipData self=(Card_equipData)checkSelf(l);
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
			Card_equipData self=(Card_equipData)checkSelf(l);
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
		getTypeTable(l,"Card_equipData");
		addMember(l,Read);
		addMember(l,Write);
		// Registered as an instance property with both getter and setter, so scripts read and
		// assign attributes directly on a record object.
		addMember(l,"attributes",get_attributes,set_attributes,true);
		addMember(l,"add_for",get_add_for,set_add_for,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Card_equipData),typeof(DataBase));
	}
}
