/*
 * Makes the C3036_GC_PUSH_CITY_ICON message available to Lua through SLua. reg registers a static
 * read-only CmdKey, the instance properties status, cityIdList and iconId, and a constructor,
 * under the base type ProtocolBase. Unlike the other push messages, this one carries a whole
 * array. cityIdList moves between Lua and C# as a listCityId[] in both directions.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_GC_PUSH_CITY_ICON : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_ICON o;
			o=new C3036_GC_PUSH_CITY_ICON();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C3036_GC_PUSH_CITY_ICON.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_ICON self=(C3036_GC_PUSH_CITY_ICON)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_ICON self=(C3036_GC_PUSH_CITY_ICON)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityIdList(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_ICON self=(C3036_GC_PUSH_CITY_ICON)checkSelf(l);
			// Pushes the whole cityIdList array as one value. A script reading it gets a single
			// array result, not one value for each entry.
			pushValue(l,self.cityIdList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityIdList(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_ICON self=(C3036_GC_PUSH_CITY_ICON)checkSelf(l);
			listCityId[] v;
			// The value at index 2 must convert to a listCityId array. The field is then replaced
			// as a whole, not element by element.
			checkType(l,2,out v);
			self.cityIdList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_ICON self=(C3036_GC_PUSH_CITY_ICON)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_ICON self=(C3036_GC_PUSH_CITY_ICON)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// iconId is read as an Int32 and stored directly on the message, with no range check
			// in this binding.
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_GC_PUSH_CITY_ICON");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// The true flag makes cityIdList an instance member, so scripts reach it through an object
		// created by constructor or passed in from C#.
		addMember(l,"cityIdList",get_cityIdList,set_cityIdList,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		createTypeMetatable(l,constructor, typeof(C3036_GC_PUSH_CITY_ICON),typeof(Net.Package.ProtocolBase));
	}
}
