/*
 * Makes PyramidData records creatable and editable from Lua. reg registers Read, Write and an
 * accessor pair for each of the seven Int32 fields, then builds the metatable with a constructor
 * and DataBase as its parent type. Every accessor resolves the record from slot 1. Getters push
 * one field and return 1; setters read an Int32 from slot 2, assign it and return 0. A C#
 * exception in any callback is raised as a Lua error containing its text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_PyramidData : LuaObject {
	/// <summary>
	/// Creates a PyramidData with its parameterless constructor and pushes it, giving Lua one
	/// result to use as self in later calls.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			PyramidData o;
			o=new PyramidData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Passes the ReadData in slot 2 to PyramidData.Read; nothing is returned to Lua, so results
	/// must be fetched with the getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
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
	/// Passes the WriteData in slot 2 to PyramidData.Write, with no return value for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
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
	/// <summary>
	/// Getter pattern shared by all seven fields: self from slot 1, the field pushed, 1 returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rations(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
			pushValue(l,self.rations);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter pattern shared by all seven fields. Each is System.Int32, and the value is written
	/// without any check, so a negative value or one out of step with the other fields is stored as
	/// given.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rations(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rations=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// next_dun is bound exactly like the other fields, under the same name in Lua as in C#.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_next_dun(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
			pushValue(l,self.next_dun);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_next_dun(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.next_dun=v;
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
			PyramidData self=(PyramidData)checkSelf(l);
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
			PyramidData self=(PyramidData)checkSelf(l);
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
			PyramidData self=(PyramidData)checkSelf(l);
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
			PyramidData self=(PyramidData)checkSelf(l);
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
	static public int get_level(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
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
			PyramidData self=(PyramidData)checkSelf(l);
			System.Int32 v;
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
	static public int get_battles(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
			pushValue(l,self.battles);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_battles(IntPtr l) {
		try {
			PyramidData self=(PyramidData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.battles=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must come first and createTypeMetatable last; the addMember calls between them
	/// attach Read, Write and the seven fields as instance members under their quoted names.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"PyramidData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"rations",get_rations,set_rations,true);
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"next_dun",get_next_dun,set_next_dun,true);
		addMember(l,"output_id",get_output_id,set_output_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"battles",get_battles,set_battles,true);
		createTypeMetatable(l,constructor, typeof(PyramidData),typeof(DataBase));
	}
}
