/*
 * Binds C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017 to Lua with a constructor and read-write Int32
 * accessors for contestType and roomIndex. Getters and setters share one pattern: checkSelf
 * recovers the message from stack slot 1, and the value travels through pushValue or checkType.
 * reg registers both names as instance members and builds the metatable with ProtocolBase as
 * parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017 o;
			o=new C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017 self=(C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017)checkSelf(l);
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
			C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017 self=(C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the assigned value because slot 1 is the message object; a value that
			// cannot convert to Int32 throws, and the catch reports it as a Lua error.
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
	static public int get_roomIndex(IntPtr l) {
		try {
			C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017 self=(C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017)checkSelf(l);
			pushValue(l,self.roomIndex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_roomIndex(IntPtr l) {
		try {
			C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017 self=(C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.roomIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017");
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"roomIndex",get_roomIndex,set_roomIndex,true);
		createTypeMetatable(l,constructor, typeof(C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017),typeof(Net.Package.ProtocolBase));
	}
}
