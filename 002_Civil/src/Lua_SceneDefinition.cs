/*
 * Publishes SceneDefinition to Lua as a table mapping each member name to its integer value, then
 * pops that table off the stack.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SceneDefinition : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"SceneDefinition");
		addMember(l,(int)SceneDefinition.sdNull,"sdNull");
		addMember(l,(int)SceneDefinition.sdBigMap,"sdBigMap");
		addMember(l,(int)SceneDefinition.sdBattle,"sdBattle");
		addMember(l,(int)SceneDefinition.sdLogin,"sdLogin");
		addMember(l,(int)SceneDefinition.sdHomestead,"sdHomestead");
		LuaDLL.lua_pop(l, 1);
	}
}
