/*
 * Binds Law_rune_hole_openData to Lua through SLua: a constructor, Read and Write forwarding a
 * ReadData or WriteData argument, and a getter and setter for each of its four int fields count,
 * runeType, level and id. Each wrapper reads its receiver from stack slot 1 and any argument from
 * slot 2, and returns the number of values it pushed. Any exception becomes a Lua error with the
 * exception text. reg builds the type table and metatable, with DataBase as the parent type.
 */
using System;
using SLua;
public class Lua_Law_rune_hole_openData : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Law_rune_hole_openData o;
			// A new instance starts with default field values and becomes the single result
			// returned to Lua.
			o=new Law_rune_hole_openData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			ReadData a1;
			// The argument must convert to ReadData, otherwise checkType throws and Read is never
			// called on the object.
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			WriteData a1;
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_count(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			// Pushes the current count as the one return value; reading does not change the
			// object.
			pushValue(l,self.count);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_count(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			int v;
			// The value in slot 2 must be readable as an int; it is stored with no range check.
			checkType(l,2,out v);
			self.count=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_runeType(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			pushValue(l,self.runeType);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_runeType(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.runeType=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Law_rune_hole_openData self=(Law_rune_hole_openData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Law_rune_hole_openData");
		// All members must be added between getTypeTable and createTypeMetatable, which completes
		// the registration and attaches constructor for creating instances from Lua.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"count",get_count,set_count,true);
		addMember(l,"runeType",get_runeType,set_runeType,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Law_rune_hole_openData),typeof(DataBase));
	}
}
