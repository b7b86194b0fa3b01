/*
 * Gives Lua access to C2006_GC_PVP_FINISH messages: a constructor, a read-only static CmdKey, an
 * Int16 status and several Int32 fields holding a score-limit flag, base score, shut-down and
 * win-streak counts and scores, the added score, the total and the maximum. reg registers each
 * getter/setter pair by name and finalizes the table with ProtocolBase as the base type. Each
 * accessor touches exactly one field and returns the number of values it pushed. Exceptions become
 * Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2006_GC_PVP_FINISH : LuaObject {
	/// <summary>
	/// The attribute lets native Lua call this static method back; it builds a message with the
	/// parameterless constructor and returns 1 for the one value pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH o;
			o=new C2006_GC_PVP_FINISH();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Raises a Lua error carrying e.ToString(), so the script sees the exception's type,
			// message and stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2006_GC_PVP_FINISH.CmdKey);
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
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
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
		// For msg.status = 2 the message is at slot 1 and the value at slot 2; checkType converts
		// it to Int16 before the store, and 0 is returned as nothing is pushed.
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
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
	static public int get_isScoreLimit(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			// isScoreLimit reaches Lua as a number; since Lua treats 0 as true, scripts must
			// compare it with a number instead of testing it directly.
			pushValue(l,self.isScoreLimit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isScoreLimit(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.isScoreLimit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_baseScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			pushValue(l,self.baseScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_baseScore(IntPtr l) {
		// baseScore, winsScore, shutDownScore, addScore, totalScore and maxScore are stored
		// independently; nothing here sums the parts into addScore or totalScore, or holds
		// totalScore at or below maxScore.
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.baseScore=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_shutDownWins(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			pushValue(l,self.shutDownWins);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_shutDownWins(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			// shutDownWins and wins are plain counts that are set apart from the scores tied to
			// them; updating a count leaves its score unchanged.
			System.Int32 v;
			checkType(l,2,out v);
			self.shutDownWins=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_shutDownScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			pushValue(l,self.shutDownScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_shutDownScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.shutDownScore=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_wins(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			pushValue(l,self.wins);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_wins(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.wins=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_winsScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			pushValue(l,self.winsScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_winsScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.winsScore=v;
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
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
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
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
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
	static public int get_totalScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			pushValue(l,self.totalScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_totalScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.totalScore=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_maxScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			pushValue(l,self.maxScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_maxScore(IntPtr l) {
		try {
			C2006_GC_PVP_FINISH self=(C2006_GC_PVP_FINISH)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxScore=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Each addMember call lies between getTypeTable and createTypeMetatable, which must stay last;
	/// CmdKey is registered read-only and static with a null setter and false.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2006_GC_PVP_FINISH");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"isScoreLimit",get_isScoreLimit,set_isScoreLimit,true);
		addMember(l,"baseScore",get_baseScore,set_baseScore,true);
		addMember(l,"shutDownWins",get_shutDownWins,set_shutDownWins,true);
		addMember(l,"shutDownScore",get_shutDownScore,set_shutDownScore,true);
		addMember(l,"wins",get_wins,set_wins,true);
		addMember(l,"winsScore",get_winsScore,set_winsScore,true);
		addMember(l,"addScore",get_addScore,set_addScore,true);
		addMember(l,"totalScore",get_totalScore,set_totalScore,true);
		addMember(l,"maxScore",get_maxScore,set_maxScore,true);
		createTypeMetatable(l,constructor, typeof(C2006_GC_PVP_FINISH),typeof(Net.Package.ProtocolBase));
	}
}
