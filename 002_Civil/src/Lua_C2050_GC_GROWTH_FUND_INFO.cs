/*
 * Binds the C2050_GC_GROWTH_FUND_INFO message for Lua. Scripts can create it, read the static
 * CmdKey, and get or set status, activityId, buyCount and the listRewards array. Getters leave one
 * value on the Lua stack and return 1, and setters consume the value in slot 2 and return 0. reg
 * has to run first, so that the type table, its members and the ProtocolBase parent exist before
 * any script uses the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_GROWTH_FUND_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_INFO o;
			o=new C2050_GC_GROWTH_FUND_INFO();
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
			// This is a static read, so it does not look at slot 1 or need an instance there.
			pushValue(l,C2050_GC_GROWTH_FUND_INFO.CmdKey);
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
			C2050_GC_GROWTH_FUND_INFO self=(C2050_GC_GROWTH_FUND_INFO)checkSelf(l);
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
			C2050_GC_GROWTH_FUND_INFO self=(C2050_GC_GROWTH_FUND_INFO)checkSelf(l);
			System.Int16 v;
			// status is the one Int16 field in this message.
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
	static public int get_activityId(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_INFO self=(C2050_GC_GROWTH_FUND_INFO)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_INFO self=(C2050_GC_GROWTH_FUND_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_buyCount(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_INFO self=(C2050_GC_GROWTH_FUND_INFO)checkSelf(l);
			pushValue(l,self.buyCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_buyCount(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_INFO self=(C2050_GC_GROWTH_FUND_INFO)checkSelf(l);
			System.Int32 v;
			// msg.buyCount = 3 arrives with msg in slot 1 and 3 in slot 2, and 3 is stored as an
			// Int32.
			checkType(l,2,out v);
			self.buyCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_listRewards(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_INFO self=(C2050_GC_GROWTH_FUND_INFO)checkSelf(l);
			// listRewards is pushed as a single value, an array of rewardsList entries.
			pushValue(l,self.listRewards);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_listRewards(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_INFO self=(C2050_GC_GROWTH_FUND_INFO)checkSelf(l);
			rewardsList[] v;
			// checkType fills an array of rewardsList from slot 2, and the assignment replaces the
			// field's previous array outright.
			checkType(l,2,out v);
			self.listRewards=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_GC_GROWTH_FUND_INFO");
		// CmdKey is static and has no Lua setter: the setter is null and the instance flag is
		// false.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"buyCount",get_buyCount,set_buyCount,true);
		addMember(l,"listRewards",get_listRewards,set_listRewards,true);
		// Finishes the type with the constructor and ProtocolBase as parent after all four
		// instance accessor pairs are in place.
		createTypeMetatable(l,constructor, typeof(C2050_GC_GROWTH_FUND_INFO),typeof(Net.Package.ProtocolBase));
	}
}
