/*
 * Binds C2001_CG_PLAYER_UPDATE_NAME_121 for Lua with a constructor and a read-write string field,
 * name. reg registers the accessor pair and then the metatable, with ProtocolBase as base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_CG_PLAYER_UPDATE_NAME_121 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_CG_PLAYER_UPDATE_NAME_121 o;
			o=new C2001_CG_PLAYER_UPDATE_NAME_121();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			C2001_CG_PLAYER_UPDATE_NAME_121 self=(C2001_CG_PLAYER_UPDATE_NAME_121)checkSelf(l);
			// Returns the stored name as one Lua value.
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C2001_CG_PLAYER_UPDATE_NAME_121 self=(C2001_CG_PLAYER_UPDATE_NAME_121)checkSelf(l);
			System.String v;
			// The value at index 2 is read as a string and assigned as given; the setter does no
			// length or content check.
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_CG_PLAYER_UPDATE_NAME_121");
		addMember(l,"name",get_name,set_name,true);
		createTypeMetatable(l,constructor, typeof(C2001_CG_PLAYER_UPDATE_NAME_121),typeof(Net.Package.ProtocolBase));
	}
}
