/*
 * Binds the C2063_GC_VIP_SHOP_INFO message to Lua. reg registers a static read-only CmdKey and six
 * instance fields: status, buy, refreshTime, leftRefreshCount, resident and shopList. Every getter
 * takes the message from stack slot 1 and pushes one value. Every setter also reads argument 2,
 * converts it to the field's exact C# type and assigns it, so scripts write Int16, Byte, Int32 and
 * listShop array values.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2063_GC_VIP_SHOP_INFO : LuaObject {
	/// <summary>
	/// Runs when Lua calls the type. It pushes one new message and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO o;
			o=new C2063_GC_VIP_SHOP_INFO();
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
			pushValue(l,C2063_GC_VIP_SHOP_INFO.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns the Int16 status of the message in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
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
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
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
	static public int get_buy(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			pushValue(l,self.buy);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// buy is a Byte, so argument 2 is read as System.Byte. For msg.buy = 1, the stored value is 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_buy(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.buy=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_refreshTime(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			pushValue(l,self.refreshTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_refreshTime(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			// refreshTime is declared as a Byte, so argument 2 is read as System.Byte.
			System.Byte v;
			checkType(l,2,out v);
			self.refreshTime=v;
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
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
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
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			// leftRefreshCount is the only Int32 field on this message, and argument 2 is read at
			// that width.
			System.Int32 v;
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
	static public int get_resident(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			pushValue(l,self.resident);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_resident(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			// resident follows the same Byte pattern as buy and refreshTime.
			System.Byte v;
			checkType(l,2,out v);
			self.resident=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the shopList array as a single Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_shopList(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			pushValue(l,self.shopList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_shopList(IntPtr l) {
		try {
			C2063_GC_VIP_SHOP_INFO self=(C2063_GC_VIP_SHOP_INFO)checkSelf(l);
			// Argument 2 must convert to listShop[]. The field is then replaced by that array.
			listShop[] v;
			checkType(l,2,out v);
			self.shopList=v;
			return 0;
		}
		catch(Exception e) {
			// On any failure the field keeps its previous value, since the assignment comes after
			// checkType.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2063_GC_VIP_SHOP_INFO");
		// CmdKey alone is static and read-only. The six members that follow are instance members,
		// each with a getter and a setter.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"buy",get_buy,set_buy,true);
		addMember(l,"refreshTime",get_refreshTime,set_refreshTime,true);
		addMember(l,"leftRefreshCount",get_leftRefreshCount,set_leftRefreshCount,true);
		addMember(l,"resident",get_resident,set_resident,true);
		addMember(l,"shopList",get_shopList,set_shopList,true);
		// Runs last, so all members are added before the type is finished with ProtocolBase as its
		// parent.
		createTypeMetatable(l,constructor, typeof(C2063_GC_VIP_SHOP_INFO),typeof(Net.Package.ProtocolBase));
	}
}
