/*
 * Binds listContestRoom to Lua through SLua with five read-write fields: two strings, two Int32
 * values and one Int64. reg adds one getter/setter pair per field and then completes the metatable
 * with the constructor and the ProtocolBase parent. Each setter reads stack index 2 with the
 * checkType overload that matches its field's type. A value of the wrong type raises a Lua error
 * and leaves the field unchanged.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listContestRoom : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listContestRoom o;
			o=new listContestRoom();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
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
			listContestRoom self=(listContestRoom)checkSelf(l);
			System.String v;
			// name and serverName are the two String fields, so their setters use the String
			// overload of checkType.
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_serverName(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
			pushValue(l,self.serverName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_serverName(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.serverName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
			// The getter returns 1 because pushValue leaves exactly one value, the field, on the
			// Lua stack.
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_goldPool(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
			pushValue(l,self.goldPool);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_goldPool(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
			// goldPool is the only Int64 field in this type, while rewardGold is Int32. A write to
			// goldPool is converted to 64 bits, and a write to rewardGold is converted to 32 bits.
			System.Int64 v;
			checkType(l,2,out v);
			self.goldPool=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rewardGold(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
			pushValue(l,self.rewardGold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardGold(IntPtr l) {
		try {
			listContestRoom self=(listContestRoom)checkSelf(l);
			System.Int32 v;
			// rewardGold is stored as a 32-bit value, unlike goldPool, so a Lua value is converted
			// to Int32 before it is stored.
			checkType(l,2,out v);
			self.rewardGold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable must come first because the following addMember calls and
		// createTypeMetatable all work on the table it opens.
		getTypeTable(l,"listContestRoom");
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"serverName",get_serverName,set_serverName,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"goldPool",get_goldPool,set_goldPool,true);
		addMember(l,"rewardGold",get_rewardGold,set_rewardGold,true);
		createTypeMetatable(l,constructor, typeof(listContestRoom),typeof(Net.Package.ProtocolBase));
	}
}
