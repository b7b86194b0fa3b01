/*
 * Lets Lua scripts create listQuarts objects and read or write their eight fields through SLua.
 * The fields are mostly Int32, with one Byte, two Int64 times and an array of listGeneralId. Each
 * accessor takes its object from stack slot 1. A setter takes the new value from slot 2 and
 * returns 0 results; a getter pushes one value and returns 1. reg collects all the pairs into one
 * type table whose parent is ProtocolBase. Exceptions are turned into Lua errors carrying their
 * text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listQuarts : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listQuarts o;
			o=new listQuarts();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_quartsId(IntPtr l) {
		try {
			// checkSelf fails for a value that is not a listQuarts, and the catch then reports it
			// to Lua as an error.
			listQuarts self=(listQuarts)checkSelf(l);
			pushValue(l,self.quartsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_quartsId(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quartsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currGold(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			pushValue(l,self.currGold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currGold(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The gold count is stored exactly as given; nothing here checks that it is
			// non-negative.
			self.currGold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_turnoutAddition(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			pushValue(l,self.turnoutAddition);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_turnoutAddition(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.turnoutAddition=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_upgradeState(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			pushValue(l,self.upgradeState);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_upgradeState(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			// This field is a System.Byte, so the value is read from slot 2 as a Byte rather than
			// as Int32.
			System.Byte v;
			checkType(l,2,out v);
			self.upgradeState=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lastUpgradeTime(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			pushValue(l,self.lastUpgradeTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lastUpgradeTime(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			// Both time fields are Int64 and stored as read; their unit is not set by this code.
			System.Int64 v;
			checkType(l,2,out v);
			self.lastUpgradeTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lastModifyTime(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			pushValue(l,self.lastModifyTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lastModifyTime(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.lastModifyTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_generalIdList(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			// The whole listGeneralId array is pushed as one value; it may be null if the field
			// was never set.
			pushValue(l,self.generalIdList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_generalIdList(IntPtr l) {
		try {
			listQuarts self=(listQuarts)checkSelf(l);
			// The setter reads an array of listGeneralId from slot 2 and assigns it whole; single
			// elements are not merged.
			listGeneralId[] v;
			checkType(l,2,out v);
			self.generalIdList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listQuarts");
		// Each true registers an instance member, reached from Lua as quarts.quartsId rather than
		// on the type.
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"currGold",get_currGold,set_currGold,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"turnoutAddition",get_turnoutAddition,set_turnoutAddition,true);
		addMember(l,"upgradeState",get_upgradeState,set_upgradeState,true);
		addMember(l,"lastUpgradeTime",get_lastUpgradeTime,set_lastUpgradeTime,true);
		addMember(l,"lastModifyTime",get_lastModifyTime,set_lastModifyTime,true);
		addMember(l,"generalIdList",get_generalIdList,set_generalIdList,true);
		// Runs last, after every addMember, and attaches the constructor and the ProtocolBase
		// parent to the finished type table.
		createTypeMetatable(l,constructor, typeof(listQuarts),typeof(Net.Package.ProtocolBase));
	}
}
