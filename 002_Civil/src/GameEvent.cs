/// <summary>
/// 主要用于场景控制器的事件
/// </summary>
public enum GameEvent : int
{
    /// <summary>
    /// Values start at 0 and follow declaration order; Lua_GameEvent exports them as ints, so
    /// reordering changes what Lua sees.
    /// </summary>
    ge_req_config = 0,          //请求更新配置表
    ge_config_loaded,           //配置表更新完成
    ge_check_config,
    ge_scene_loaded,            //场景加载完毕
    ge_effects_gc,              //内存清空

    ge_battle_start,
    ge_battle_end,              //战斗结束

    ge_heart,                   //心跳操作
    ge_sys_props_notify,        //系统信息提示
    ge_sys_props_remote,        //系统信息提示
    ge_error_info_status,       //连接服务器失败提示
    ge_error_info_string        //错误信息的输出界面，和服务器弹出的差不多
	
}
