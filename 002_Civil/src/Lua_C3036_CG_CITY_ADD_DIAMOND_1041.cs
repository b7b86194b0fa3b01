/*
 * Binds C3036_CG_CITY_ADD_DIAMOND_1041 for Lua. The constructor pushes a fresh instance, and the
 * cityId and diamond properties map to getter/setter callbacks that reg attaches to the type
 * table, with ProtocolBase as parent. Each callback returns the count of values it pushed: one for
 * reads and none for writes.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_CITY_ADD_DIAMOND_1041 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_CITY_ADD_DIAMOND_1041 o;
			o=new C3036_CG_CITY_ADD_DIAMOND_1041();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cityId(IntPtr l) {
		try {
			C3036_CG_CITY_ADD_DIAMOND_1041 self=(C3036_CG_CITY_ADD_DIAMOND_1041)checkSelf(l);
			pushValue(l,self.cityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cityId(IntPtr l) {
		try {
			C3036_CG_CITY_ADD_DIAMOND_1041 self=(C3036_CG_CITY_ADD_DIAMOND_1041)checkSelf(l);
			System.Int32 v;
			// checkType reads the Lua argument at index 2 as an Int32; a value that cannot be read
			// that way surfaces as a Lua error.
			checkType(l,2,out v);
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			C3036_CG_CITY_ADD_DIAMOND_1041 self=(C3036_CG_CITY_ADD_DIAMOND_1041)checkSelf(l);
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			C3036_CG_CITY_ADD_DIAMOND_1041 self=(C3036_CG_CITY_ADD_DIAMOND_1041)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_CITY_ADD_DIAMOND_1041");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		// These strings are the keys Lua code uses, so renaming one breaks scripts that use the
		// old name, even though the C# side still compiles.
		addMember(l,"diamond",get_diamond,set_diamond,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_CITY_ADD_DIAMOND_1041),typeof(Net.Package.ProtocolBase));
	}
}
