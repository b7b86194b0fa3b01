/*
 * Publishes LoadType to Lua as a table that maps names to integer values.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LoadType : LuaObject {
	static public void reg(IntPtr l) {
		getEnumTable(l,"LoadType");
		addMember(l,(int)LoadType.ltNormal,"ltNormal");
		addMember(l,(int)LoadType.ltPvp,"ltPvp");
		LuaDLL.lua_pop(l, 1);
	}
}
