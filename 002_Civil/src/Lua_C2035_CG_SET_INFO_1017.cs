/*
 * Makes C2035_CG_SET_INFO_1017 editable from Lua with an int iconId and a string gangNotice. reg
 * adds both properties and then builds the metatable. Scripts normally create an instance through
 * constructor and then assign the fields through the setters, each of which converts stack slot 2
 * to the field's type.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_C2035_CG_SET_INFO_1017 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_SET_INFO_1017");
		addMember(l,"iconId",get_iconId,set_iconId,true);
		// gangNotice is registered the same way as iconId, and both must be in the type table
		// before createTypeMetatable runs.
		addMember(l,"gangNotice",get_gangNotice,set_gangNotice,true);
		createTypeMetatable(l, constructor, typeof(C2035_CG_SET_INFO_1017),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_SET_INFO_1017 o;
			o=new C2035_CG_SET_INFO_1017();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			C2035_CG_SET_INFO_1017 self=(C2035_CG_SET_INFO_1017)checkSelf(l);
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
			C2035_CG_SET_INFO_1017 self=(C2035_CG_SET_INFO_1017)checkSelf(l);
			// The incoming iconId is read as an int from slot 2.
			int v;
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangNotice(IntPtr l) {
		try {
			C2035_CG_SET_INFO_1017 self=(C2035_CG_SET_INFO_1017)checkSelf(l);
			// The current notice string is pushed as the single return value.
			pushValue(l,self.gangNotice);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangNotice(IntPtr l) {
		try {
			C2035_CG_SET_INFO_1017 self=(C2035_CG_SET_INFO_1017)checkSelf(l);
			// gangNotice is read as a string from slot 2 and assigned without further checks.
			string v;
			checkType(l,2,out v);
			self.gangNotice=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
