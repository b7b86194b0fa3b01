/*
 * Exposes listAddMission objects to Lua through SLua. reg builds a type table that maps three
 * field names to static getter and setter callbacks, then creates the metatable with the
 * constructor and Net.Package.ProtocolBase as the base type. Each callback finds the object at Lua
 * stack slot 1, and each setter reads its new value from slot 2. Every callback catches .NET
 * exceptions and raises them as Lua errors carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listAddMission : LuaObject {
	public Lua_listAddMission() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Builds a new object with default field values and pushes it, so the 1 returned tells
			// Lua one value comes back.
			listAddMission o = new listAddMission();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_missionId(IntPtr l) {
		try {
			listAddMission o = (listAddMission)checkSelf(l);
			pushValue(l, o.missionId);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_missionId(IntPtr l) {
		try {
			listAddMission o = (listAddMission)checkSelf(l);
			int v;
			// The value at stack slot 2 is converted to int before it is assigned; a setter pushes
			// nothing, so it returns 0.
			checkType(l, 2, out v);
			o.missionId = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_missionState(IntPtr l) {
		try {
			listAddMission o = (listAddMission)checkSelf(l);
			pushValue(l, o.missionState);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_missionState(IntPtr l) {
		try {
			listAddMission o = (listAddMission)checkSelf(l);
			byte v;
			// missionState is a byte, so the Lua number is read through the byte overload of
			// checkType instead of the int one.
			checkType(l, 2, out v);
			o.missionState = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_missionProgressList(IntPtr l) {
		try {
			listAddMission o = (listAddMission)checkSelf(l);
			pushValue(l, o.missionProgressList);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_missionProgressList(IntPtr l) {
		try {
			listAddMission o = (listAddMission)checkSelf(l);
			listMissionProgress[] v;
			// Reads the Lua value at slot 2 as a listMissionProgress array and stores it as the
			// field's new value.
			checkType(l, 2, out v);
			o.missionProgressList = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l, "listAddMission");
		addMember(l, "missionId", get_missionId, set_missionId, true);
		addMember(l, "missionState", get_missionState, set_missionState, true);
		addMember(l, "missionProgressList", get_missionProgressList, set_missionProgressList, true);
		// Runs after the addMember calls on the table opened by getTypeTable; passing ProtocolBase
		// names it as the base type of listAddMission for Lua.
		createTypeMetatable(l, constructor, typeof(listAddMission), typeof(Net.Package.ProtocolBase));
	}
}
