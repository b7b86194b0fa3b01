/*
 * Lets Lua scripts create listStoreGoods objects and read or write goodsId, an Int32, and isBuy, a
 * Byte. Each callback takes the object from stack index 1 and any new value from index 2, and
 * reports exceptions as Lua errors; reg binds the pairs under "listStoreGoods" with ProtocolBase
 * as parent.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listStoreGoods : LuaObject {
	public Lua_listStoreGoods() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listStoreGoods o;
			o=new listStoreGoods();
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
			listStoreGoods self=(listStoreGoods)checkSelf(l);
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
			listStoreGoods self=(listStoreGoods)checkSelf(l);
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
	static public int get_isBuy(IntPtr l) {
		try {
			listStoreGoods self=(listStoreGoods)checkSelf(l);
			pushValue(l,self.isBuy);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isBuy(IntPtr l) {
		try {
			listStoreGoods self=(listStoreGoods)checkSelf(l);
			// isBuy is read as a Byte rather than a bool, so Lua passes a number for it.
			System.Byte v;
			checkType(l,2,out v);
			self.isBuy=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listStoreGoods");
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		addMember(l,"isBuy",get_isBuy,set_isBuy,true);
		// Closes the table only after both members are added, passing constructor as the creator.
		createTypeMetatable(l,constructor, typeof(listStoreGoods),typeof(Net.Package.ProtocolBase));
	}
}
