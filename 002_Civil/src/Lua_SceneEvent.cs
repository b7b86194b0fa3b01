/*
 * Publishes SceneEvent's members to Lua as name-to-integer entries in an enum table. lua_pop then
 * removes that table from the stack.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SceneEvent : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"SceneEvent");
		addMember(l,(int)SceneEvent.seNull,"seNull");
		addMember(l,(int)SceneEvent.seCreate,"seCreate");
		addMember(l,(int)SceneEvent.seExit,"seExit");
		addMember(l,(int)SceneEvent.seDestory,"seDestory");
		addMember(l,(int)SceneEvent.seInto,"seInto");
		LuaDLL.lua_pop(l, 1);
	}
}
