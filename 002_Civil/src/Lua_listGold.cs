/*
 * Binds listGold for Lua with one read/write Int32 member, id, plus a constructor. Errors in any
 * callback become Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listGold : LuaObject {
	public Lua_listGold() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var ret = new listGold();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l) {
		try {
			listGold o = (listGold)checkSelf(l);
			pushValue(l, o.id);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l) {
		try {
			listGold o = (listGold)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.id = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The id pair is added as an instance member between opening the table and creating the
		// metatable.
		getTypeTable(l,"listGold");
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(listGold),typeof(Net.Package.ProtocolBase));
	}
}
