/*
 * Exposes the C2004_GC_PLAYER_RESULT_FIGHT message to Lua, with the most fields of any binding
 * here. It has a static read-only CmdKey and ten instance fields that scripts can read and write.
 * status is a 16-bit integer, and winType, winResult, dunModelId, score, star, source and
 * battleType are 32-bit integers. rewardList and datas are arrays whose element types are
 * RewardList and map. Every accessor checks the instance in slot 1 and pushes one value or stores
 * argument 2, and every failure is reported to Lua through luaL_error. reg adds all members to the
 * type table before creating the metatable with ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_PLAYER_RESULT_FIGHT : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT o;
			o=new C2004_GC_PLAYER_RESULT_FIGHT();
			// The new message is returned as the call's single Lua value.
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
			// CmdKey is read from the class, so the getter needs no instance.
			pushValue(l,C2004_GC_PLAYER_RESULT_FIGHT.CmdKey);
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
			// The cast checks that slot 1 holds this message type. A mismatch throws and is
			// reported as a Lua error.
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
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
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			System.Int16 v;
			// status is the only field converted to a 16-bit integer. The other scalar fields here
			// are 32-bit.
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
	static public int get_winType(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			pushValue(l,self.winType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_winType(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			System.Int32 v;
			// winType is read from slot 2 as a 32-bit integer. A value that cannot convert throws
			// before the store.
			checkType(l,2,out v);
			self.winType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_winResult(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			pushValue(l,self.winResult);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_winResult(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			System.Int32 v;
			// winResult is converted as a 32-bit integer too, and it is set independently of
			// winType.
			checkType(l,2,out v);
			self.winResult=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dunModelId(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			pushValue(l,self.dunModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dunModelId(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			System.Int32 v;
			// dunModelId is converted to a 32-bit integer and stored as given.
			checkType(l,2,out v);
			self.dunModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_score(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			pushValue(l,self.score);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_score(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			System.Int32 v;
			// score is stored as a 32-bit integer. No range check is made beyond what the
			// conversion itself enforces.
			checkType(l,2,out v);
			self.score=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			System.Int32 v;
			// star is converted as a 32-bit integer.
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_source(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			pushValue(l,self.source);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_source(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			System.Int32 v;
			// source takes a 32-bit integer from slot 2.
			checkType(l,2,out v);
			self.source=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_battleType(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			pushValue(l,self.battleType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_battleType(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			System.Int32 v;
			// battleType here is a 32-bit integer, the same type the battle-info message uses for
			// its battleType field.
			checkType(l,2,out v);
			self.battleType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rewardList(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			// The reward array is pushed as one value for the script to walk through.
			pushValue(l,self.rewardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardList(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			RewardList[] v;
			// The value in slot 2 must convert to a RewardList array. Only then is the old
			// rewardList replaced, and a failure leaves it untouched.
			checkType(l,2,out v);
			self.rewardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_datas(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			pushValue(l,self.datas);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_datas(IntPtr l) {
		try {
			C2004_GC_PLAYER_RESULT_FIGHT self=(C2004_GC_PLAYER_RESULT_FIGHT)checkSelf(l);
			map[] v;
			// datas is converted to an array of map and assigned as a whole.
			checkType(l,2,out v);
			self.datas=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_PLAYER_RESULT_FIGHT");
		// CmdKey is registered as a static member with no setter, so scripts cannot change it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"winType",get_winType,set_winType,true);
		addMember(l,"winResult",get_winResult,set_winResult,true);
		addMember(l,"dunModelId",get_dunModelId,set_dunModelId,true);
		addMember(l,"score",get_score,set_score,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"source",get_source,set_source,true);
		addMember(l,"battleType",get_battleType,set_battleType,true);
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		// datas is the last instance member added, and its accessors behave like those for
		// rewardList.
		addMember(l,"datas",get_datas,set_datas,true);
		// Creating the metatable completes the registration. It attaches the constructor and makes
		// ProtocolBase the base type for member lookup.
		createTypeMetatable(l,constructor, typeof(C2004_GC_PLAYER_RESULT_FIGHT),typeof(Net.Package.ProtocolBase));
	}
}
