/*
 * Makes Gang_war_pointData available to Lua, with a default constructor, Read and Write
 * forwarding, and properties for the strings linkPoints and name and the int id. Each callback
 * resolves the instance from stack slot 1, takes any argument from slot 2, and turns thrown
 * exceptions into Lua errors. reg assembles these callbacks into the Lua type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Gang_war_pointData : LuaObject {
	/// <summary>
	/// Builds a default instance for a Lua constructor call and returns 1, the count of values
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Gang_war_pointData o;
			o=new Gang_war_pointData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 must hold the ReadData passed as obj:Read(r); the call returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Gang_war_pointData self=(Gang_war_pointData)checkSelf(l);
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
	/// <summary>
	/// Forwards the WriteData in slot 2 to the object's Write and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Gang_war_pointData self=(Gang_war_pointData)checkSelf(l);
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
	static public int get_linkPoints(IntPtr l) {
		try {
			Gang_war_pointData self=(Gang_war_pointData)checkSelf(l);
			pushValue(l,self.linkPoints);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_linkPoints(IntPtr l) {
		try {
			Gang_war_pointData self=(Gang_war_pointData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.linkPoints=v;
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
			Gang_war_pointData self=(Gang_war_pointData)checkSelf(l);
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
			Gang_war_pointData self=(Gang_war_pointData)checkSelf(l);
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
	static public int get_id(IntPtr l) {
		try {
			Gang_war_pointData self=(Gang_war_pointData)checkSelf(l);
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
			Gang_war_pointData self=(Gang_war_pointData)checkSelf(l);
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
	/// <summary>
	/// Call once per Lua state before scripts create or index Gang_war_pointData; until then the
	/// type has no Lua-side table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Gang_war_pointData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"linkPoints",get_linkPoints,set_linkPoints,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"id",get_id,set_id,true);
		// Attaches constructor and makes DataBase the parent type, so lookups can fall through to
		// the base binding.
		createTypeMetatable(l,constructor, typeof(Gang_war_pointData),typeof(DataBase));
	}
}
