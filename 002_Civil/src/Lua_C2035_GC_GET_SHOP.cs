/*
 * Exposes C2035_GC_GET_SHOP objects to Lua through SLua. reg registers a read-only CmdKey plus
 * readable and writable status, gangCoin and goodsList, then builds the metatable with
 * ProtocolBase as the parent type. Each callback works on the Lua stack l, returns the number of
 * values it pushed, and turns any exception into a Lua error.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_C2035_GC_GET_SHOP : LuaObject {
    static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GET_SHOP");
		// CmdKey has no setter and is registered with false rather than true, so Lua reads it
		// without needing an instance and cannot assign it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangCoin",get_gangCoin,set_gangCoin,true);
		addMember(l,"goodsList",get_goodsList,set_goodsList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GET_SHOP),typeof(Net.Package.ProtocolBase));
    }
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GET_SHOP o;o=new C2035_GC_GET_SHOP();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// This is a constant literal, identical for every instance, so no object is fetched
			// from the stack.
			pushValue(l, 20351020);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_GET_SHOP self=(C2035_GC_GET_SHOP)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2035_GC_GET_SHOP self=(C2035_GC_GET_SHOP)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangCoin(IntPtr l) {
		try {
			C2035_GC_GET_SHOP self=(C2035_GC_GET_SHOP)checkSelf(l);
			pushValue(l,self.gangCoin);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangCoin(IntPtr l) {
		try {
			C2035_GC_GET_SHOP self=(C2035_GC_GET_SHOP)checkSelf(l);
			int v;
			// gangCoin is read as an int from argument 2. The assignment only runs if that read
			// succeeds, so a failed read leaves the old coin value in place.
			checkType(l,2,out v);
			self.gangCoin=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_goodsList(IntPtr l) {
		try {
			C2035_GC_GET_SHOP self=(C2035_GC_GET_SHOP)checkSelf(l);
			pushValue(l,self.goodsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_goodsList(IntPtr l) {
		try {
			C2035_GC_GET_SHOP self=(C2035_GC_GET_SHOP)checkSelf(l);
			gangListGoods[] v;
			// goodsList takes the gangListGoods array reference that checkType yields, with no
			// length or content checks here.
			checkType(l,2,out v);
			self.goodsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
