/*
 * Lets Lua scripts create Gang_war_locData objects, call Read and Write on them with ReadData and
 * WriteData arguments, and get or set four Int32 fields: type, x, y and id. Each callback takes
 * the object from stack slot 1 and any argument from slot 2. It reports how many values it pushed,
 * and converts exceptions into Lua errors with the full exception text. reg must run on a Lua
 * state to publish these members under a type whose parent is DataBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Gang_war_locData : LuaObject {
	/// <summary>
	/// Called when a script invokes Gang_war_locData(). It pushes a new instance and returns 1 for
	/// that single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Gang_war_locData o;
			o=new Gang_war_locData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Read and Write share one flow. The object comes from slot 1 through checkSelf and a cast,
	/// the ReadData or WriteData comes from slot 2, and no values are returned to the script.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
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
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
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
	static public int get_type(IntPtr l) {
		try {
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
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
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reading obj.x pushes the field's current Int32 and returns 1. The y, type and id getters
	/// behave the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_x(IntPtr l) {
		try {
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
			pushValue(l,self.x);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj.x = 12, the 12 in slot 2 is converted to Int32 and stored on the object. Returning 0
	/// leaves nothing on the stack for the script.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_x(IntPtr l) {
		try {
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.x=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_y(IntPtr l) {
		try {
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
			pushValue(l,self.y);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_y(IntPtr l) {
		try {
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.y=v;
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
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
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
			Gang_war_locData self=(Gang_war_locData)checkSelf(l);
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
	/// getTypeTable must come first so the addMember calls have a table to fill. The true flag
	/// makes type, x, y and id instance properties.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Gang_war_locData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"x",get_x,set_x,true);
		addMember(l,"y",get_y,set_y,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Gang_war_locData),typeof(DataBase));
	}
}
