/*
 * Gives Lua scripts a constructor for ListRevenue and read/write access to its one integer field,
 * index. The members are registered under the name ListRevenue with Net.Package.ProtocolBase as
 * the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ListRevenue : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ListRevenue o;
			o=new ListRevenue();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			ListRevenue self=(ListRevenue)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			ListRevenue self=(ListRevenue)checkSelf(l);
			System.Int32 v;
			// The value being assigned sits at slot 2, after the object, and is read as an Int32.
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ListRevenue");
		addMember(l,"index",get_index,set_index,true);
		createTypeMetatable(l,constructor, typeof(ListRevenue),typeof(Net.Package.ProtocolBase));
	}
}
