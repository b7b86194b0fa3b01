/*
 * Publishes every GameEvent value to Lua as a named integer in an enum table, so Lua code can use
 * the same event numbers as C#.
 */
using System;
using LuaInterface;

public class Lua_GameEvent : SLua.LuaObject
{
    public static void reg(IntPtr l)
    {
        getEnumTable(l, "GameEvent");
        // Values start at 0 with ge_req_config and count up in declaration order.
        addMember(l, (int)GameEvent.ge_req_config, "ge_req_config");
        addMember(l, (int)GameEvent.ge_config_loaded, "ge_config_loaded");
        addMember(l, (int)GameEvent.ge_check_config, "ge_check_config");
        addMember(l, (int)GameEvent.ge_scene_loaded, "ge_scene_loaded");
        addMember(l, (int)GameEvent.ge_effects_gc, "ge_effects_gc");
        addMember(l, (int)GameEvent.ge_battle_start, "ge_battle_start");
        addMember(l, (int)GameEvent.ge_battle_end, "ge_battle_end");
        addMember(l, (int)GameEvent.ge_heart, "ge_heart");
        addMember(l, (int)GameEvent.ge_sys_props_notify, "ge_sys_props_notify");
        addMember(l, (int)GameEvent.ge_sys_props_remote, "ge_sys_props_remote");
        addMember(l, (int)GameEvent.ge_error_info_status, "ge_error_info_status");
        addMember(l, (int)GameEvent.ge_error_info_string, "ge_error_info_string");
        // getEnumTable leaves the table on the stack, and popping it keeps the Lua stack balanced
        // when reg returns.
        LuaDLL.lua_pop(l, 1);
    }
}
