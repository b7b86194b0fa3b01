/*
 * Binds listCityGroup to Lua through SLua and exposes one Int32 field, group, for reading and
 * writing. Errors are raised as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listCityGroup : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCityGroup o;
			o=new listCityGroup();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_group(IntPtr l) {
		try {
			listCityGroup self=(listCityGroup)checkSelf(l);
			pushValue(l,self.group);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_group(IntPtr l) {
		try {
			listCityGroup self=(listCityGroup)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// If the first argument is not a listCityGroup or the value is not an Int32, an
			// exception is thrown before this assignment, so the field is never partly written.
			self.group=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listCityGroup");
		addMember(l,"group",get_group,set_group,true);
		createTypeMetatable(l,constructor, typeof(listCityGroup),typeof(Net.Package.ProtocolBase));
	}
}
