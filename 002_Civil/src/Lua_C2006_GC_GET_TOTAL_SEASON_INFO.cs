/*
 * Exposes the C2006_GC_GET_TOTAL_SEASON_INFO message class to Lua through SLua. reg fills a type
 * table with named members and attaches a metatable that has the constructor and uses ProtocolBase
 * as the base type. Lua code then creates instances and reads or writes fields by name, and each
 * access is routed to the matching static callback. Every callback works only on the Lua stack
 * passed as l, pushes at most one value and returns the number of results it left for Lua.
 * Exceptions thrown inside a callback are turned into Lua errors, so they do not cross back into
 * native code.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds only static callbacks, and the instance constructor is empty, so the binding keeps no
/// state of its own and each call depends only on the stack it receives.
/// </summary>
public class Lua_C2006_GC_GET_TOTAL_SEASON_INFO : LuaObject {
	public Lua_C2006_GC_GET_TOTAL_SEASON_INFO() {
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a function pointer on
	/// ahead-of-time compiled platforms. The constructor ignores any arguments Lua passes and
	/// builds a message with default field values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO o;o=new C2006_GC_GET_TOTAL_SEASON_INFO();
			// Returning 1 tells Lua that the object just pushed is the call's single result.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The Lua error carries the full exception text from ToString, including the stack
			// trace, so a pcall on the Lua side can catch it. Every callback below ends with this
			// same handler.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	/// <summary>
	/// CmdKey is read from the class rather than from an instance, so no receiver is checked. reg
	/// gives it no setter, which makes it read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2006_GC_GET_TOTAL_SEASON_INFO.CmdKey);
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
			// The receiver sits at stack index 1. The cast throws InvalidCastException if Lua
			// passed some other object, and the catch below reports that as a Lua error.
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setters take the receiver at index 1 and the new value at index 2, so the Lua statement
	/// obj.status = 3 arrives as (obj, 3).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			short v;
			// status is read as a short, while every other field in this class is read as an int.
			checkType(l,2,out v);
			self.status=v;
			// Returning 0 pushes no results, since a Lua assignment expects none.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_battleCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.battleCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_battleCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			// Same shape as set_status but with an int: the value at index 2 is read, then stored
			// on the receiver.
			checkType(l,2,out v);
			self.battleCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_winCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.winCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_winCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.winCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxScore(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.maxScore);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxScore(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.maxScore=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxRankId(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.maxRankId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxRankId(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// maxRankId and maxRank are separate fields with separate accessors, and writing one
			// does not change the other.
			self.maxRankId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxRank(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.maxRank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxRank(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.maxRank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.cardCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cardCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_threeWinsCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.threeWinsCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_threeWinsCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.threeWinsCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sixWinsCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.sixWinsCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sixWinsCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Each win-count field (three, six, nine) is stored on its own, and nothing here keeps
			// them consistent with each other or with winCount.
			self.sixWinsCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_nineWinsCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.nineWinsCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_nineWinsCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.nineWinsCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxWins(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.maxWins);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxWins(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.maxWins=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxShutDown(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.maxShutDown);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxShutDown(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.maxShutDown=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shutDownCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			pushValue(l,self.shutDownCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_shutDownCount(IntPtr l) {
		try {
			C2006_GC_GET_TOTAL_SEASON_INFO self=(C2006_GC_GET_TOTAL_SEASON_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.shutDownCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Must run before Lua code uses the type. The addMember calls have to sit between
	/// getTypeTable, which opens the type table, and createTypeMetatable, which finishes it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2006_GC_GET_TOTAL_SEASON_INFO");
		// The false flag and the null setter register CmdKey as a static, read-only member. All
		// the other members pass true and register both accessors as instance properties.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"battleCount",get_battleCount,set_battleCount,true);
		addMember(l,"winCount",get_winCount,set_winCount,true);
		addMember(l,"maxScore",get_maxScore,set_maxScore,true);
		addMember(l,"maxRankId",get_maxRankId,set_maxRankId,true);
		addMember(l,"maxRank",get_maxRank,set_maxRank,true);
		addMember(l,"cardCount",get_cardCount,set_cardCount,true);
		addMember(l,"threeWinsCount",get_threeWinsCount,set_threeWinsCount,true);
		addMember(l,"sixWinsCount",get_sixWinsCount,set_sixWinsCount,true);
		addMember(l,"nineWinsCount",get_nineWinsCount,set_nineWinsCount,true);
		addMember(l,"maxWins",get_maxWins,set_maxWins,true);
		addMember(l,"maxShutDown",get_maxShutDown,set_maxShutDown,true);
		addMember(l,"shutDownCount",get_shutDownCount,set_shutDownCount,true);
		// Naming ProtocolBase as the parent type lets objects of this class fall back to the
		// members bound for that base class. The constructor becomes what Lua calls to create an
		// instance.
		createTypeMetatable(l,constructor, typeof(C2006_GC_GET_TOTAL_SEASON_INFO),typeof(Net.Package.ProtocolBase));
	}
}
