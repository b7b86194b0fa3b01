/*
 * Binds listGoodsIds for Lua with a single read/write Int32 member, goodsId. It uses the same
 * accessor shape as listGoods but has no num field.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listGoodsIds : LuaObject {
	public Lua_listGoodsIds() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			var ret = new listGoodsIds();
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
			listGoodsIds o = (listGoodsIds)checkSelf(l);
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
			listGoodsIds o = (listGoodsIds)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"listGoodsIds");
		// The true flag makes goodsId an instance member; the metatable is created only after the
		// member is in the table.
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		createTypeMetatable(l,constructor, typeof(listGoodsIds),typeof(Net.Package.ProtocolBase));
	}
}
