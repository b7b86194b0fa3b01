/*
 * Exposes ListFunStatus to Lua with a constructor and two read-write instance properties. key is
 * an Int32 and state is a Byte. Net.Package.ProtocolBase is registered as the parent type, so Lua
 * reaches that type's bound members too. Each accessor takes the object from slot 1 and any new
 * value from slot 2.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ListFunStatus : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ListFunStatus o;
			o=new ListFunStatus();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_key(IntPtr l) {
		try {
			ListFunStatus self=(ListFunStatus)checkSelf(l);
			// Pushes the stored key as a Lua number.
			pushValue(l,self.key);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_key(IntPtr l) {
		try {
			ListFunStatus self=(ListFunStatus)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.key=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			ListFunStatus self=(ListFunStatus)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			ListFunStatus self=(ListFunStatus)checkSelf(l);
			System.Byte v;
			// state is a Byte, so the Lua number in slot 2 is converted to System.Byte before
			// being stored.
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ListFunStatus");
		addMember(l,"key",get_key,set_key,true);
		addMember(l,"state",get_state,set_state,true);
		// Created after both properties are added, so the metatable covers them.
		createTypeMetatable(l,constructor, typeof(ListFunStatus),typeof(Net.Package.ProtocolBase));
	}
}
