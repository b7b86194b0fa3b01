/*
 * Exposes Level_activityData to Lua through SLua. reg adds Read, Write and the level, output_id
 * and id properties, then makes the metatable with constructor and DataBase as the parent type.
 * Each callback takes the object from slot 1 and any value from slot 2. It returns the count of
 * values pushed, and exceptions are reported as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Level_activityData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Level_activityData o;
			o=new Level_activityData();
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
			Level_activityData self=(Level_activityData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// The ReadData argument from slot 2 is passed straight to the object's Read; no value
			// goes back to Lua.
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
			Level_activityData self=(Level_activityData)checkSelf(l);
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
	static public int get_level(IntPtr l) {
		try {
			Level_activityData self=(Level_activityData)checkSelf(l);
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
			Level_activityData self=(Level_activityData)checkSelf(l);
			System.Int32 v;
			// The new level arrives in slot 2 and is converted to Int32 before the field is
			// written.
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_output_id(IntPtr l) {
		try {
			Level_activityData self=(Level_activityData)checkSelf(l);
			// This property is spelled output_id, unlike outputId on Growth_fund_taskData, so Lua
			// code must use each type's own spelling.
			pushValue(l,self.output_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_output_id(IntPtr l) {
		try {
			Level_activityData self=(Level_activityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.output_id=v;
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
			Level_activityData self=(Level_activityData)checkSelf(l);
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
			Level_activityData self=(Level_activityData)checkSelf(l);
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
		getTypeTable(l,"Level_activityData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"level",get_level,set_level,true);
		// true registers output_id as an instance property with both a getter and a setter.
		addMember(l,"output_id",get_output_id,set_output_id,true);
		addMember(l,"id",get_id,set_id,true);
		// Registered last so all members already sit in the type table; DataBase as parent exposes
		// its bound members here too.
		createTypeMetatable(l,constructor, typeof(Level_activityData),typeof(DataBase));
	}
}
