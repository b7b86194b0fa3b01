using com.j1.kofand.scene;
/// <summary>
/// Exported to Lua through SLua, so Lua scripts rely on these names and positions too.
/// </summary>
[CustomLuaClass]
public enum GameEvent
{
        ge_req_config,
        ge_config_loaded,
        ge_check_config,
        ge_scene_loaded,
        ge_effects_gc,
        ge_battle_start,
        ge_battle_end,
        ge_heart,
        ge_sys_props_notify,
        ge_sys_props_remote,
        ge_error_info_status,
        ge_error_info_string,
}
