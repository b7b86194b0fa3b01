/*
 * Exposes Strategos_suitData to Lua scripts: a constructor that pushes a new instance, Read and
 * Write that pass a ReadData or WriteData from slot 2 to the managed object, and getter/setter
 * pairs for seven fields. attributes, __info and info are checked as strings, and id, skills,
 * suit_num and suit_id as Int32. Errors in any callback are caught and raised as Lua errors
 * carrying the exception text, and reg assembles the metatable with DataBase as its parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Strategos_suitData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Strategos_suitData o;
			o=new Strategos_suitData();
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
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			ReadData a1;
			// Lua must call obj:Read(data) so that the instance sits in slot 1 and the ReadData in
			// slot 2; 0 is returned because nothing is pushed.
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
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Same shape as Read, with slot 2 required to convert to WriteData.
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
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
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
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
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
	static public int get_attributes(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			// attributes is pushed as the string it holds, so any structure inside that text has
			// to be parsed by the Lua side.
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
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			System.String v;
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
	static public int get_skills(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			pushValue(l,self.skills);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_skills(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			System.Int32 v;
			// skills is checked as Int32 here, so Lua code must assign a single number; a value
			// that fails the check never reaches the field.
			checkType(l,2,out v);
			self.skills=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_suit_num(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			pushValue(l,self.suit_num);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_suit_num(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.suit_num=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			// __info and info are two separate fields, each with its own accessor pair, and one
			// does not change the other.
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_suit_id(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			pushValue(l,self.suit_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_suit_id(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.suit_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Strategos_suitData self=(Strategos_suitData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the type table for Strategos_suitData, the addMember calls fill it, and
	/// createTypeMetatable closes it, so all members must be added before that final call.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Strategos_suitData");
		addMember(l,Read);
		addMember(l,Write);
		// Each true flag makes the property per instance, so obj.id reads and writes the id of
		// that one object.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"attributes",get_attributes,set_attributes,true);
		addMember(l,"skills",get_skills,set_skills,true);
		addMember(l,"suit_num",get_suit_num,set_suit_num,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"suit_id",get_suit_id,set_suit_id,true);
		addMember(l,"info",get_info,set_info,true);
		// constructor handles creating new instances from Lua, and typeof(DataBase) makes members
		// registered for DataBase visible on Strategos_suitData objects too.
		createTypeMetatable(l,constructor, typeof(Strategos_suitData),typeof(DataBase));
	}
}
