/*
 * Registers the AlertEvent enum in Lua as a table of five names mapped to 0 through 4, then pops
 * that table off the stack.
 */
using System;

public class Lua_AlertEvent : SLua.LuaObject
{
	public Lua_AlertEvent()
	{
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getEnumTable(l, "AlertEvent");
		SLua.LuaObject.addMember(l,0,"alert_msg");
		SLua.LuaObject.addMember(l,1,"alert_yn");
		SLua.LuaObject.addMember(l,2,"alert_error");
		SLua.LuaObject.addMember(l,3,"alert_Tip");
		SLua.LuaObject.addMember(l,4,"alert_errorcode");
		LuaInterface.LuaDLL.lua_pop(l, 1);
	}
}
