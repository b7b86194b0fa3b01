/*
 * Exposes the static SDKLogData reporting calls and its read-only constants to Lua scripts through
 * SLua. Each wrapper reads its arguments from the Lua stack by position, starting at slot 1
 * because there is no self object. It forwards them to SDKLogData and returns how many values it
 * pushed back. Any exception from an argument check or from the wrapped call becomes a Lua error
 * carrying the exception text. reg must run against a live Lua state before scripts can see these
 * members under the name SDKLogData.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SDKLogData : LuaObject {
	/// <summary>
	/// Builds a SDKLogData with no arguments and pushes it. The return of 1 tells Lua that one
	/// result is on the stack. It is wired up by createTypeMetatable at the end of reg, not as a
	/// named member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SDKLogData o;
			o=new SDKLogData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises the message as an error in the calling Lua code. A failing C# call
			// therefore surfaces there with its full exception text, including the stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// In SLua, a trailing _s on the method name makes addMember register it as a static member
	/// under the name without the suffix, so Lua calls SDKLogData.MissionStart(id).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int MissionStart_s(IntPtr l) {
		try {
			System.Int32 a1;
			// checkType throws if slot 1 is missing or cannot be read as an Int32, and the catch
			// below reports that to Lua.
			checkType(l,1,out a1);
			SDKLogData.MissionStart(a1);
			// Nothing is pushed, so the count returned to Lua is 0.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int MissionCompleted_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SDKLogData.MissionCompleted(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads an Int32 from slot 1 and a String from slot 2, in that order, to match
	/// SDKLogData.MissionFailed's parameters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int MissionFailed_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			SDKLogData.MissionFailed(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes four Int32 values from slots 1 to 4 and passes them positionally. A Lua call
	/// AddItem(1, 2, 3, 4) gives a1=1, a2=2, a3=3 and a4=4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddItem_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			System.Int32 a4;
			checkType(l,4,out a4);
			SDKLogData.AddItem(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same pattern as AddItem, but with three Int32 arguments from slots 1 to 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int UsetItem_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			SDKLogData.UsetItem(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// StageStart, StageCompleted and StageFailed share the same shape: an Int32 followed by a
	/// SDKLogStageType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int StageStart_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SDKLogStageType a2;
			// checkEnum reads slot 2 as a SDKLogStageType, so Lua passes the enum's numeric value.
			checkEnum(l,2,out a2);
			SDKLogData.StageStart(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int StageCompleted_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SDKLogStageType a2;
			checkEnum(l,2,out a2);
			SDKLogData.StageCompleted(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int StageFailed_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			SDKLogStageType a2;
			checkEnum(l,2,out a2);
			SDKLogData.StageFailed(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// ActStart, ActCompleted, ActFailed and ActCancel all take an Int32 in slot 1 and a String in
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ActStart_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			SDKLogData.ActStart(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ActCompleted_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			SDKLogData.ActCompleted(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ActFailed_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			SDKLogData.ActFailed(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ActCancel_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			SDKLogData.ActCancel(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads nothing from the stack, so any arguments Lua passes are ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CreateUser_s(IntPtr l) {
		try {
			SDKLogData.CreateUser();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes two Int32 values from slots 1 and 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Reward_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			SDKLogData.Reward(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The order here is String then Int32, the reverse of the Act calls. Swapping the arguments in
	/// Lua makes checkType throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int InteractSystemModel_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			SDKLogData.InteractSystemModel(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same String-then-Int32 order as InteractSystemModel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Chat_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			SDKLogData.Chat(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads one Int32 followed by two Strings from slots 1 to 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Error_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			SDKLogData.Error(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the current value of the static SDKLogData.RMB and returns 1. No self is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_RMB(IntPtr l) {
		try {
			pushValue(l,SDKLogData.RMB);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The four STATE_ getters below follow the same pattern, each pushing one static value of
	/// SDKLogData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_STATE_START(IntPtr l) {
		try {
			pushValue(l,SDKLogData.STATE_START);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_STATE_COMPLETED(IntPtr l) {
		try {
			pushValue(l,SDKLogData.STATE_COMPLETED);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_STATE_FAILED(IntPtr l) {
		try {
			pushValue(l,SDKLogData.STATE_FAILED);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_STATE_CANCEL(IntPtr l) {
		try {
			pushValue(l,SDKLogData.STATE_CANCEL);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table that the addMember calls fill. createTypeMetatable must come
	/// last to finish that table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SDKLogData");
		addMember(l,MissionStart_s);
		addMember(l,MissionCompleted_s);
		addMember(l,MissionFailed_s);
		addMember(l,AddItem_s);
		addMember(l,UsetItem_s);
		addMember(l,StageStart_s);
		addMember(l,StageCompleted_s);
		addMember(l,StageFailed_s);
		addMember(l,ActStart_s);
		addMember(l,ActCompleted_s);
		addMember(l,ActFailed_s);
		addMember(l,ActCancel_s);
		addMember(l,CreateUser_s);
		addMember(l,Reward_s);
		addMember(l,InteractSystemModel_s);
		addMember(l,Chat_s);
		addMember(l,Error_s);
		// A null setter with the false flag registers each of these as a static, read-only
		// property.
		addMember(l,"RMB",get_RMB,null,false);
		addMember(l,"STATE_START",get_STATE_START,null,false);
		addMember(l,"STATE_COMPLETED",get_STATE_COMPLETED,null,false);
		addMember(l,"STATE_FAILED",get_STATE_FAILED,null,false);
		addMember(l,"STATE_CANCEL",get_STATE_CANCEL,null,false);
		// Passing constructor makes SDKLogData constructible from Lua with no arguments.
		createTypeMetatable(l,constructor, typeof(SDKLogData));
	}
}
