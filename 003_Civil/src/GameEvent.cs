/// <summary>
/// Game-wide events for config loading, scene loads, battle start and end, errors and panel
/// closing, numbered 0 to 28 by position, with GAME_START, the first caller key, at 12. Because the
/// enum is marked CustomLuaClass, it is also exposed to Lua-side code, so reordering members
/// changes the numbers that side sees too.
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
        // Keys the callers send and listen for under these names
        GAME_START,
        UI_BATTLE_START,
        BATTLE_SCENE_PAUSE,
        HIDE_FORM,
        ADD_POOL,
        EFFECT_RETURN,
        ENTER_BATTLE,
        Loading_Battle_Scene_Done,
        OnLoadComplate,
        ERROR_CONTENT,
        ERROR_NUM,
        ExitFightScene,
        FINISH_BATTLE,
        GAME_CITY_CHALLENGE_EXIT,
        LOADING_COMPLETE,
        MODULE_DISPOSE,
        PANEL_COLSE,
}
