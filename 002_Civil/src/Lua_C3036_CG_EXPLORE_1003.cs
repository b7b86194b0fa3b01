/*
 * Lets Lua create a C3036_CG_EXPLORE_1003 message and read or write its single Int32 id; reg
 * registers that property and sets ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C3036_CG_EXPLORE_1003 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_CG_EXPLORE_1003 o;
			o=new C3036_CG_EXPLORE_1003();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C3036_CG_EXPLORE_1003 self=(C3036_CG_EXPLORE_1003)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C3036_CG_EXPLORE_1003 self=(C3036_CG_EXPLORE_1003)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_CG_EXPLORE_1003");
		// The final true marks id as an instance member.
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(C3036_CG_EXPLORE_1003),typeof(Net.Package.ProtocolBase));
	}
}
