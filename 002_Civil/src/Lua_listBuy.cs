/*
 * Exposes listBuy to Lua with two readable and writable int fields, goodsId and buyCount. reg adds
 * both accessor pairs to the type table and then creates the metatable, linking the type to
 * ProtocolBase and to a constructor that takes no arguments. Errors inside any callback surface in
 * Lua as errors carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_listBuy : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"listBuy");
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		addMember(l,"buyCount",get_buyCount,set_buyCount,true);
		createTypeMetatable(l,constructor, typeof(listBuy),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listBuy o;
			// Any arguments from Lua are ignored, and one new default object is pushed as the
			// single result.
			o=new listBuy();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_goodsId(IntPtr l) {
		try {
			listBuy self=(listBuy)checkSelf(l);
			pushValue(l, self.goodsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_buyCount(IntPtr l) {
		try {
			listBuy self=(listBuy)checkSelf(l);
			pushValue(l, self.buyCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_goodsId(IntPtr l) {
		try {
			listBuy self=(listBuy)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.goodsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_buyCount(IntPtr l) {
		try {
			listBuy self=(listBuy)checkSelf(l);
			int v;
			// buyCount is read from slot 2 as an int with no range check here, so zero or negative
			// counts are stored exactly as given.
			checkType(l,2,out v);
			self.buyCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
