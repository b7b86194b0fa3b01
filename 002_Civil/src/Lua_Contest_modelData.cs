/*
 * Exposes Contest_modelData to Lua scripts through SLua: construction, Read and Write with
 * ReadData and WriteData, and a getter and setter for each of its thirteen fields. The data moves
 * the same way in every wrapper. checkSelf takes the object from stack slot 1, checkType converts
 * the value in slot 2, and the wrapper reads or writes the field, then returns how many values it
 * pushed. reg ties these functions to Lua names. It must open the type table first and call
 * createTypeMetatable last, naming DataBase as the base type. Twelve fields go through as
 * System.Int32, while championRewardRatio is the only field handled as a System.String.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Static-only wrapper with no fields; state lives in the Contest_modelData passed in from Lua.
/// </summary>
public class Lua_Contest_modelData : LuaObject {
	/// <summary>
	/// Runs when Lua calls the type. It ignores arguments, creates a default Contest_modelData and
	/// returns 1 for that single object. MonoPInvokeCallback lets native Lua reach this static
	/// method under ahead-of-time Mono builds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Contest_modelData o;
			o=new Contest_modelData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error passes the exception's full ToString text to Lua as an error. The
			// following 0 gives the int method a value on this path.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// model:Read(r) comes in with the object in slot 1 and the ReadData in slot 2. Read on the
	/// object runs only after checkType has returned, and the wrapper returns 0, so Lua gets no
	/// values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Write follows Read but takes a WriteData and calls the object's Write.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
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
	/// Getter and setter for maxLoopCount: the getter returns 1 after pushing the Int32, and the
	/// setter reads slot 2 as Int32, stores it and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_maxLoopCount(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.maxLoopCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_maxLoopCount(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxLoopCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// guessTime, guessCount, guessGold and guessGoldRatio are independent Int32 fields; no wrapper
	/// here derives one from another or checks them against each other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guessTime(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.guessTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guessTime(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guessTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guessCount(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.guessCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guessCount(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guessCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// championRewardLimitGold here belongs to Contest_modelData. Setting it leaves the field of
	/// the same name on Contest_reward_modelData objects untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_championRewardLimitGold(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.championRewardLimitGold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_championRewardLimitGold(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.championRewardLimitGold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_championRewardRatio(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.championRewardRatio);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Unlike the fields around it, championRewardRatio is read from slot 2 as System.String. A Lua
	/// script sets it with text, for example model.championRewardRatio = "a", and reading it back
	/// gives a string rather than a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_championRewardRatio(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			// The declared type here sets which checkType overload runs, so this setter converts
			// slot 2 to a string, not an Int32.
			System.String v;
			checkType(l,2,out v);
			self.championRewardRatio=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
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
			Contest_modelData self=(Contest_modelData)checkSelf(l);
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
	/// guessChampionGoldRatio is an Int32 even though championRewardRatio is a string, so the two
	/// ratio-named fields reach Lua as different types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guessChampionGoldRatio(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.guessChampionGoldRatio);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guessChampionGoldRatio(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guessChampionGoldRatio=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// contestType is a plain Int32. For example, model.contestType = 2 stores 2, and reading it
	/// back gives 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guessGold(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.guessGold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guessGold(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guessGold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// loopTime, waitFightTime and embattleTime are each stored as given, with no range check in
	/// this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_loopTime(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.loopTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_loopTime(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.loopTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_waitFightTime(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.waitFightTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_waitFightTime(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.waitFightTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_embattleTime(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.embattleTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_embattleTime(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.embattleTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guessGoldRatio(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			pushValue(l,self.guessGoldRatio);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guessGoldRatio(IntPtr l) {
		try {
			Contest_modelData self=(Contest_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guessGoldRatio=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run on the Lua state before scripts touch Contest_modelData. getTypeTable opens the
	/// table by that name, and each addMember adds to it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Contest_modelData");
		// Read and Write are registered as methods and called with colon syntax, so the object is
		// slot 1.
		addMember(l,Read);
		addMember(l,Write);
		// Each property entry maps a Lua name to its getter and setter. true makes it an instance
		// member, reached through an object.
		addMember(l,"maxLoopCount",get_maxLoopCount,set_maxLoopCount,true);
		addMember(l,"guessTime",get_guessTime,set_guessTime,true);
		addMember(l,"guessCount",get_guessCount,set_guessCount,true);
		addMember(l,"championRewardLimitGold",get_championRewardLimitGold,set_championRewardLimitGold,true);
		// This is the one entry whose getter and setter carry a string rather than an Int32.
		addMember(l,"championRewardRatio",get_championRewardRatio,set_championRewardRatio,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"guessChampionGoldRatio",get_guessChampionGoldRatio,set_guessChampionGoldRatio,true);
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"guessGold",get_guessGold,set_guessGold,true);
		addMember(l,"loopTime",get_loopTime,set_loopTime,true);
		addMember(l,"waitFightTime",get_waitFightTime,set_waitFightTime,true);
		addMember(l,"embattleTime",get_embattleTime,set_embattleTime,true);
		addMember(l,"guessGoldRatio",get_guessGoldRatio,set_guessGoldRatio,true);
		// Runs last to finish the table built above. It sets constructor as the creation call and
		// gives DataBase as the base type, so members not bound here can be looked up through that
		// binding.
		createTypeMetatable(l,constructor, typeof(Contest_modelData),typeof(DataBase));
	}
}
