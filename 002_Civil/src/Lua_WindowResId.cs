/*
 * Exposes the static WindowRes members of WindowResId to Lua through SLua. Each member gets a
 * getter that pushes the current value and returns 1. It also gets a setter that converts stack
 * slot 2 to WindowRes, assigns it and returns 0. Neither reads an instance, because every member
 * is reached through the type name. reg must run before scripts touch WindowResId. It registers
 * each pair with the static flag false and builds the metatable around constructor with no base
 * type. An exception in any callback becomes a Lua error whose message is the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_WindowResId : LuaObject {
	/// <summary>
	/// This is the Lua-side constructor passed to createTypeMetatable. It builds a WindowResId with
	/// the parameterless constructor and leaves that one object on the stack, hence the return of
	/// 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			WindowResId o;
			o=new WindowResId();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error carrying e.ToString(), so the script sees the
			// exception type, message and stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.NoticePanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NoticePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.NoticePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to NoticePanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_NoticePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.NoticePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of RankPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_RankPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.RankPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, RankPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_RankPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.RankPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of RankSelectPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_RankSelectPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.RankSelectPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static RankSelectPanel with the WindowRes from slot 2; no instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_RankSelectPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.RankSelectPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for RankHelpPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_RankHelpPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.RankHelpPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for RankHelpPanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_RankHelpPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.RankHelpPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing ChatSelectPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ChatSelectPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ChatSelectPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in ChatSelectPanel; if checkType throws, ChatSelectPanel keeps its
	/// old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ChatSelectPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ChatSelectPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads RelicTipPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_RelicTipPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.RelicTipPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to RelicTipPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_RelicTipPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.RelicTipPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.CityFightPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityFightPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityFightPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to CityFightPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityFightPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityFightPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of BattleLineupPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BattleLineupPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.BattleLineupPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, BattleLineupPanel is not assigned and a Lua error
	/// is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BattleLineupPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.BattleLineupPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of StrategosSelectPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StrategosSelectPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StrategosSelectPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static StrategosSelectPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StrategosSelectPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StrategosSelectPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for EmailPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_EmailPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.EmailPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for EmailPanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_EmailPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.EmailPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing VipPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_VipPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.VipPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in VipPanel; if checkType throws, VipPanel keeps its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_VipPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.VipPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads ShopPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ShopPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ShopPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to ShopPanel pass through here: slot 2 is converted, assigned, and 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ShopPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ShopPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.StoneMatrixPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StoneMatrixPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StoneMatrixPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to StoneMatrixPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StoneMatrixPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StoneMatrixPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of StoneMatrixZhenfaPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StoneMatrixZhenfaPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StoneMatrixZhenfaPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, StoneMatrixZhenfaPanel is not assigned and a Lua
	/// error is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StoneMatrixZhenfaPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StoneMatrixZhenfaPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of StoneMatrixHechengPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StoneMatrixHechengPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StoneMatrixHechengPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static StoneMatrixHechengPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StoneMatrixHechengPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StoneMatrixHechengPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for StoneMatrixFenjiePanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StoneMatrixFenjiePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StoneMatrixFenjiePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for StoneMatrixFenjiePanel: only slot 2 is read, slot 1 is ignored, and 0 results
	/// come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StoneMatrixFenjiePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StoneMatrixFenjiePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing StoneMatrixTujianPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StoneMatrixTujianPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StoneMatrixTujianPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in StoneMatrixTujianPanel; if checkType throws, the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StoneMatrixTujianPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StoneMatrixTujianPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads BigSailPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BigSailPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.BigSailPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to BigSailPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BigSailPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.BigSailPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.BigSailCityPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BigSailCityPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.BigSailCityPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to BigSailCityPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BigSailCityPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.BigSailCityPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of BigSailSweepPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BigSailSweepPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.BigSailSweepPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, BigSailSweepPanel is not assigned and a Lua error
	/// is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BigSailSweepPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.BigSailSweepPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of HousePlantDetailPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_HousePlantDetailPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.HousePlantDetailPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static HousePlantDetailPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_HousePlantDetailPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.HousePlantDetailPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for HouseStorePanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_HouseStorePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.HouseStorePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for HouseStorePanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_HouseStorePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.HouseStorePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing HouseBagPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_HouseBagPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.HouseBagPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in HouseBagPanel; if checkType throws, HouseBagPanel keeps its old
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_HouseBagPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.HouseBagPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads StorePanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StorePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StorePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to StorePanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StorePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StorePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.BuyItemPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BuyItemPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.BuyItemPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to BuyItemPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BuyItemPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.BuyItemPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of GangPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, GangPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of GangApplyPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangApplyPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangApplyPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static GangApplyPanel with the WindowRes from slot 2; no instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangApplyPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangApplyPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for GangCreatePanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangCreatePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangCreatePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for GangCreatePanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangCreatePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangCreatePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing GangIconSelectPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangIconSelectPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangIconSelectPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in GangIconSelectPanel; if checkType throws, the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangIconSelectPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangIconSelectPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads GangMainPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangMainPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangMainPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to GangMainPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangMainPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangMainPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.GangShopPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangShopPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangShopPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to GangShopPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangShopPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangShopPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of GangLevelUpPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangLevelUpPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangLevelUpPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, GangLevelUpPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangLevelUpPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangLevelUpPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of GangMemberPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangMemberPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangMemberPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static GangMemberPanel with the WindowRes from slot 2; no instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangMemberPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangMemberPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for GangWorshipPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangWorshipPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangWorshipPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for GangWorshipPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangWorshipPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangWorshipPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing GangRequestPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangRequestPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangRequestPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in GangRequestPanel; if checkType throws, GangRequestPanel keeps its
	/// old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangRequestPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangRequestPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads GangOtherPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangOtherPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangOtherPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to GangOtherPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangOtherPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangOtherPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.GangMissionPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangMissionPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangMissionPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to GangMissionPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangMissionPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangMissionPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of GangNoticePanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangNoticePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangNoticePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, GangNoticePanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangNoticePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangNoticePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of GangHelpPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangHelpPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangHelpPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static GangHelpPanel with the WindowRes from slot 2; no instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangHelpPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangHelpPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for GangMercenaryPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangMercenaryPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangMercenaryPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for GangMercenaryPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangMercenaryPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangMercenaryPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing GangHoldMercenaryPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangHoldMercenaryPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangHoldMercenaryPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in GangHoldMercenaryPanel; if checkType throws, the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangHoldMercenaryPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangHoldMercenaryPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads GangWarPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangWarPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangWarPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to GangWarPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangWarPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangWarPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.GangWarSignUpPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangWarSignUpPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangWarSignUpPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to GangWarSignUpPanel; nothing is pushed, so 0
	/// is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangWarSignUpPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangWarSignUpPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of GangWarInfoPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangWarInfoPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangWarInfoPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, GangWarInfoPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangWarInfoPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangWarInfoPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of GangWarStorePanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangWarStorePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangWarStorePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static GangWarStorePanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangWarStorePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangWarStorePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for GangWarPointPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GangWarPointPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GangWarPointPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for GangWarPointPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GangWarPointPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GangWarPointPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing StrategosPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StrategosPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StrategosPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in StrategosPanel; if checkType throws, StrategosPanel keeps its old
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StrategosPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StrategosPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads StrategosEquipListPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StrategosEquipListPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StrategosEquipListPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to StrategosEquipListPanel pass through here: slot 2 is converted, assigned, and
	/// 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StrategosEquipListPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StrategosEquipListPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.StrategosEquipOutPutPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StrategosEquipOutPutPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StrategosEquipOutPutPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to StrategosEquipOutPutPanel; nothing is pushed,
	/// so 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StrategosEquipOutPutPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StrategosEquipOutPutPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of StrategosEquipSuitPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StrategosEquipSuitPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StrategosEquipSuitPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, StrategosEquipSuitPanel is not assigned and a Lua
	/// error is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StrategosEquipSuitPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StrategosEquipSuitPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of StrategosExpUpPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StrategosExpUpPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StrategosExpUpPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static StrategosExpUpPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StrategosExpUpPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StrategosExpUpPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for StrategosStrengthenPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StrategosStrengthenPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StrategosStrengthenPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for StrategosStrengthenPanel: only slot 2 is read, slot 1 is ignored, and 0 results
	/// come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StrategosStrengthenPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StrategosStrengthenPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing StrategosUpStartPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StrategosUpStartPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StrategosUpStartPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in StrategosUpStartPanel; if checkType throws, the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StrategosUpStartPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StrategosUpStartPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads GeneralDialoguePanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GeneralDialoguePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GeneralDialoguePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to GeneralDialoguePanel pass through here: slot 2 is converted, assigned, and 0
	/// is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GeneralDialoguePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GeneralDialoguePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.MovieClipDialoguePanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_MovieClipDialoguePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.MovieClipDialoguePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to MovieClipDialoguePanel; nothing is pushed, so
	/// 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_MovieClipDialoguePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.MovieClipDialoguePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of NameDialogurePanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NameDialogurePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.NameDialogurePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, NameDialogurePanel is not assigned and a Lua error
	/// is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_NameDialogurePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.NameDialogurePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of IntroDialoguePanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_IntroDialoguePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.IntroDialoguePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static IntroDialoguePanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_IntroDialoguePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.IntroDialoguePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for AchievementPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_AchievementPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.AchievementPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for AchievementPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_AchievementPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.AchievementPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing OutputGotoPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_OutputGotoPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.OutputGotoPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in OutputGotoPanel; if checkType throws, OutputGotoPanel keeps its
	/// old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_OutputGotoPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.OutputGotoPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads UnifyAwardPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_UnifyAwardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.UnifyAwardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to UnifyAwardPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_UnifyAwardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.UnifyAwardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.PlayerInformationPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_PlayerInformationPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.PlayerInformationPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to PlayerInformationPanel; nothing is pushed, so
	/// 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_PlayerInformationPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.PlayerInformationPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of CruciataPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CruciataPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CruciataPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, CruciataPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CruciataPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CruciataPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of BagPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BagPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.BagPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static BagPanel with the WindowRes from slot 2; no instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BagPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.BagPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for BagSellPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BagSellPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.BagSellPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for BagSellPanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BagSellPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.BagSellPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing FriendPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_FriendPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.FriendPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in FriendPanel; if checkType throws, FriendPanel keeps its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_FriendPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.FriendPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads FriendsGivePowerPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_FriendsGivePowerPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.FriendsGivePowerPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to FriendsGivePowerPanel pass through here: slot 2 is converted, assigned, and 0
	/// is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_FriendsGivePowerPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.FriendsGivePowerPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.VipShopPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_VipShopPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.VipShopPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to VipShopPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_VipShopPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.VipShopPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of CityWarSiegePanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarSiegePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarSiegePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, CityWarSiegePanel is not assigned and a Lua error
	/// is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarSiegePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarSiegePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of CityWarCastellanPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarCastellanPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarCastellanPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static CityWarCastellanPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarCastellanPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarCastellanPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for CityWarLineupPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarLineupPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarLineupPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for CityWarLineupPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarLineupPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarLineupPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing CityWarBannerColorPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarBannerColorPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarBannerColorPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in CityWarBannerColorPanel; if checkType throws, the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarBannerColorPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarBannerColorPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads CityWarDiamondPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarDiamondPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarDiamondPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to CityWarDiamondPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarDiamondPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarDiamondPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.CityWarCastellanListPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarCastellanListPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarCastellanListPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to CityWarCastellanListPanel; nothing is pushed,
	/// so 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarCastellanListPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarCastellanListPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of CityWarRedPacketPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarRedPacketPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarRedPacketPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, CityWarRedPacketPanel is not assigned and a Lua
	/// error is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarRedPacketPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarRedPacketPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of CityWarResultPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarResultPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarResultPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static CityWarResultPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarResultPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarResultPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for CityWarSalaryPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarSalaryPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarSalaryPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for CityWarSalaryPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarSalaryPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarSalaryPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing CityWarSalaryRemindPanel, so a script reading it gets that
	/// WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityWarSalaryRemindPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityWarSalaryRemindPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in CityWarSalaryRemindPanel; if checkType throws, the old value
	/// stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityWarSalaryRemindPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityWarSalaryRemindPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads ScoopDiamondPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ScoopDiamondPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ScoopDiamondPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to ScoopDiamondPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ScoopDiamondPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ScoopDiamondPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.EscortPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_EscortPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.EscortPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to EscortPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_EscortPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.EscortPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of ActivityPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ActivityPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ActivityPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, ActivityPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ActivityPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ActivityPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of CityInnerPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityInnerPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityInnerPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static CityInnerPanel with the WindowRes from slot 2; no instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityInnerPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityInnerPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for CitySweepPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CitySweepPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CitySweepPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for CitySweepPanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CitySweepPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CitySweepPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing SweepResultPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_SweepResultPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.SweepResultPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in SweepResultPanel; if checkType throws, SweepResultPanel keeps its
	/// old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_SweepResultPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.SweepResultPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads ColosseumPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ColosseumPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ColosseumPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to ColosseumPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ColosseumPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ColosseumPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.CardPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to CardPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of CardGroupTipsPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardGroupTipsPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardGroupTipsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, CardGroupTipsPanel is not assigned and a Lua error
	/// is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardGroupTipsPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardGroupTipsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of CardGetWayPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardGetWayPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardGetWayPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static CardGetWayPanel with the WindowRes from slot 2; no instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardGetWayPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardGetWayPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for CardPreviewPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardPreviewPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardPreviewPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for CardPreviewPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardPreviewPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardPreviewPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing CardPropertyPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardPropertyPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardPropertyPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in CardPropertyPanel; if checkType throws, CardPropertyPanel keeps
	/// its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardPropertyPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardPropertyPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads CardAdvanceSuccessPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardAdvanceSuccessPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardAdvanceSuccessPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to CardAdvanceSuccessPanel pass through here: slot 2 is converted, assigned, and
	/// 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardAdvanceSuccessPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardAdvanceSuccessPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.CardUpStartPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardUpStartPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardUpStartPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to CardUpStartPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardUpStartPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardUpStartPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of CardMagicPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardMagicPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardMagicPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, CardMagicPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardMagicPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardMagicPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of CardConvertPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardConvertPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardConvertPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static CardConvertPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardConvertPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardConvertPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for QualifyingPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for QualifyingPanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing QualifyingTipPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingTipPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingTipPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in QualifyingTipPanel; if checkType throws, QualifyingTipPanel keeps
	/// its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingTipPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingTipPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads QualifyingOpenTreasurePanel for Lua; if the push throws, a Lua error is raised
	/// instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingOpenTreasurePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingOpenTreasurePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to QualifyingOpenTreasurePanel pass through here: slot 2 is converted, assigned,
	/// and 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingOpenTreasurePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingOpenTreasurePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.QualifyingCardsPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingCardsPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingCardsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to QualifyingCardsPanel; nothing is pushed, so 0
	/// is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingCardsPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingCardsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of QualifyingSeasonStatisticsPanel: no self is checked, and one WindowRes is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingSeasonStatisticsPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingSeasonStatisticsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, QualifyingSeasonStatisticsPanel is not assigned and
	/// a Lua error is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingSeasonStatisticsPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingSeasonStatisticsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of QualifyingSeasonAwardTipsPanel land here; the value held at call time is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingSeasonAwardTipsPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingSeasonAwardTipsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static QualifyingSeasonAwardTipsPanel with the WindowRes from slot 2; no
	/// instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingSeasonAwardTipsPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingSeasonAwardTipsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for QualifyingSeasonPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingSeasonPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingSeasonPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for QualifyingSeasonPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingSeasonPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingSeasonPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing QualifyingSeasonRankPanel, so a script reading it gets that
	/// WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingSeasonRankPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingSeasonRankPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in QualifyingSeasonRankPanel; if checkType throws, the old value
	/// stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingSeasonRankPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingSeasonRankPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads QualifyingSeasonAwardPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingSeasonAwardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingSeasonAwardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to QualifyingSeasonAwardPanel pass through here: slot 2 is converted, assigned,
	/// and 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingSeasonAwardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingSeasonAwardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.QualifyingSeasonHistoryPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_QualifyingSeasonHistoryPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.QualifyingSeasonHistoryPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to QualifyingSeasonHistoryPanel; nothing is
	/// pushed, so 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_QualifyingSeasonHistoryPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.QualifyingSeasonHistoryPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of DialLoserPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_DialLoserPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.DialLoserPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, DialLoserPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_DialLoserPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.DialLoserPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of DialRichPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_DialRichPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.DialRichPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static DialRichPanel with the WindowRes from slot 2; no instance is involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_DialRichPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.DialRichPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for CardBagPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CardBagPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CardBagPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for CardBagPanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CardBagPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CardBagPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing GoldsteinExchangePanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GoldsteinExchangePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GoldsteinExchangePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in GoldsteinExchangePanel; if checkType throws, the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GoldsteinExchangePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GoldsteinExchangePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads FarmLandExchangePanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_FarmLandExchangePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.FarmLandExchangePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to FarmLandExchangePanel pass through here: slot 2 is converted, assigned, and 0
	/// is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_FarmLandExchangePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.FarmLandExchangePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.BananaExchangePanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BananaExchangePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.BananaExchangePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to BananaExchangePanel; nothing is pushed, so 0
	/// is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_BananaExchangePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.BananaExchangePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of StealExchangePanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_StealExchangePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.StealExchangePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, StealExchangePanel is not assigned and a Lua error
	/// is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_StealExchangePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.StealExchangePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of CityDiscoveryPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CityDiscoveryPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CityDiscoveryPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static CityDiscoveryPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CityDiscoveryPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CityDiscoveryPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for DiscoveryEffectPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_DiscoveryEffectPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.DiscoveryEffectPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for DiscoveryEffectPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_DiscoveryEffectPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.DiscoveryEffectPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing DiscoveryAwardPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_DiscoveryAwardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.DiscoveryAwardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in DiscoveryAwardPanel; if checkType throws, DiscoveryAwardPanel
	/// keeps its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_DiscoveryAwardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.DiscoveryAwardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads DiscoveryResultPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_DiscoveryResultPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.DiscoveryResultPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to DiscoveryResultPanel pass through here: slot 2 is converted, assigned, and 0
	/// is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_DiscoveryResultPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.DiscoveryResultPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.DiscoveryTotalAwardPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_DiscoveryTotalAwardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.DiscoveryTotalAwardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to DiscoveryTotalAwardPanel; nothing is pushed,
	/// so 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_DiscoveryTotalAwardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.DiscoveryTotalAwardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of PyramidMapPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_PyramidMapPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.PyramidMapPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, PyramidMapPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_PyramidMapPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.PyramidMapPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of PyramidRewardPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_PyramidRewardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.PyramidRewardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static PyramidRewardPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_PyramidRewardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.PyramidRewardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for ActivityRewardPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ActivityRewardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ActivityRewardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for ActivityRewardPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ActivityRewardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ActivityRewardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing AreaTreasurePanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_AreaTreasurePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.AreaTreasurePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in AreaTreasurePanel; if checkType throws, AreaTreasurePanel keeps
	/// its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_AreaTreasurePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.AreaTreasurePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads GoldenTouchPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GoldenTouchPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.GoldenTouchPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to GoldenTouchPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GoldenTouchPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.GoldenTouchPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.SweepAwardPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_SweepAwardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.SweepAwardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to SweepAwardPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_SweepAwardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.SweepAwardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of DailyMissionPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_DailyMissionPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.DailyMissionPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, DailyMissionPanel is not assigned and a Lua error
	/// is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_DailyMissionPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.DailyMissionPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of RechargeGiftPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_RechargeGiftPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.RechargeGiftPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static RechargeGiftPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_RechargeGiftPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.RechargeGiftPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for NoPowerTipPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NoPowerTipPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.NoPowerTipPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for NoPowerTipPanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_NoPowerTipPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.NoPowerTipPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing NoLevelTipPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_NoLevelTipPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.NoLevelTipPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in NoLevelTipPanel; if checkType throws, NoLevelTipPanel keeps its
	/// old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_NoLevelTipPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.NoLevelTipPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads ScenePlotPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ScenePlotPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ScenePlotPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to ScenePlotPanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ScenePlotPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ScenePlotPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.FuBenCollectPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_FuBenCollectPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.FuBenCollectPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to FuBenCollectPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_FuBenCollectPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.FuBenCollectPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of MonthCardPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_MonthCardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.MonthCardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, MonthCardPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_MonthCardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.MonthCardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of CheckRoleDetailsPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CheckRoleDetailsPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CheckRoleDetailsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static CheckRoleDetailsPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CheckRoleDetailsPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CheckRoleDetailsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for CruciataShadowPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CruciataShadowPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CruciataShadowPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for CruciataShadowPanel: only slot 2 is read, slot 1 is ignored, and 0 results come
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CruciataShadowPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CruciataShadowPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing CruciataShadowAddPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CruciataShadowAddPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CruciataShadowAddPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in CruciataShadowAddPanel; if checkType throws, the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CruciataShadowAddPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CruciataShadowAddPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads CruciataShadowTipsPanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CruciataShadowTipsPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CruciataShadowTipsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to CruciataShadowTipsPanel pass through here: slot 2 is converted, assigned, and
	/// 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CruciataShadowTipsPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CruciataShadowTipsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.CruciataShadowOpenBoxPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CruciataShadowOpenBoxPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.CruciataShadowOpenBoxPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to CruciataShadowOpenBoxPanel; nothing is
	/// pushed, so 0 is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_CruciataShadowOpenBoxPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.CruciataShadowOpenBoxPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of RenamedNotificationPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_RenamedNotificationPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.RenamedNotificationPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, RenamedNotificationPanel is not assigned and a Lua
	/// error is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_RenamedNotificationPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.RenamedNotificationPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of OnLineRwardPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_OnLineRwardPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.OnLineRwardPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static OnLineRwardPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_OnLineRwardPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.OnLineRwardPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for ContestPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ContestPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ContestPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for ContestPanel: only slot 2 is read, slot 1 is ignored, and 0 results come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ContestPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ContestPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing ContestAuditionPanel, so a script reading it gets that WindowRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ContestAuditionPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ContestAuditionPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores a new WindowRes in ContestAuditionPanel; if checkType throws, the old value stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ContestAuditionPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ContestAuditionPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads ContestSitePanel for Lua; if the push throws, a Lua error is raised instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ContestSitePanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ContestSitePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua writes to ContestSitePanel pass through here: slot 2 is converted, assigned, and 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ContestSitePanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ContestSitePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current WindowResId.ContestBetOnPanel and returns 1, its only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ContestBetOnPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ContestBetOnPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to WindowRes and assigns it to ContestBetOnPanel; nothing is pushed, so 0 is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ContestBetOnPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ContestBetOnPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static read of ContestTipsPanel: no self is checked, and one WindowRes is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ContestTipsPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ContestTipsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If slot 2 will not convert to WindowRes, ContestTipsPanel is not assigned and a Lua error is
	/// raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ContestTipsPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ContestTipsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Lua reads of ContestHallPanel land here; the value held at call time is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ContestHallPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.ContestHallPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static ContestHallPanel with the WindowRes from slot 2; no instance is
	/// involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ContestHallPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.ContestHallPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getter for OpenTreasureChestsPanel; it reads no stack argument and yields one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_OpenTreasureChestsPanel(IntPtr l) {
		try {
			pushValue(l,WindowResId.OpenTreasureChestsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setter for OpenTreasureChestsPanel: only slot 2 is read, slot 1 is ignored, and 0 results
	/// come back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_OpenTreasureChestsPanel(IntPtr l) {
		try {
			WindowRes v;
			checkType(l,2,out v);
			WindowResId.OpenTreasureChestsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run for a Lua state before scripts reach WindowResId. It first fills the type table
	/// with every getter and setter pair, then creates the metatable from it.
	/// </summary>
	static public void reg(IntPtr l) {
		// Fetches the type table that the addMember calls below fill; the string is the name Lua
		// code uses to reach these members.
		getTypeTable(l,"WindowResId");
		// Each registration here passes false as the last argument, marking the member static.
		// Both a getter and a setter are supplied, so Lua can read and overwrite every one of
		// these names.
		addMember(l,"NoticePanel",get_NoticePanel,set_NoticePanel,false);
		addMember(l,"RankPanel",get_RankPanel,set_RankPanel,false);
		addMember(l,"RankSelectPanel",get_RankSelectPanel,set_RankSelectPanel,false);
		addMember(l,"RankHelpPanel",get_RankHelpPanel,set_RankHelpPanel,false);
		addMember(l,"ChatSelectPanel",get_ChatSelectPanel,set_ChatSelectPanel,false);
		addMember(l,"RelicTipPanel",get_RelicTipPanel,set_RelicTipPanel,false);
		addMember(l,"CityFightPanel",get_CityFightPanel,set_CityFightPanel,false);
		addMember(l,"BattleLineupPanel",get_BattleLineupPanel,set_BattleLineupPanel,false);
		addMember(l,"StrategosSelectPanel",get_StrategosSelectPanel,set_StrategosSelectPanel,false);
		addMember(l,"EmailPanel",get_EmailPanel,set_EmailPanel,false);
		addMember(l,"VipPanel",get_VipPanel,set_VipPanel,false);
		addMember(l,"ShopPanel",get_ShopPanel,set_ShopPanel,false);
		addMember(l,"StoneMatrixPanel",get_StoneMatrixPanel,set_StoneMatrixPanel,false);
		addMember(l,"StoneMatrixZhenfaPanel",get_StoneMatrixZhenfaPanel,set_StoneMatrixZhenfaPanel,false);
		addMember(l,"StoneMatrixHechengPanel",get_StoneMatrixHechengPanel,set_StoneMatrixHechengPanel,false);
		addMember(l,"StoneMatrixFenjiePanel",get_StoneMatrixFenjiePanel,set_StoneMatrixFenjiePanel,false);
		addMember(l,"StoneMatrixTujianPanel",get_StoneMatrixTujianPanel,set_StoneMatrixTujianPanel,false);
		addMember(l,"BigSailPanel",get_BigSailPanel,set_BigSailPanel,false);
		addMember(l,"BigSailCityPanel",get_BigSailCityPanel,set_BigSailCityPanel,false);
		addMember(l,"BigSailSweepPanel",get_BigSailSweepPanel,set_BigSailSweepPanel,false);
		addMember(l,"HousePlantDetailPanel",get_HousePlantDetailPanel,set_HousePlantDetailPanel,false);
		addMember(l,"HouseStorePanel",get_HouseStorePanel,set_HouseStorePanel,false);
		addMember(l,"HouseBagPanel",get_HouseBagPanel,set_HouseBagPanel,false);
		addMember(l,"StorePanel",get_StorePanel,set_StorePanel,false);
		addMember(l,"BuyItemPanel",get_BuyItemPanel,set_BuyItemPanel,false);
		// The getter and setter handed to one addMember call must belong to the same member, or a
		// Lua read and write of that name would reach different values.
		addMember(l,"GangPanel",get_GangPanel,set_GangPanel,false);
		addMember(l,"GangApplyPanel",get_GangApplyPanel,set_GangApplyPanel,false);
		addMember(l,"GangCreatePanel",get_GangCreatePanel,set_GangCreatePanel,false);
		addMember(l,"GangIconSelectPanel",get_GangIconSelectPanel,set_GangIconSelectPanel,false);
		addMember(l,"GangMainPanel",get_GangMainPanel,set_GangMainPanel,false);
		addMember(l,"GangShopPanel",get_GangShopPanel,set_GangShopPanel,false);
		addMember(l,"GangLevelUpPanel",get_GangLevelUpPanel,set_GangLevelUpPanel,false);
		addMember(l,"GangMemberPanel",get_GangMemberPanel,set_GangMemberPanel,false);
		addMember(l,"GangWorshipPanel",get_GangWorshipPanel,set_GangWorshipPanel,false);
		addMember(l,"GangRequestPanel",get_GangRequestPanel,set_GangRequestPanel,false);
		addMember(l,"GangOtherPanel",get_GangOtherPanel,set_GangOtherPanel,false);
		addMember(l,"GangMissionPanel",get_GangMissionPanel,set_GangMissionPanel,false);
		addMember(l,"GangNoticePanel",get_GangNoticePanel,set_GangNoticePanel,false);
		addMember(l,"GangHelpPanel",get_GangHelpPanel,set_GangHelpPanel,false);
		addMember(l,"GangMercenaryPanel",get_GangMercenaryPanel,set_GangMercenaryPanel,false);
		addMember(l,"GangHoldMercenaryPanel",get_GangHoldMercenaryPanel,set_GangHoldMercenaryPanel,false);
		addMember(l,"GangWarPanel",get_GangWarPanel,set_GangWarPanel,false);
		addMember(l,"GangWarSignUpPanel",get_GangWarSignUpPanel,set_GangWarSignUpPanel,false);
		addMember(l,"GangWarInfoPanel",get_GangWarInfoPanel,set_GangWarInfoPanel,false);
		addMember(l,"GangWarStorePanel",get_GangWarStorePanel,set_GangWarStorePanel,false);
		addMember(l,"GangWarPointPanel",get_GangWarPointPanel,set_GangWarPointPanel,false);
		addMember(l,"StrategosPanel",get_StrategosPanel,set_StrategosPanel,false);
		addMember(l,"StrategosEquipListPanel",get_StrategosEquipListPanel,set_StrategosEquipListPanel,false);
		addMember(l,"StrategosEquipOutPutPanel",get_StrategosEquipOutPutPanel,set_StrategosEquipOutPutPanel,false);
		addMember(l,"StrategosEquipSuitPanel",get_StrategosEquipSuitPanel,set_StrategosEquipSuitPanel,false);
		addMember(l,"StrategosExpUpPanel",get_StrategosExpUpPanel,set_StrategosExpUpPanel,false);
		addMember(l,"StrategosStrengthenPanel",get_StrategosStrengthenPanel,set_StrategosStrengthenPanel,false);
		addMember(l,"StrategosUpStartPanel",get_StrategosUpStartPanel,set_StrategosUpStartPanel,false);
		addMember(l,"GeneralDialoguePanel",get_GeneralDialoguePanel,set_GeneralDialoguePanel,false);
		addMember(l,"MovieClipDialoguePanel",get_MovieClipDialoguePanel,set_MovieClipDialoguePanel,false);
		addMember(l,"NameDialogurePanel",get_NameDialogurePanel,set_NameDialogurePanel,false);
		addMember(l,"IntroDialoguePanel",get_IntroDialoguePanel,set_IntroDialoguePanel,false);
		addMember(l,"AchievementPanel",get_AchievementPanel,set_AchievementPanel,false);
		addMember(l,"OutputGotoPanel",get_OutputGotoPanel,set_OutputGotoPanel,false);
		addMember(l,"UnifyAwardPanel",get_UnifyAwardPanel,set_UnifyAwardPanel,false);
		addMember(l,"PlayerInformationPanel",get_PlayerInformationPanel,set_PlayerInformationPanel,false);
		addMember(l,"CruciataPanel",get_CruciataPanel,set_CruciataPanel,false);
		addMember(l,"BagPanel",get_BagPanel,set_BagPanel,false);
		addMember(l,"BagSellPanel",get_BagSellPanel,set_BagSellPanel,false);
		addMember(l,"FriendPanel",get_FriendPanel,set_FriendPanel,false);
		addMember(l,"FriendsGivePowerPanel",get_FriendsGivePowerPanel,set_FriendsGivePowerPanel,false);
		addMember(l,"VipShopPanel",get_VipShopPanel,set_VipShopPanel,false);
		// Each string here must match its callbacks' member exactly, since Lua looks the member up
		// by this name, not by the C# identifier.
		addMember(l,"CityWarSiegePanel",get_CityWarSiegePanel,set_CityWarSiegePanel,false);
		addMember(l,"CityWarCastellanPanel",get_CityWarCastellanPanel,set_CityWarCastellanPanel,false);
		addMember(l,"CityWarLineupPanel",get_CityWarLineupPanel,set_CityWarLineupPanel,false);
		addMember(l,"CityWarBannerColorPanel",get_CityWarBannerColorPanel,set_CityWarBannerColorPanel,false);
		addMember(l,"CityWarDiamondPanel",get_CityWarDiamondPanel,set_CityWarDiamondPanel,false);
		addMember(l,"CityWarCastellanListPanel",get_CityWarCastellanListPanel,set_CityWarCastellanListPanel,false);
		addMember(l,"CityWarRedPacketPanel",get_CityWarRedPacketPanel,set_CityWarRedPacketPanel,false);
		addMember(l,"CityWarResultPanel",get_CityWarResultPanel,set_CityWarResultPanel,false);
		addMember(l,"CityWarSalaryPanel",get_CityWarSalaryPanel,set_CityWarSalaryPanel,false);
		addMember(l,"CityWarSalaryRemindPanel",get_CityWarSalaryRemindPanel,set_CityWarSalaryRemindPanel,false);
		addMember(l,"ScoopDiamondPanel",get_ScoopDiamondPanel,set_ScoopDiamondPanel,false);
		addMember(l,"EscortPanel",get_EscortPanel,set_EscortPanel,false);
		addMember(l,"ActivityPanel",get_ActivityPanel,set_ActivityPanel,false);
		addMember(l,"CityInnerPanel",get_CityInnerPanel,set_CityInnerPanel,false);
		addMember(l,"CitySweepPanel",get_CitySweepPanel,set_CitySweepPanel,false);
		addMember(l,"SweepResultPanel",get_SweepResultPanel,set_SweepResultPanel,false);
		addMember(l,"ColosseumPanel",get_ColosseumPanel,set_ColosseumPanel,false);
		addMember(l,"CardPanel",get_CardPanel,set_CardPanel,false);
		addMember(l,"CardGroupTipsPanel",get_CardGroupTipsPanel,set_CardGroupTipsPanel,false);
		addMember(l,"CardGetWayPanel",get_CardGetWayPanel,set_CardGetWayPanel,false);
		addMember(l,"CardPreviewPanel",get_CardPreviewPanel,set_CardPreviewPanel,false);
		addMember(l,"CardPropertyPanel",get_CardPropertyPanel,set_CardPropertyPanel,false);
		addMember(l,"CardAdvanceSuccessPanel",get_CardAdvanceSuccessPanel,set_CardAdvanceSuccessPanel,false);
		addMember(l,"CardUpStartPanel",get_CardUpStartPanel,set_CardUpStartPanel,false);
		addMember(l,"CardMagicPanel",get_CardMagicPanel,set_CardMagicPanel,false);
		addMember(l,"CardConvertPanel",get_CardConvertPanel,set_CardConvertPanel,false);
		// Adding a member to WindowResId needs a new getter and setter pair above plus one line
		// here; without the line, Lua cannot see the member at all.
		addMember(l,"QualifyingPanel",get_QualifyingPanel,set_QualifyingPanel,false);
		addMember(l,"QualifyingTipPanel",get_QualifyingTipPanel,set_QualifyingTipPanel,false);
		addMember(l,"QualifyingOpenTreasurePanel",get_QualifyingOpenTreasurePanel,set_QualifyingOpenTreasurePanel,false);
		addMember(l,"QualifyingCardsPanel",get_QualifyingCardsPanel,set_QualifyingCardsPanel,false);
		addMember(l,"QualifyingSeasonStatisticsPanel",get_QualifyingSeasonStatisticsPanel,set_QualifyingSeasonStatisticsPanel,false);
		addMember(l,"QualifyingSeasonAwardTipsPanel",get_QualifyingSeasonAwardTipsPanel,set_QualifyingSeasonAwardTipsPanel,false);
		addMember(l,"QualifyingSeasonPanel",get_QualifyingSeasonPanel,set_QualifyingSeasonPanel,false);
		addMember(l,"QualifyingSeasonRankPanel",get_QualifyingSeasonRankPanel,set_QualifyingSeasonRankPanel,false);
		addMember(l,"QualifyingSeasonAwardPanel",get_QualifyingSeasonAwardPanel,set_QualifyingSeasonAwardPanel,false);
		addMember(l,"QualifyingSeasonHistoryPanel",get_QualifyingSeasonHistoryPanel,set_QualifyingSeasonHistoryPanel,false);
		addMember(l,"DialLoserPanel",get_DialLoserPanel,set_DialLoserPanel,false);
		addMember(l,"DialRichPanel",get_DialRichPanel,set_DialRichPanel,false);
		addMember(l,"CardBagPanel",get_CardBagPanel,set_CardBagPanel,false);
		addMember(l,"GoldsteinExchangePanel",get_GoldsteinExchangePanel,set_GoldsteinExchangePanel,false);
		addMember(l,"FarmLandExchangePanel",get_FarmLandExchangePanel,set_FarmLandExchangePanel,false);
		addMember(l,"BananaExchangePanel",get_BananaExchangePanel,set_BananaExchangePanel,false);
		addMember(l,"StealExchangePanel",get_StealExchangePanel,set_StealExchangePanel,false);
		addMember(l,"CityDiscoveryPanel",get_CityDiscoveryPanel,set_CityDiscoveryPanel,false);
		addMember(l,"DiscoveryEffectPanel",get_DiscoveryEffectPanel,set_DiscoveryEffectPanel,false);
		addMember(l,"DiscoveryAwardPanel",get_DiscoveryAwardPanel,set_DiscoveryAwardPanel,false);
		addMember(l,"DiscoveryResultPanel",get_DiscoveryResultPanel,set_DiscoveryResultPanel,false);
		addMember(l,"DiscoveryTotalAwardPanel",get_DiscoveryTotalAwardPanel,set_DiscoveryTotalAwardPanel,false);
		addMember(l,"PyramidMapPanel",get_PyramidMapPanel,set_PyramidMapPanel,false);
		addMember(l,"PyramidRewardPanel",get_PyramidRewardPanel,set_PyramidRewardPanel,false);
		addMember(l,"ActivityRewardPanel",get_ActivityRewardPanel,set_ActivityRewardPanel,false);
		addMember(l,"AreaTreasurePanel",get_AreaTreasurePanel,set_AreaTreasurePanel,false);
		addMember(l,"GoldenTouchPanel",get_GoldenTouchPanel,set_GoldenTouchPanel,false);
		addMember(l,"SweepAwardPanel",get_SweepAwardPanel,set_SweepAwardPanel,false);
		addMember(l,"DailyMissionPanel",get_DailyMissionPanel,set_DailyMissionPanel,false);
		addMember(l,"RechargeGiftPanel",get_RechargeGiftPanel,set_RechargeGiftPanel,false);
		addMember(l,"NoPowerTipPanel",get_NoPowerTipPanel,set_NoPowerTipPanel,false);
		addMember(l,"NoLevelTipPanel",get_NoLevelTipPanel,set_NoLevelTipPanel,false);
		addMember(l,"ScenePlotPanel",get_ScenePlotPanel,set_ScenePlotPanel,false);
		addMember(l,"FuBenCollectPanel",get_FuBenCollectPanel,set_FuBenCollectPanel,false);
		addMember(l,"MonthCardPanel",get_MonthCardPanel,set_MonthCardPanel,false);
		addMember(l,"CheckRoleDetailsPanel",get_CheckRoleDetailsPanel,set_CheckRoleDetailsPanel,false);
		addMember(l,"CruciataShadowPanel",get_CruciataShadowPanel,set_CruciataShadowPanel,false);
		addMember(l,"CruciataShadowAddPanel",get_CruciataShadowAddPanel,set_CruciataShadowAddPanel,false);
		addMember(l,"CruciataShadowTipsPanel",get_CruciataShadowTipsPanel,set_CruciataShadowTipsPanel,false);
		addMember(l,"CruciataShadowOpenBoxPanel",get_CruciataShadowOpenBoxPanel,set_CruciataShadowOpenBoxPanel,false);
		addMember(l,"RenamedNotificationPanel",get_RenamedNotificationPanel,set_RenamedNotificationPanel,false);
		addMember(l,"OnLineRwardPanel",get_OnLineRwardPanel,set_OnLineRwardPanel,false);
		addMember(l,"ContestPanel",get_ContestPanel,set_ContestPanel,false);
		addMember(l,"ContestAuditionPanel",get_ContestAuditionPanel,set_ContestAuditionPanel,false);
		addMember(l,"ContestSitePanel",get_ContestSitePanel,set_ContestSitePanel,false);
		addMember(l,"ContestBetOnPanel",get_ContestBetOnPanel,set_ContestBetOnPanel,false);
		addMember(l,"ContestTipsPanel",get_ContestTipsPanel,set_ContestTipsPanel,false);
		addMember(l,"ContestHallPanel",get_ContestHallPanel,set_ContestHallPanel,false);
		// This is the last member added before the metatable is built; any member registered after
		// createTypeMetatable would not be part of the setup done here.
		addMember(l,"OpenTreasureChestsPanel",get_OpenTreasureChestsPanel,set_OpenTreasureChestsPanel,false);
		// No base type is passed, unlike the WindowBase and data bindings, so WindowResId gets no
		// Lua base metatable; constructor becomes what Lua calls to create an instance.
		createTypeMetatable(l,constructor, typeof(WindowResId));
	}
}
