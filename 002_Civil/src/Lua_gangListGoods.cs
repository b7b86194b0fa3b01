/*
 * Exposes the gangListGoods packet type to Lua through SLua. reg builds the Lua type table,
 * binding goodsId to a getter and setter pair, and registers the constructor with ProtocolBase as
 * the base type.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_gangListGoods : LuaObject {
	public Lua_gangListGoods() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			gangListGoods o=new gangListGoods();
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
			gangListGoods self=(gangListGoods)checkSelf(l);
			pushValue(l,self.goodsId);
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
			gangListGoods self=(gangListGoods)checkSelf(l);
			System.Int16 v;
			// Argument 2 is the value after the object, and it is read as a 16-bit integer before
			// being stored in goodsId.
			checkType(l,2,out v);
			self.goodsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"gangListGoods");
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		createTypeMetatable(l,constructor, typeof(gangListGoods),typeof(ProtocolBase));
	}
}
