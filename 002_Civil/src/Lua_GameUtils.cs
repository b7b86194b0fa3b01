/*
 * Makes the static GameUtils helpers and shared static values callable from Lua through SLua. Each
 * _s callback reads its arguments from stack slots starting at 1, because no object precedes them.
 * It then calls the matching GameUtils method, pushes the result, and returns the number of values
 * pushed. The get_/set_ pairs read or overwrite static members of GameUtils directly, so a value a
 * script sets is the value C# code sees afterwards. reg attaches everything to the GameUtils table
 * as static members, and UnusedDepth gets no setter.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_GameUtils : LuaObject {
	/// <summary>
	/// Creates a GameUtils instance with the parameterless constructor and returns it as one Lua
	/// result. None of the other callbacks here uses an instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			GameUtils o;
			o=new GameUtils();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// As in every callback below, the catch turns a thrown exception into a Lua error
			// carrying the exception's full text. The exception may come from an argument
			// conversion or from inside GameUtils.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A script call GameUtils.GetIntNumber(a, b) puts a in slot 1 and b in slot 2. Both are
	/// converted to Int32 in that order before the call, and the single return value is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetIntNumber_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=GameUtils.GetIntNumber(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The argument is read into an Int64, so the C# side receives a long that can hold values past
	/// the Int32 range. GetRemindTime_s, GetStringDateTime_s and GetStringHourTime2_s also take
	/// their first argument this way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetDateByTime_s(IntPtr l) {
		try {
			System.Int64 a1;
			checkType(l,1,out a1);
			var ret=GameUtils.GetDateByTime(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Both arguments are Int32 here, as in GetStringHourTime_s below. GetStringDateTime_s and
	/// GetStringHourTime2_s instead pair an Int64 first argument with an Int32 second, so scripts
	/// must pass them in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetStringTime_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=GameUtils.GetStringTime(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetStringHourTime_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=GameUtils.GetStringHourTime(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 1 becomes the Int64 and slot 2 the Int32. Swapping them in a script still converts, but
	/// hands GameUtils the values in the wrong roles.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetStringDateTime_s(IntPtr l) {
		try {
			System.Int64 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=GameUtils.GetStringDateTime(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetStringHourTime2_s(IntPtr l) {
		try {
			System.Int64 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=GameUtils.GetStringHourTime2(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes a single Int64 from slot 1 and pushes one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetRemindTime_s(IntPtr l) {
		try {
			System.Int64 a1;
			checkType(l,1,out a1);
			var ret=GameUtils.GetRemindTime(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts one Int32 argument and pushes whatever GameUtils.GetBigChaneseNumber returns.
	/// GetBigSimpleChaneseNumber_s below has the same signature and flow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetBigChaneseNumber_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=GameUtils.GetBigChaneseNumber(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetBigSimpleChaneseNumber_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=GameUtils.GetBigSimpleChaneseNumber(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads two strings, in order, from slots 1 and 2 and passes them to GetAttribute in that same
	/// order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetAttribute_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=GameUtils.GetAttribute(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes no arguments, so nothing is read from the stack, and the value from NextUnusedDepth is
	/// pushed as the only result. It is exposed as a call, while UnusedDepth is a separate
	/// read-only property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int NextUnusedDepth_s(IntPtr l) {
		try {
			var ret=GameUtils.NextUnusedDepth();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes a UnityEngine.GameObject from slot 1 and an Int32 from slot 2. Returning 0 means the
	/// script receives no values from this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AdjustDepth_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			GameUtils.AdjustDepth(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Forwards one GameObject from slot 1 and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ResetShader_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			GameUtils.ResetShader(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 1 must convert to an Output_gotoData. The value returned by CheckOutputGotoOpen is
	/// pushed as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CheckOutputGotoOpen_s(IntPtr l) {
		try {
			Output_gotoData a1;
			checkType(l,1,out a1);
			var ret=GameUtils.CheckOutputGotoOpen(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 1 is converted to a LinkedList&lt;BroadcastVo&gt; and slot 2 to a Boolean. Whatever
	/// SortLinkedList returns is pushed back as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SortLinkedList_s(IntPtr l) {
		try {
			System.Collections.Generic.LinkedList<BroadcastVo> a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			var ret=GameUtils.SortLinkedList(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static getters take no object. They push the current value of the GameUtils static and
	/// return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gridWidth(IntPtr l) {
		try {
			pushValue(l,GameUtils.gridWidth);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static setters still read the new value from slot 2, not slot 1. Here it is converted to
	/// Single and stored on GameUtils, replacing the value for all code in the process that reads
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gridWidth(IntPtr l) {
		try {
			System.Single v;
			checkType(l,2,out v);
			GameUtils.gridWidth=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gridHeight(IntPtr l) {
		try {
			pushValue(l,GameUtils.gridHeight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gridHeight(IntPtr l) {
		try {
			System.Single v;
			checkType(l,2,out v);
			GameUtils.gridHeight=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_OpponnentLeaveScene(IntPtr l) {
		try {
			pushValue(l,GameUtils.OpponnentLeaveScene);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A script writing OpponnentLeaveScene changes the shared static directly, so the next C# read
	/// sees the script's Boolean. IsFighting below works the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_OpponnentLeaveScene(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GameUtils.OpponnentLeaveScene=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_IsFighting(IntPtr l) {
		try {
			pushValue(l,GameUtils.IsFighting);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_IsFighting(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			GameUtils.IsFighting=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Second2MillionSecond(IntPtr l) {
		try {
			pushValue(l,GameUtils.Second2MillionSecond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The time conversion values, such as Second2MillionSecond, are as writable from Lua as any
	/// other static here. The converted Int32 is stored as given, so assigning one changes it for
	/// every later reader in C# and Lua alike.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Second2MillionSecond(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Second2MillionSecond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Minute2Second(IntPtr l) {
		try {
			pushValue(l,GameUtils.Minute2Second);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Minute2Second(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Minute2Second=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Hour2Minute(IntPtr l) {
		try {
			pushValue(l,GameUtils.Hour2Minute);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Hour2Minute(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Hour2Minute=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Minute2MillionSecond(IntPtr l) {
		try {
			pushValue(l,GameUtils.Minute2MillionSecond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Minute2MillionSecond(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Minute2MillionSecond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Hour2MillionSecond(IntPtr l) {
		try {
			pushValue(l,GameUtils.Hour2MillionSecond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Hour2MillionSecond(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Hour2MillionSecond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Hour2Second(IntPtr l) {
		try {
			pushValue(l,GameUtils.Hour2Second);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Hour2Second(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Hour2Second=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Day2Minute(IntPtr l) {
		try {
			pushValue(l,GameUtils.Day2Minute);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Day2Minute(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Day2Minute=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Day2Second(IntPtr l) {
		try {
			pushValue(l,GameUtils.Day2Second);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Day2Second(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Day2Second=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Day2MillionSecond(IntPtr l) {
		try {
			pushValue(l,GameUtils.Day2MillionSecond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Day2MillionSecond(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.Day2MillionSecond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_VipLevelUpperLimit(IntPtr l) {
		try {
			pushValue(l,GameUtils.VipLevelUpperLimit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The upper-limit values follow the same Int32 get/set pattern. A script assignment replaces
	/// the static limit that GameUtils holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_VipLevelUpperLimit(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.VipLevelUpperLimit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GoldMineLevelUpperLimit(IntPtr l) {
		try {
			pushValue(l,GameUtils.GoldMineLevelUpperLimit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GoldMineLevelUpperLimit(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.GoldMineLevelUpperLimit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_EmailNumberUpperLimit(IntPtr l) {
		try {
			pushValue(l,GameUtils.EmailNumberUpperLimit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_EmailNumberUpperLimit(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			GameUtils.EmailNumberUpperLimit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Only a getter exists for UnusedDepth. It pushes the current static value and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_UnusedDepth(IntPtr l) {
		try {
			pushValue(l,GameUtils.UnusedDepth);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the GameUtils table, and the fifteen _s callbacks are added as plain
	/// functions. The false flag on each property registers it as static, so scripts reach it as
	/// GameUtils.gridWidth rather than through an instance.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"GameUtils");
		addMember(l,GetIntNumber_s);
		addMember(l,GetDateByTime_s);
		addMember(l,GetStringTime_s);
		addMember(l,GetStringHourTime_s);
		addMember(l,GetStringDateTime_s);
		addMember(l,GetStringHourTime2_s);
		addMember(l,GetRemindTime_s);
		addMember(l,GetBigChaneseNumber_s);
		addMember(l,GetBigSimpleChaneseNumber_s);
		addMember(l,GetAttribute_s);
		addMember(l,NextUnusedDepth_s);
		addMember(l,AdjustDepth_s);
		addMember(l,ResetShader_s);
		addMember(l,CheckOutputGotoOpen_s);
		addMember(l,SortLinkedList_s);
		addMember(l,"gridWidth",get_gridWidth,set_gridWidth,false);
		addMember(l,"gridHeight",get_gridHeight,set_gridHeight,false);
		addMember(l,"OpponnentLeaveScene",get_OpponnentLeaveScene,set_OpponnentLeaveScene,false);
		addMember(l,"IsFighting",get_IsFighting,set_IsFighting,false);
		addMember(l,"Second2MillionSecond",get_Second2MillionSecond,set_Second2MillionSecond,false);
		addMember(l,"Minute2Second",get_Minute2Second,set_Minute2Second,false);
		addMember(l,"Hour2Minute",get_Hour2Minute,set_Hour2Minute,false);
		addMember(l,"Minute2MillionSecond",get_Minute2MillionSecond,set_Minute2MillionSecond,false);
		addMember(l,"Hour2MillionSecond",get_Hour2MillionSecond,set_Hour2MillionSecond,false);
		addMember(l,"Hour2Second",get_Hour2Second,set_Hour2Second,false);
		addMember(l,"Day2Minute",get_Day2Minute,set_Day2Minute,false);
		addMember(l,"Day2Second",get_Day2Second,set_Day2Second,false);
		addMember(l,"Day2MillionSecond",get_Day2MillionSecond,set_Day2MillionSecond,false);
		addMember(l,"VipLevelUpperLimit",get_VipLevelUpperLimit,set_VipLevelUpperLimit,false);
		addMember(l,"GoldMineLevelUpperLimit",get_GoldMineLevelUpperLimit,set_GoldMineLevelUpperLimit,false);
		addMember(l,"EmailNumberUpperLimit",get_EmailNumberUpperLimit,set_EmailNumberUpperLimit,false);
		// Passing null in the setter position registers UnusedDepth with no write path from Lua.
		addMember(l,"UnusedDepth",get_UnusedDepth,null,false);
		// No parent type is passed here, unlike the data classes, so GameUtils is registered
		// without inheriting another registered type's members.
		createTypeMetatable(l,constructor, typeof(GameUtils));
	}
}
