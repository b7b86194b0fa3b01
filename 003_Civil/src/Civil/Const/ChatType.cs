namespace Civil.Const
{
    /// <summary>
    /// 聊天类型，依据服务器定义的Byte
    /// </summary>
    public enum ChatType
    {
        /// <summary>
        /// Implicit values 0 to 3 must match the server's byte codes.
        /// </summary>
        CHAT_COUNTRY,           //国家
        CHAT_SOCIETY,			//帮会
        CHAT_SYSTEM,			//系统
        CHAT_PRIVATE,			//私聊
    }
}
