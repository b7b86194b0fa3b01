/*
 * Binds Diamond_reward_reasonData to Lua in the same way as the other data bindings. Scripts can
 * construct an instance, call Read and Write, and get or set id, detail and __detail. Every
 * callback takes the instance from stack slot 1, reads any argument from slot 2, and turns
 * exceptions into Lua errors. reg links the type to DataBase as its parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Diamond_reward_reasonData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Diamond_reward_reasonData o;
			o=new Diamond_reward_reasonData();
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
			Diamond_reward_reasonData self=(Diamond_reward_reasonData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// The ReadData argument comes from slot 2 because slot 1 is the instance; nothing is
			// returned, so 0 is reported.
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
			Diamond_reward_reasonData self=(Diamond_reward_reasonData)checkSelf(l);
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
	static public int get___detail(IntPtr l) {
		try {
			Diamond_reward_reasonData self=(Diamond_reward_reasonData)checkSelf(l);
			// Pushes the field's current string and reports one result to Lua.
			pushValue(l,self.__detail);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___detail(IntPtr l) {
		try {
			Diamond_reward_reasonData self=(Diamond_reward_reasonData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// A non-string argument in slot 2 makes checkType throw, which skips this assignment
			// and leaves __detail unchanged.
			self.__detail=v;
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
			Diamond_reward_reasonData self=(Diamond_reward_reasonData)checkSelf(l);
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
			Diamond_reward_reasonData self=(Diamond_reward_reasonData)checkSelf(l);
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
	static public int get_detail(IntPtr l) {
		try {
			Diamond_reward_reasonData self=(Diamond_reward_reasonData)checkSelf(l);
			pushValue(l,self.detail);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_detail(IntPtr l) {
		try {
			Diamond_reward_reasonData self=(Diamond_reward_reasonData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.detail=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// __detail and detail are registered below as separate instance properties, so Lua sees
		// them as two distinct fields.
		getTypeTable(l,"Diamond_reward_reasonData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"__detail",get___detail,set___detail,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"detail",get_detail,set_detail,true);
		// DataBase as parent lets members not bound here resolve through the DataBase binding.
		createTypeMetatable(l,constructor, typeof(Diamond_reward_reasonData),typeof(DataBase));
	}
}
