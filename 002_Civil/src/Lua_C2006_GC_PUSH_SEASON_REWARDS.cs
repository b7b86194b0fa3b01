/*
 * Binds the C2006_GC_PUSH_SEASON_REWARDS message to Lua with the same SLua scheme: a constructor,
 * a static read-only CmdKey, and get/set pairs for status, isHaveReward, rank, bigRankId and
 * score, all registered in reg under ProtocolBase. Each callback reads its receiver from stack
 * index 1 and, for setters, the new value from index 2, then returns the count of pushed results.
 * Any exception inside a callback is raised into Lua as an error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2006_GC_PUSH_SEASON_REWARDS : LuaObject {
	public Lua_C2006_GC_PUSH_SEASON_REWARDS() {
	}

	/// <summary>
	/// Builds a message with default field values, ignoring any Lua arguments, and returns the
	/// pushed object as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS o;o=new C2006_GC_PUSH_SEASON_REWARDS();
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
			// CmdKey is a static value, so no receiver is checked.
			pushValue(l,C2006_GC_PUSH_SEASON_REWARDS.CmdKey);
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
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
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
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			// status is read as a short, unlike the other fields here, which are int.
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
	static public int get_isHaveReward(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			// isHaveReward reaches Lua as a number, not a boolean. In Lua 0 is truthy, so "if
			// msg.isHaveReward then" passes even for 0, and callers must compare the value against
			// a number.
			pushValue(l,self.isHaveReward);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isHaveReward(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.isHaveReward=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rank(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			pushValue(l,self.rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rank(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_bigRankId(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			pushValue(l,self.bigRankId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_bigRankId(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// bigRankId is stored independently of rank, and no check ties the two together.
			self.bigRankId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_score(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			pushValue(l,self.score);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_score(IntPtr l) {
		try {
			C2006_GC_PUSH_SEASON_REWARDS self=(C2006_GC_PUSH_SEASON_REWARDS)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.score=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The addMember calls fill the table that getTypeTable opened, and createTypeMetatable
	/// finishes it, so any new member belongs between those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2006_GC_PUSH_SEASON_REWARDS");
		// false together with the null setter makes CmdKey a static, read-only member.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"isHaveReward",get_isHaveReward,set_isHaveReward,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"bigRankId",get_bigRankId,set_bigRankId,true);
		addMember(l,"score",get_score,set_score,true);
		// ProtocolBase is named as the parent type, so members not bound here are looked up on
		// that base class.
		createTypeMetatable(l,constructor, typeof(C2006_GC_PUSH_SEASON_REWARDS),typeof(Net.Package.ProtocolBase));
	}
}
