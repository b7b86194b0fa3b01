/*
 * Gives Lua scripts access to Convert_consumeData objects through SLua callbacks. Scripts can
 * create one, call Read or Write with a ReadData or WriteData, and get or set the integer fields
 * comsume_id, times, rule_id and id. Each callback takes the object from stack slot 1 and any
 * argument from slot 2, and reports exceptions back to Lua as errors. reg installs the callbacks
 * and must be called on the Lua state before any of them can be reached.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Convert_consumeData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Convert_consumeData o;
			o=new Convert_consumeData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// An exception becomes a Lua error holding the exception text, so a script's protected
			// call can catch it.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// checkSelf reads the receiver from slot 1; a call made with dot syntax and no
			// receiver fails here and ends up in the catch.
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
			ReadData a1;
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
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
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
	static public int get_comsume_id(IntPtr l) {
		try {
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
			// The Lua name keeps the field's spelling comsume_id, so scripts must use exactly that
			// key.
			pushValue(l,self.comsume_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_comsume_id(IntPtr l) {
		try {
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
			System.Int32 v;
			// Only values convertible to Int32 are accepted; anything else throws before the
			// assignment runs.
			checkType(l,2,out v);
			self.comsume_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_times(IntPtr l) {
		try {
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.times=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rule_id(IntPtr l) {
		try {
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
			pushValue(l,self.rule_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rule_id(IntPtr l) {
		try {
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rule_id=v;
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
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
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
			Convert_consumeData self=(Convert_consumeData)checkSelf(l);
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
		// Every name passed to addMember below becomes a key on the Lua type table, and each field
		// gets both a getter and a setter, so all four are writable from Lua.
		getTypeTable(l,"Convert_consumeData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"comsume_id",get_comsume_id,set_comsume_id,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"rule_id",get_rule_id,set_rule_id,true);
		addMember(l,"id",get_id,set_id,true);
		// The constructor is bound as the table's creation callback, and DataBase is named as the
		// parent type.
		createTypeMetatable(l,constructor, typeof(Convert_consumeData),typeof(DataBase));
	}
}
