/*
 * Makes Qualifying_treasureData usable from Lua scripts, which can create it, load it from a
 * ReadData, save it to a WriteData, and read or change five integer fields. The wrappers keep no
 * state of their own; each call works only on the object and arguments on the Lua stack at that
 * moment. reg collects the callbacks into the type table with DataBase as parent, and it must
 * finish before scripts use the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Qualifying_treasureData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Qualifying_treasureData o;
			// The new object starts with whatever values its parameterless constructor gives it;
			// this wrapper sets none of them.
			o=new Qualifying_treasureData();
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
			// The cast fails when slot 1 is not a Qualifying_treasureData. For example, if Lua
			// calls obj.Read(r) instead of obj:Read(r), the reader lands in slot 1, and the
			// resulting exception becomes a Lua error.
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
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
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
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
	static public int get_id(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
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
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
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
	static public int get_treasure_type(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
			// Returns 1 so the pushed integer becomes the value of obj.treasure_type in Lua.
			pushValue(l,self.treasure_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_treasure_type(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.treasure_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_treasure_id(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
			pushValue(l,self.treasure_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_treasure_id(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.treasure_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_wins(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
			pushValue(l,self.wins);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_wins(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// After this assignment the C# object itself holds the new wins value, so C# code that
			// reads wins later sees what the script wrote.
			self.wins=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_big_rank_id(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
			pushValue(l,self.big_rank_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Like every setter here, this returns 0, because an assignment from Lua needs no result on
	/// the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_big_rank_id(IntPtr l) {
		try {
			Qualifying_treasureData self=(Qualifying_treasureData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.big_rank_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Qualifying_treasureData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"treasure_type",get_treasure_type,set_treasure_type,true);
		addMember(l,"treasure_id",get_treasure_id,set_treasure_id,true);
		addMember(l,"wins",get_wins,set_wins,true);
		// The Lua names match the C# field names, underscores included, so obj.big_rank_id in a
		// script maps to big_rank_id.
		addMember(l,"big_rank_id",get_big_rank_id,set_big_rank_id,true);
		// createTypeMetatable takes the constructor so Lua can build new instances, and takes
		// DataBase as the base type so inherited members stay reachable.
		createTypeMetatable(l,constructor, typeof(Qualifying_treasureData),typeof(DataBase));
	}
}
