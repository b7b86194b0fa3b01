/*
 * Binds C2047_CG_RECEIVE_PLANT_1005 for Lua scripts. reg registers a constructor and one instance
 * field, landIndex. Each callback wraps its work in try/catch, so a C# exception reaches Lua as an
 * error carrying the exception's text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2047_CG_RECEIVE_PLANT_1005 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2047_CG_RECEIVE_PLANT_1005 o;
			o=new C2047_CG_RECEIVE_PLANT_1005();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_landIndex(IntPtr l) {
		try {
			C2047_CG_RECEIVE_PLANT_1005 self=(C2047_CG_RECEIVE_PLANT_1005)checkSelf(l);
			pushValue(l,self.landIndex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_landIndex(IntPtr l) {
		try {
			C2047_CG_RECEIVE_PLANT_1005 self=(C2047_CG_RECEIVE_PLANT_1005)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.landIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2047_CG_RECEIVE_PLANT_1005");
		addMember(l,"landIndex",get_landIndex,set_landIndex,true);
		// Passing ProtocolBase as the parent lets Lua look up members of that base type on this
		// message as well.
		createTypeMetatable(l,constructor, typeof(C2047_CG_RECEIVE_PLANT_1005),typeof(Net.Package.ProtocolBase));
	}
}
