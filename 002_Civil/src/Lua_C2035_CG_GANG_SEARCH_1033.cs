/*
 * Binds C2035_CG_GANG_SEARCH_1033 for Lua with one string property, searchInfo. reg wires the
 * getter and setter into the type table before it creates the metatable, and constructor hands Lua
 * a new instance.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GANG_SEARCH_1033 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GANG_SEARCH_1033");
		// The trailing true marks searchInfo as an instance member, so the accessors read their
		// object from the call stack.
		addMember(l,"searchInfo",get_searchInfo,set_searchInfo,true);
		createTypeMetatable(l, constructor, typeof(C2035_CG_GANG_SEARCH_1033),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GANG_SEARCH_1033 o;
			o=new C2035_CG_GANG_SEARCH_1033();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_searchInfo(IntPtr l) {
		try {
			C2035_CG_GANG_SEARCH_1033 self=(C2035_CG_GANG_SEARCH_1033)checkSelf(l);
			// Returning 1 tells Lua that one value, the current searchInfo, was pushed as the
			// result.
			pushValue(l,self.searchInfo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_searchInfo(IntPtr l) {
		try {
			C2035_CG_GANG_SEARCH_1033 self=(C2035_CG_GANG_SEARCH_1033)checkSelf(l);
			string v;
			// The string to store sits in stack slot 2, after the object in slot 1.
			checkType(l,2,out v);
			self.searchInfo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
