/*
 * Exposes RechargeData objects to Lua scripts through SLua. reg builds a type table named
 * RechargeData, attaches Read and Write as instance methods and nineteen fields as getter/setter
 * pairs, then finishes it with a metatable whose parent is DataBase. Every callback follows one
 * pattern: take the target object from stack slot 1 with checkSelf, read any argument from slot 2
 * onward, act on the C# object, push any result, and return how many values were pushed. Any
 * exception is turned into a Lua error carrying the exception text, so Lua callers see C# failures
 * as ordinary script errors.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds only static callbacks and no state of its own; each callback works on whichever
/// RechargeData instance Lua passes as self.
/// </summary>
public class Lua_RechargeData : LuaObject {
	/// <summary>
	/// Runs when Lua calls the RechargeData type table, since createTypeMetatable in reg is given
	/// this function. It builds a default instance and returns 1, so the Lua call yields exactly
	/// that one new object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			RechargeData o;
			o=new RechargeData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error and does not return normally, so the return 0 after it
			// is never reached in practice; the same holds in every catch block below.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Expects the colon call form obj:Read(reader), so slot 1 is the instance and slot 2 must hold
	/// a ReadData. Calling obj.Read(reader) instead puts the reader in slot 1, so checkSelf fails
	/// and the call ends in a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			// No value is pushed back, so the Lua call returns nothing.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Mirror of Read for a WriteData at slot 2. The argument is checked before Write runs, so a
	/// wrong argument type stops the call before Write is entered.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getters push the current field value and return 1. __info and info (further down) are bound
	/// to two different members of RechargeData, each with its own getter and setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua's obj.__info = v arrives here with obj at slot 1 and v at slot 2. The field is assigned
	/// only after checkType succeeds, so a failed conversion leaves __info as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_firstMultiple(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.firstMultiple);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Example: obj.firstMultiple = 3 reads 3 from slot 2 as an Int32 and stores it. The same
	/// read-then-assign order is used by every Int32 setter in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_firstMultiple(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.firstMultiple=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// rechargeType and platform (next) are plain Int32 fields; Lua reads them back as numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rechargeType(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.rechargeType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rechargeType(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rechargeType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_platform(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.platform);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_platform(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.platform=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// rechargeRatio is a String member, not a number, so Lua gets a string back from it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rechargeRatio(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.rechargeRatio);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Because v is a String, Lua must pass a string when setting rechargeRatio, even though the
	/// other numeric-looking fields take numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rechargeRatio(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.rechargeRatio=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// addDiamond is an Int32 and is pushed to Lua as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_addDiamond(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.addDiamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_addDiamond(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.addDiamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// isShow is an Int32, not a Boolean. In Lua, 0 is truthy, so a test like if obj.isShow then
	/// succeeds for both 0 and 1; scripts have to compare against a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isShow(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.isShow);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isShow(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.isShow=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// icon, vipValue and giftId (following) are Int32 fields with the same getter/setter shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipValue(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.vipValue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipValue(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vipValue=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_giftId(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.giftId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_giftId(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.giftId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// product is a String member, read and written as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_product(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.product);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_product(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.product=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// id is an Int32 and is pushed as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __name and name (further down) are bound to two different String members, like __info and
	/// info.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// currency is a String, while currencyType (next) is an Int32, so each setter needs a Lua
	/// value of its own type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currency(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.currency);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currency(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.currency=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currencyType(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.currencyType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currencyType(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.currencyType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// buyRewardId and goodsId (next) are Int32 fields with the usual getter/setter pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_buyRewardId(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.buyRewardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_buyRewardId(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.buyRewardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_goodsId(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.goodsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_goodsId(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.goodsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			RechargeData self=(RechargeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the RechargeData table, each addMember adds to it, and
	/// createTypeMetatable completes it. Any new member has to be added between the first and last
	/// of these calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"RechargeData");
		// Registered without a property name, so the callback's own method name, Read, becomes the
		// Lua method name.
		addMember(l,Read);
		addMember(l,Write);
		// The trailing true registers each pair as an instance member, reached as obj.field on a
		// RechargeData object rather than on the type table.
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"firstMultiple",get_firstMultiple,set_firstMultiple,true);
		addMember(l,"rechargeType",get_rechargeType,set_rechargeType,true);
		addMember(l,"platform",get_platform,set_platform,true);
		addMember(l,"rechargeRatio",get_rechargeRatio,set_rechargeRatio,true);
		addMember(l,"addDiamond",get_addDiamond,set_addDiamond,true);
		addMember(l,"isShow",get_isShow,set_isShow,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"vipValue",get_vipValue,set_vipValue,true);
		addMember(l,"giftId",get_giftId,set_giftId,true);
		addMember(l,"product",get_product,set_product,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"currency",get_currency,set_currency,true);
		addMember(l,"currencyType",get_currencyType,set_currencyType,true);
		addMember(l,"buyRewardId",get_buyRewardId,set_buyRewardId,true);
		addMember(l,"goodsId",get_goodsId,set_goodsId,true);
		addMember(l,"info",get_info,set_info,true);
		addMember(l,"name",get_name,set_name,true);
		// Passing constructor lets Lua create objects by calling RechargeData(). Naming DataBase
		// as the parent lets members bound for DataBase resolve on RechargeData objects.
		createTypeMetatable(l,constructor, typeof(RechargeData),typeof(DataBase));
	}
}
