/*
 * Exposes the Card_fase_equipData record to Lua through SLua. It has Read and Write methods and
 * three Int32 properties: vipLevel, level and id. A script typically creates a record with
 * constructor and fills it with Read from a ReadData, or sets fields and calls Write. reg
 * registers these members and links the type to DataBase. Failures inside any callback reach the
 * script as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_fase_equipData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_fase_equipData o;
			o=new Card_fase_equipData();
			// The new record is pushed as one userdata result, and the return value 1 tells Lua
			// how many values to take from the stack.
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
			Card_fase_equipData self=(Card_fase_equipData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// Argument 2 must be a ReadData, and the record fills its own fields from it. Nothing
			// is pushed back, so the return value is 0.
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
			Card_fase_equipData self=(Card_fase_equipData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Write sends the record's contents to the WriteData argument and returns no Lua
			// values.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipLevel(IntPtr l) {
		try {
			Card_fase_equipData self=(Card_fase_equipData)checkSelf(l);
			pushValue(l,self.vipLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipLevel(IntPtr l) {
		try {
			Card_fase_equipData self=(Card_fase_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The setter returns 0 because assignment from Lua expects no result; vipLevel takes
			// the Int32 read from index 2.
			self.vipLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			Card_fase_equipData self=(Card_fase_equipData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Card_fase_equipData self=(Card_fase_equipData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// level is stored as an Int32 with no bounds check in this binding, so any value the
			// conversion accepts is kept.
			self.level=v;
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
			Card_fase_equipData self=(Card_fase_equipData)checkSelf(l);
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
			Card_fase_equipData self=(Card_fase_equipData)checkSelf(l);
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
		getTypeTable(l,"Card_fase_equipData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"id",get_id,set_id,true);
		// Links the metatable to DataBase, so scripts can reach members the base type registers
		// through this record too.
		createTypeMetatable(l,constructor, typeof(Card_fase_equipData),typeof(DataBase));
	}
}
