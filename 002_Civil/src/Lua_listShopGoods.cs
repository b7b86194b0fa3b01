/*
 * Lets Lua create and edit listShopGoods objects: constructor pushes a new default instance, and
 * the get_ and set_ callbacks read or write goodsId and buyCount on the object at stack index 1,
 * taking new values from index 2 as Int32. reg binds them under those names in the "listShopGoods"
 * type table, with ProtocolBase as parent.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listShopGoods : LuaObject {
	public Lua_listShopGoods() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listShopGoods o;
			o=new listShopGoods();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_goodsId(IntPtr l) {
		try {
			listShopGoods self=(listShopGoods)checkSelf(l);
			pushValue(l,self.goodsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_goodsId(IntPtr l) {
		try {
			listShopGoods self=(listShopGoods)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.goodsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_buyCount(IntPtr l) {
		try {
			listShopGoods self=(listShopGoods)checkSelf(l);
			pushValue(l,self.buyCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_buyCount(IntPtr l) {
		try {
			listShopGoods self=(listShopGoods)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Setters push nothing and return 0, so a Lua assignment yields no value back.
			self.buyCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listShopGoods");
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		addMember(l,"buyCount",get_buyCount,set_buyCount,true);
		createTypeMetatable(l,constructor, typeof(listShopGoods),typeof(Net.Package.ProtocolBase));
	}
}
