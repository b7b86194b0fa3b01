/*
 * Binds C2076_GC_GET_CONTEST_ROOM_INFO to Lua. It provides a constructor, a static read-only
 * CmdKey, and read-write accessors for the room state: status, contestType, loopCount, roomIndex,
 * three Int64 times, guess counters, a reward flag and roomContesterList. Every instance accessor
 * recovers the message with checkSelf. A getter pushes one value and returns 1. A setter converts
 * stack slot 2 to the field's exact type and returns 0. reg wires every name between getTypeTable
 * and createTypeMetatable and sets ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2076_GC_GET_CONTEST_ROOM_INFO : LuaObject {
	/// <summary>
	/// Lua calls this as the constructor; the new message starts with default field values, and the
	/// single pushed object is what the return value of 1 reports.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO o;
			o=new C2076_GC_GET_CONTEST_ROOM_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is static, so this getter skips checkSelf and needs no message on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2076_GC_GET_CONTEST_ROOM_INFO.CmdKey);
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
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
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
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			// status is an Int16 field, so the Lua number is converted to a 16-bit integer; the
			// other numeric fields here use Int32 or Int64.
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
	static public int get_contestType(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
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
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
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
	static public int get_loopCount(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			pushValue(l,self.loopCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_loopCount(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			// loopCount is a plain Int32; nothing in this binding checks its range or relates it
			// to the other fields.
			System.Int32 v;
			checkType(l,2,out v);
			self.loopCount=v;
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
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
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
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_nextFightTime(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			pushValue(l,self.nextFightTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_nextFightTime(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			// nextFightTime is a 64-bit field, so the value is read as Int64; embattleEndTime and
			// guessEndTime below follow the same pattern.
			System.Int64 v;
			checkType(l,2,out v);
			self.nextFightTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_embattleEndTime(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			pushValue(l,self.embattleEndTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_embattleEndTime(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			// Same Int64 conversion as nextFightTime; no ordering between the three time fields is
			// enforced here.
			System.Int64 v;
			checkType(l,2,out v);
			self.embattleEndTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guessEndTime(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			pushValue(l,self.guessEndTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guessEndTime(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			// Each time field is set on its own, so a script that changes guessEndTime does not
			// move embattleEndTime or nextFightTime.
			System.Int64 v;
			checkType(l,2,out v);
			self.guessEndTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_leftGuessCount(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			pushValue(l,self.leftGuessCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_leftGuessCount(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			System.Int32 v;
			// leftGuessCount is an Int32, and any value that converts is stored, including zero or
			// a negative number.
			checkType(l,2,out v);
			self.leftGuessCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guessGoldReward(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			pushValue(l,self.guessGoldReward);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guessGoldReward(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			System.Int32 v;
			// guessGoldReward is stored as Int32 with no further check in this binding.
			checkType(l,2,out v);
			self.guessGoldReward=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isReceiveReward(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			pushValue(l,self.isReceiveReward);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isReceiveReward(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			System.Int32 v;
			// isReceiveReward is an Int32, so Lua code sets it with a number rather than a
			// boolean.
			checkType(l,2,out v);
			self.isReceiveReward=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_roomContesterList(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			// Pushes the listRoomContester array field as one value, so scripts see the whole list
			// through a single result.
			pushValue(l,self.roomContesterList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_roomContesterList(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ROOM_INFO self=(C2076_GC_GET_CONTEST_ROOM_INFO)checkSelf(l);
			// The Lua value is converted to a listRoomContester array as a whole and then replaces
			// the field; no element-by-element update is done, so a partial list replaces the full
			// one.
			listRoomContester[] v;
			checkType(l,2,out v);
			self.roomContesterList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// All members except CmdKey pass true as the instance flag and have both a getter and a
	/// setter. CmdKey has a null setter and false, so it is read-only and reached through the type.
	/// createTypeMetatable must come last so the members added above become part of the finished
	/// metatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_GC_GET_CONTEST_ROOM_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"loopCount",get_loopCount,set_loopCount,true);
		addMember(l,"roomIndex",get_roomIndex,set_roomIndex,true);
		addMember(l,"nextFightTime",get_nextFightTime,set_nextFightTime,true);
		addMember(l,"embattleEndTime",get_embattleEndTime,set_embattleEndTime,true);
		addMember(l,"guessEndTime",get_guessEndTime,set_guessEndTime,true);
		addMember(l,"leftGuessCount",get_leftGuessCount,set_leftGuessCount,true);
		addMember(l,"guessGoldReward",get_guessGoldReward,set_guessGoldReward,true);
		addMember(l,"isReceiveReward",get_isReceiveReward,set_isReceiveReward,true);
		addMember(l,"roomContesterList",get_roomContesterList,set_roomContesterList,true);
		createTypeMetatable(l,constructor, typeof(C2076_GC_GET_CONTEST_ROOM_INFO),typeof(Net.Package.ProtocolBase));
	}
}
