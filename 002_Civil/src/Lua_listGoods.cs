/*
 * Binds listGoods for Lua with two read/write Int32 instance members, goodsId and num. Getters
 * push one value and return 1. Setters take the new value from stack index 2 and return 0.
 * Exceptions are raised back into Lua as errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listGoods : LuaObject {
	public Lua_listGoods() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The new listGoods is pushed as the only result; no constructor arguments are taken
			// from Lua.
			var ret = new listGoods();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_goodsId(IntPtr l) {
		try {
			listGoods o = (listGoods)checkSelf(l);
			pushValue(l, o.goodsId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_goodsId(IntPtr l) {
		try {
			listGoods o = (listGoods)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.goodsId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_num(IntPtr l) {
		try {
			listGoods o = (listGoods)checkSelf(l);
			pushValue(l, o.num);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_num(IntPtr l) {
		try {
			listGoods o = (listGoods)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.num = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The parent type ProtocolBase is given when the metatable is created, so its bound
		// members also apply to listGoods in Lua.
		getTypeTable(l,"listGoods");
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		addMember(l,"num",get_num,set_num,true);
		createTypeMetatable(l,constructor, typeof(listGoods),typeof(Net.Package.ProtocolBase));
	}
}
