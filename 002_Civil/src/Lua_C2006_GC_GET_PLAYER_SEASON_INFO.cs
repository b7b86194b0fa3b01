/*
 * Exposes C2006_GC_GET_PLAYER_SEASON_INFO messages to Lua: a constructor, a read-only static
 * CmdKey, and a getter/setter pair for each season field, including counts, ratio, rank, scores,
 * an end time, a reward flag, the previous season's results, gang data and an array of rank
 * entries. reg registers each pair under the name Lua scripts use, then finalizes the table with
 * ProtocolBase as the base type. Every accessor touches exactly one field. No accessor derives one
 * value from another or checks that related values agree, so keeping them consistent is left to
 * whoever writes them.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2006_GC_GET_PLAYER_SEASON_INFO : LuaObject {
	/// <summary>
	/// The attribute lets the native Lua runtime call this static method back as a LuaCSFunction;
	/// the constructor takes no Lua arguments and returns 1 for the single new message it pushes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO o;
			o=new C2006_GC_GET_PLAYER_SEASON_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Reports the exception as a Lua error carrying e.ToString(), type, message and stack
			// trace included.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2006_GC_GET_PLAYER_SEASON_INFO.CmdKey);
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
			// checkSelf returns the object at slot 1, and the cast throws when it is some other
			// type; the catch turns that into a Lua error.
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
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
		// In msg.status = 1 the message arrives at slot 1 and the value at slot 2, which checkType
		// converts to Int16 before the store; the setter returns 0 because it pushes nothing.
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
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
	static public int get_matchCount(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.matchCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_matchCount(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			// matchCount and winCount are separate Int32 fields; setting either one does not
			// change the other or recompute winRatio.
			System.Int32 v;
			checkType(l,2,out v);
			self.matchCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_winCount(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.winCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_winCount(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.winCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_winRatio(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.winRatio);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_winRatio(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			// winRatio is stored as assigned, not derived: with 7 wins in 10 matches a script must
			// write 0.7 itself, and the stored value keeps only Single precision.
			System.Single v;
			checkType(l,2,out v);
			self.winRatio=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rank(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rank(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rank=v;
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
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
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
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// score and addScore are independent fields, so writing addScore does not add anything
			// to score.
			self.score=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_addScore(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.addScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_addScore(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.addScore=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_seasonEndTime(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.seasonEndTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_seasonEndTime(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			// seasonEndTime is converted to Int64, unlike the Int32 used by the neighbouring
			// fields, so the whole 64-bit field is written.
			System.Int64 v;
			checkType(l,2,out v);
			self.seasonEndTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isHaveReward(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			// isHaveReward reaches Lua as a number, not a boolean; in Lua 0 counts as true, so a
			// test such as if msg.isHaveReward then succeeds even for 0, and scripts must compare
			// against a number.
			pushValue(l,self.isHaveReward);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isHaveReward(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.isHaveReward=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lastBigRankId(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.lastBigRankId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lastBigRankId(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.lastBigRankId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lastRank(IntPtr l) {
		try {
			// lastBigRankId, lastRank and lastScore are kept apart from rank and score; writing
			// the current values does not move anything into these fields.
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.lastRank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lastRank(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.lastRank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lastScore(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.lastScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lastScore(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.lastScore=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangIconId(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.gangIconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangIconId(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gangIconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangName(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			pushValue(l,self.gangName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangName(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			// Slot 2 is converted to System.String before it replaces gangName.
			System.String v;
			checkType(l,2,out v);
			self.gangName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_seasonRankList(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			// The array is pushed as one value, so the getter returns 1 whatever the array's
			// length.
			pushValue(l,self.seasonRankList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_seasonRankList(IntPtr l) {
		try {
			C2006_GC_GET_PLAYER_SEASON_INFO self=(C2006_GC_GET_PLAYER_SEASON_INFO)checkSelf(l);
			// Replaces the seasonRankList reference in a single assignment; no callback here
			// changes one element, so this setter is the only way this binding sets the list.
			listSeasonRank[] v;
			checkType(l,2,out v);
			self.seasonRankList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The string given to each addMember call is the name Lua scripts use; it sits apart from the
	/// C# field the accessor reads, so the two names must be kept in step by hand.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2006_GC_GET_PLAYER_SEASON_INFO");
		// A null setter with false makes CmdKey read-only and static; each field after it passes
		// both accessors and true.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"matchCount",get_matchCount,set_matchCount,true);
		addMember(l,"winCount",get_winCount,set_winCount,true);
		addMember(l,"winRatio",get_winRatio,set_winRatio,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"score",get_score,set_score,true);
		addMember(l,"addScore",get_addScore,set_addScore,true);
		addMember(l,"seasonEndTime",get_seasonEndTime,set_seasonEndTime,true);
		addMember(l,"isHaveReward",get_isHaveReward,set_isHaveReward,true);
		addMember(l,"lastBigRankId",get_lastBigRankId,set_lastBigRankId,true);
		addMember(l,"lastRank",get_lastRank,set_lastRank,true);
		addMember(l,"lastScore",get_lastScore,set_lastScore,true);
		addMember(l,"gangIconId",get_gangIconId,set_gangIconId,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"seasonRankList",get_seasonRankList,set_seasonRankList,true);
		// Called last, after every member is added; it links the finished table to ProtocolBase as
		// its base type and attaches the constructor.
		createTypeMetatable(l,constructor, typeof(C2006_GC_GET_PLAYER_SEASON_INFO),typeof(Net.Package.ProtocolBase));
	}
}
