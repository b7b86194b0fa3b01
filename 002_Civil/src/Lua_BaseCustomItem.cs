/*
 * Binds BaseCustomItem to Lua through SLua, registered with ScriptBehaviour as its parent type, so
 * scripts can create one, call OnCreate, OnSetItemData and OnStopedList on it, and get or set its
 * luatable, itemIndex and data fields. reg must open the type table first, add every member, and
 * finish with createTypeMetatable. Every callback turns a thrown exception into a Lua error
 * carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_BaseCustomItem : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			BaseCustomItem o;
			o=new BaseCustomItem();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnCreate(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			self.OnCreate();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnSetItemData(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			System.Int32 a1;
			// The index comes from slot 2 and the payload from slot 3; slot 1 is the item itself,
			// found by checkSelf.
			checkType(l,2,out a1);
			System.Object a2;
			// System.Object accepts whatever Lua value checkType can convert, so the payload's
			// real type is left to OnSetItemData.
			checkType(l,3,out a2);
			self.OnSetItemData(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnStopedList(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			self.OnStopedList();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_luatable(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			pushValue(l,self.luatable);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_luatable(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// luatable holds a string, not a Lua table object, so Lua must pass text.
			self.luatable=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_itemIndex(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			pushValue(l,self.itemIndex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_itemIndex(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_data(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			pushValue(l,self.data);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_data(IntPtr l) {
		try {
			BaseCustomItem self=(BaseCustomItem)checkSelf(l);
			System.Object v;
			// data is untyped, so the stored value is whatever Lua passed, converted by checkType
			// to a C# object.
			checkType(l,2,out v);
			self.data=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"BaseCustomItem");
		addMember(l,OnCreate);
		addMember(l,OnSetItemData);
		addMember(l,OnStopedList);
		addMember(l,"luatable",get_luatable,set_luatable,true);
		addMember(l,"itemIndex",get_itemIndex,set_itemIndex,true);
		addMember(l,"data",get_data,set_data,true);
		// Must come after the addMember calls so the finished table, with ScriptBehaviour as
		// parent, is what Lua sees.
		createTypeMetatable(l,constructor, typeof(BaseCustomItem),typeof(ScriptBehaviour));
	}
}
