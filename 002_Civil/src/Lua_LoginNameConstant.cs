/*
 * Gives Lua a constructor for LoginNameConstant and read-only access to its two static members,
 * FamilyNames and NameStrings. Both are read from the class, not from an instance.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LoginNameConstant : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LoginNameConstant o;
			o=new LoginNameConstant();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_FamilyNames(IntPtr l) {
		try {
			// The static value is read directly from the class and pushed as one result, without
			// checkSelf.
			pushValue(l,LoginNameConstant.FamilyNames);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NameStrings(IntPtr l) {
		try {
			pushValue(l,LoginNameConstant.NameStrings);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LoginNameConstant");
		// false marks these as class-level members, and the null setter means Lua cannot replace
		// them.
		addMember(l,"FamilyNames",get_FamilyNames,null,false);
		addMember(l,"NameStrings",get_NameStrings,null,false);
		createTypeMetatable(l,constructor, typeof(LoginNameConstant));
	}
}
