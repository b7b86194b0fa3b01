/*
 * Exposes Guid_battle_talkData to Lua through SLua. reg builds the type table and attaches Read,
 * Write and the __talk, id and talk properties. It then makes the metatable with constructor for
 * creating instances and DataBase as the parent type. Each callback fetches the object from slot 1
 * with checkSelf and takes any value from slot 2. It pushes at most one result and returns that
 * count. Exceptions are reported to Lua as errors holding the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Guid_battle_talkData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Guid_battle_talkData o;
			o=new Guid_battle_talkData();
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
			Guid_battle_talkData self=(Guid_battle_talkData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// Read hands the ReadData argument to the object; no value goes back to Lua, so the
			// count returned is 0.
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
			Guid_battle_talkData self=(Guid_battle_talkData)checkSelf(l);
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
	static public int get___talk(IntPtr l) {
		try {
			Guid_battle_talkData self=(Guid_battle_talkData)checkSelf(l);
			// __talk and talk are distinct string fields, each with its own getter and setter
			// pair, so writing one leaves the other unchanged.
			pushValue(l,self.__talk);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___talk(IntPtr l) {
		try {
			Guid_battle_talkData self=(Guid_battle_talkData)checkSelf(l);
			System.String v;
			// The value in slot 2 is converted to a string before the field is overwritten.
			checkType(l,2,out v);
			self.__talk=v;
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
			Guid_battle_talkData self=(Guid_battle_talkData)checkSelf(l);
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
			Guid_battle_talkData self=(Guid_battle_talkData)checkSelf(l);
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
	static public int get_talk(IntPtr l) {
		try {
			Guid_battle_talkData self=(Guid_battle_talkData)checkSelf(l);
			pushValue(l,self.talk);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_talk(IntPtr l) {
		try {
			Guid_battle_talkData self=(Guid_battle_talkData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.talk=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Guid_battle_talkData");
		addMember(l,Read);
		addMember(l,Write);
		// The leading underscores are part of the Lua-visible name, so scripts access the field as
		// obj.__talk.
		addMember(l,"__talk",get___talk,set___talk,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"talk",get_talk,set_talk,true);
		// The metatable is created only after all members are added; DataBase as parent makes its
		// bound members reachable from this type in Lua.
		createTypeMetatable(l,constructor, typeof(Guid_battle_talkData),typeof(DataBase));
	}
}
