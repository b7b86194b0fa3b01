/*
 * Makes C2006_GC_QUALIFYING_DATA objects usable from Lua through SLua. Each field has a getter and
 * setter pair: the pair finds the target object on the Lua stack, moves the value across, and
 * turns any .NET exception into a Lua error. reg must run once while the Lua state is being
 * prepared. It opens the type table, attaches the accessors under their Lua names, and then builds
 * the metatable with the constructor and ProtocolBase as parent. After that, scripts can create
 * the packet and read or write its fields.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds only static callbacks and keeps no state, so all data lives in the wrapped packet object
/// that Lua passes in.
/// </summary>
public class Lua_C2006_GC_QUALIFYING_DATA : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a function pointer
	/// under ahead-of-time compilation; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA o;
			o=new C2006_GC_QUALIFYING_DATA();
			// The new object becomes the single value Lua receives from the call, and the method
			// returns 1 because a Lua C function returns the count of values it leaves on the
			// stack.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error that carries the full exception text, so a failure
			// surfaces in the calling script; the return 0 after it only gives C# the int it
			// requires.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is read from the class rather than an instance, so this getter skips
			// checkSelf and never touches slot 1.
			pushValue(l,C2006_GC_QUALIFYING_DATA.CmdKey);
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
			// checkSelf takes the object in stack slot 1. If Lua passes another wrapped type, the
			// cast throws and the catch reports it to Lua.
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			System.Int16 v;
			// Slot 2 holds the value being assigned. It is read as the 16-bit type that status
			// uses, and the setter returns 0 because it pushes nothing back.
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
	static public int get_score(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			System.Int32 v;
			// If slot 2 can't be read as an Int32, the assignment below is never reached, so score
			// keeps its old value.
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
	static public int get_rank(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
	static public int get_woodCDTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			pushValue(l,self.woodCDTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_woodCDTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			System.Int64 v;
			// woodCDTime, woodResetTime, cwtbResetTime and cbResetTime are 64-bit, unlike the
			// 32-bit counters, so their setters read Int64; keep the type here matched to the
			// field's declared type.
			checkType(l,2,out v);
			self.woodCDTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_woodResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			pushValue(l,self.woodResetTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_woodResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_curConWinNum(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			pushValue(l,self.curConWinNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_curConWinNum(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_nextCwNum(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			pushValue(l,self.nextCwNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_nextCwNum(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cwtbResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			pushValue(l,self.cwtbResetTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cwtbResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cbResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
			pushValue(l,self.cbResetTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cbResetTime(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
			C2006_GC_QUALIFYING_DATA self=(C2006_GC_QUALIFYING_DATA)checkSelf(l);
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
	static public void reg(IntPtr l) {
		// addMember works on the table that getTypeTable leaves on the stack, so every addMember
		// call has to sit between this line and createTypeMetatable.
		getTypeTable(l,"C2006_GC_QUALIFYING_DATA");
		// A null setter with false registers CmdKey as a static, read-only member, so Lua has no
		// setter to call for it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// true marks an instance member reached through a packet object. The string is the name
		// scripts use, and adding a field means writing its get_/set_ pair plus one more line
		// here.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"score",get_score,set_score,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"woodCDTime",get_woodCDTime,set_woodCDTime,true);
		addMember(l,"woodResetTime",get_woodResetTime,set_woodResetTime,true);
		addMember(l,"curConWinNum",get_curConWinNum,set_curConWinNum,true);
		addMember(l,"nextCwNum",get_nextCwNum,set_nextCwNum,true);
		addMember(l,"cwtbResetTime",get_cwtbResetTime,set_cwtbResetTime,true);
		addMember(l,"cbResetTime",get_cbResetTime,set_cbResetTime,true);
		addMember(l,"id",get_id,set_id,true);
		// Passing ProtocolBase as the parent makes members registered for the base class visible
		// on these objects as well; constructor runs when Lua calls the type itself.
		createTypeMetatable(l,constructor, typeof(C2006_GC_QUALIFYING_DATA),typeof(Net.Package.ProtocolBase));
	}
}
