/*
 * Lets Lua scripts create a C3036_CG_BUY_EXPLORE_COUNT_1047 message and get or set its single
 * cityId integer, which reg registers as a property on a type deriving from ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_BUY_EXPLORE_COUNT_1047 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_BUY_EXPLORE_COUNT_1047 o;
			o=new C3036_CG_BUY_EXPLORE_COUNT_1047();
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
			// If the first argument is a different type, the cast throws, and the catch below
			// reports that to Lua as an error.
			C3036_CG_BUY_EXPLORE_COUNT_1047 self=(C3036_CG_BUY_EXPLORE_COUNT_1047)checkSelf(l);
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
			C3036_CG_BUY_EXPLORE_COUNT_1047 self=(C3036_CG_BUY_EXPLORE_COUNT_1047)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must run first, because addMember and createTypeMetatable act on the table it
	/// opens.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_BUY_EXPLORE_COUNT_1047");
		addMember(l,"cityId",get_cityId,set_cityId,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_BUY_EXPLORE_COUNT_1047),typeof(Net.Package.ProtocolBase));
	}
}
