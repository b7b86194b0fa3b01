/*
 * Lets Lua scripts build and inspect C2046_GC_STORE_GET_GOODS. Besides the static CmdKey it
 * exposes status and storeType as Int16, leftRefreshCount as Int32, hasFree as Byte, and goodsList
 * as an array of listStoreGoods. Every accessor follows the same path: checkSelf resolves the
 * instance at slot 1, then pushValue answers a read or checkType converts slot 2 for a write.
 * Exceptions are reported through luaL_error. reg ties the names to these functions and to
 * ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2046_GC_STORE_GET_GOODS : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS o;
			o=new C2046_GC_STORE_GET_GOODS();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2046_GC_STORE_GET_GOODS.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_storeType(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			pushValue(l,self.storeType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_storeType(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			// storeType is an Int16 like status, so both setters convert through the same Int16
			// checkType.
			System.Int16 v;
			checkType(l,2,out v);
			self.storeType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_leftRefreshCount(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			pushValue(l,self.leftRefreshCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_leftRefreshCount(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			System.Int32 v;
			// leftRefreshCount is an Int32 and is stored as given, with no range check beyond the
			// type conversion.
			checkType(l,2,out v);
			self.leftRefreshCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hasFree(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			pushValue(l,self.hasFree);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hasFree(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			System.Byte v;
			// hasFree is declared as a Byte, not a bool, so the field holds a number from 0 to 255
			// rather than true or false.
			checkType(l,2,out v);
			self.hasFree=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_goodsList(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			// pushValue receives the field as it is, including null if no array has been assigned.
			pushValue(l,self.goodsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_goodsList(IntPtr l) {
		try {
			C2046_GC_STORE_GET_GOODS self=(C2046_GC_STORE_GET_GOODS)checkSelf(l);
			// goodsList is converted from argument 2 into a listStoreGoods array and assigned as a
			// whole, so the old array is replaced rather than edited.
			listStoreGoods[] v;
			checkType(l,2,out v);
			self.goodsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2046_GC_STORE_GET_GOODS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"storeType",get_storeType,set_storeType,true);
		addMember(l,"leftRefreshCount",get_leftRefreshCount,set_leftRefreshCount,true);
		addMember(l,"hasFree",get_hasFree,set_hasFree,true);
		// goodsList is registered last, but like every other instance member here it is both
		// readable and writable from Lua.
		addMember(l,"goodsList",get_goodsList,set_goodsList,true);
		createTypeMetatable(l,constructor, typeof(C2046_GC_STORE_GET_GOODS),typeof(Net.Package.ProtocolBase));
	}
}
