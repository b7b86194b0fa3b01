/*
 * Exposes the fields of the C2006_GC_QUALIFYING_INFO message to Lua scripts through SLua, so
 * scripts can create the message, read each field and write back new values. Every accessor is a
 * static Lua C function that takes its arguments from the Lua stack held by l. Getters push one
 * value; setters read the new value from stack slot 2 and push nothing. Any .NET exception is
 * turned into a Lua error that carries the exception text. reg ties all accessors to one type
 * table and gives it the constructor and ProtocolBase as the parent type.
 */
using Net.Package;
using UnityEngine;
using System;
using LuaInterface;
 
/// <summary>
/// Holds no state: every member is static and works only on the Lua stack passed in.
/// </summary>
public class Lua_C2006_GC_QUALIFYING_INFO : SLua.LuaObject {
	public Lua_C2006_GC_QUALIFYING_INFO() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO o;
			o=new C2006_GC_QUALIFYING_INFO();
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
			pushValue(l,C2006_GC_QUALIFYING_INFO.CmdKey);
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
			// checkSelf takes the receiver object from stack slot 1 and casts it to the message
			// type.
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			// Return value 1 tells Lua that one result, the field value, was pushed.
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
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int16 v;
			// The new value sits in slot 2, after the receiver in slot 1. It is read as Int16
			// because status is declared with that width here.
			checkType(l,2,out v);
			self.status=v;
			// Return 0: a setter pushes no result back to Lua.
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
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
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
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int32 v;
			// score is read as Int32. rank, maxRankId, nextCwNum and curConWinNum below use the
			// same width.
			checkType(l,2,out v);
			self.score=v;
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
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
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
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxRankId(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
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
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxRankId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_woodCDTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			pushValue(l,self.woodCDTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_woodCDTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int64 v;
			// Time fields such as woodCDTime, woodResetTime, cwtbResetTime and cbResetTime are
			// read as Int64, not Int32.
			checkType(l,2,out v);
			self.woodCDTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_woodResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			pushValue(l,self.woodResetTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_woodResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.woodResetTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_woodList(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			// The whole listWood array is pushed as one value, not element by element.
			pushValue(l,self.woodList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_woodList(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			listWood[] v;
			// checkType turns the Lua argument into a listWood array. The assignment then replaces
			// the message's whole array with it.
			checkType(l,2,out v);
			self.woodList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cwtbResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			pushValue(l,self.cwtbResetTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cwtbResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.cwtbResetTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_nextCwNum(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			pushValue(l,self.nextCwNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_nextCwNum(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.nextCwNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cwtbList(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			// Pushes the listCwtb array held in cwtbList as a single value.
			pushValue(l,self.cwtbList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cwtbList(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			listCwtb[] v;
			// checkType turns the Lua argument into a listCwtb array, which replaces cwtbList as a
			// whole.
			checkType(l,2,out v);
			self.cwtbList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_curConWinNum(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			pushValue(l,self.curConWinNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_curConWinNum(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.curConWinNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_goldReset(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			pushValue(l,self.goldReset);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_goldReset(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.String v;
			// goldReset is the only text field, so here the argument is read as a String.
			checkType(l,2,out v);
			self.goldReset=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_goldList(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			pushValue(l,self.goldList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_goldList(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			listGold[] v;
			// checkType turns the Lua argument into a listGold array, which replaces goldList.
			checkType(l,2,out v);
			self.goldList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cbResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			pushValue(l,self.cbResetTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cbResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.cbResetTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cbResetList(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			// Pushes the listCbReset array held in cbResetList as one value.
			pushValue(l,self.cbResetList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cbResetList(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_INFO self=(C2006_GC_QUALIFYING_INFO)checkSelf(l);
			listCbReset[] v;
			// checkType turns the Lua argument into a listCbReset array, which replaces the whole
			// of cbResetList.
			checkType(l,2,out v);
			self.cbResetList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		// Opens the type table under this name. Every addMember call below adds to it, so they
		// must come after this call and before createTypeMetatable.
		getTypeTable(l,"C2006_GC_QUALIFYING_INFO");
		// CmdKey has a null setter, so it is read-only from Lua. The false flag marks it as a
		// member of the type, matching the static read in get_CmdKey.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// The true flag marks instance members: their accessors read the receiver through
		// checkSelf.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"score",get_score,set_score,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"maxRankId",get_maxRankId,set_maxRankId,true);
		addMember(l,"woodCDTime",get_woodCDTime,set_woodCDTime,true);
		addMember(l,"woodResetTime",get_woodResetTime,set_woodResetTime,true);
		addMember(l,"woodList",get_woodList,set_woodList,true);
		addMember(l,"cwtbResetTime",get_cwtbResetTime,set_cwtbResetTime,true);
		addMember(l,"nextCwNum",get_nextCwNum,set_nextCwNum,true);
		addMember(l,"cwtbList",get_cwtbList,set_cwtbList,true);
		addMember(l,"curConWinNum",get_curConWinNum,set_curConWinNum,true);
		addMember(l,"goldReset",get_goldReset,set_goldReset,true);
		addMember(l,"goldList",get_goldList,set_goldList,true);
		addMember(l,"cbResetTime",get_cbResetTime,set_cbResetTime,true);
		addMember(l,"cbResetList",get_cbResetList,set_cbResetList,true);
		// Finishes registration. It attaches the constructor, binds the table to the message type
		// and names ProtocolBase as the parent type.
		createTypeMetatable(l,constructor, typeof(C2006_GC_QUALIFYING_INFO),typeof(ProtocolBase));
	}
}
