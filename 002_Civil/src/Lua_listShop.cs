/*
 * Binds the listShop class for Lua: reg opens the "listShop" type table, attaches getter/setter
 * pairs for index, state and vipShopModelId, then closes it with constructor and the ProtocolBase
 * parent. Each callback takes the object from stack index 1 and any new value from index 2, and
 * turns a caught exception into a Lua error carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listShop : LuaObject {
	public Lua_listShop() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listShop o;
			o=new listShop();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			listShop self=(listShop)checkSelf(l);
			// Pushes exactly one value, so the getter returns 1.
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			listShop self=(listShop)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			listShop self=(listShop)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			listShop self=(listShop)checkSelf(l);
			// state is held in a Byte field (0 to 255), while index and vipShopModelId are Int32.
			System.Byte v;
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vipShopModelId(IntPtr l) {
		try {
			listShop self=(listShop)checkSelf(l);
			pushValue(l,self.vipShopModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vipShopModelId(IntPtr l) {
		try {
			listShop self=(listShop)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vipShopModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listShop");
		addMember(l,"index",get_index,set_index,true);
		addMember(l,"state",get_state,set_state,true);
		addMember(l,"vipShopModelId",get_vipShopModelId,set_vipShopModelId,true);
		// Must run after every addMember so all three properties are already in the table when its
		// metatable is built.
		createTypeMetatable(l,constructor, typeof(listShop),typeof(Net.Package.ProtocolBase));
	}
}
