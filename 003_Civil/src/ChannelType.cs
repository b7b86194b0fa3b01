public enum ChannelType
{
        /// <summary>
        /// default(ChannelType) is 0, ChanenelWorld, so ChannelNull must be assigned explicitly.
        /// </summary>
        ChannelNull = -1,// 频道不存在
        ChanenelWorld = 0,// 世界
        ChannelGang = 1,// 公会
        ChannelPrivate = 2,// 私聊
        ChannelSystem = 3, // 系统
        ChannelWarGod = 4, // 战神点将
        ChannelBackstage = 5, // 后台
        // Values the callers use that the type lacked
        TOTAL = 6,
        Max = 7,
}
