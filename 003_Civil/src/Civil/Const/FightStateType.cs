namespace Civil.Const
{
    /*
     *  战斗专用状态类型，只作为客户端战斗系统使用，
     *  与服务器的状态定义不同，请不要混淆。
     */
    public enum FightStateType
    {
        /// <summary>
        /// Single-bit values combined with |; no member uses 64, so RegainHP 128 follows RETREAT
        /// 32.
        /// </summary>
        STEALTH = 1,            //隐身
        DINGSHEN = 2,           //定身
        DIZZINESS = 4,          //眩晕
        FEAR = 8,               //恐惧
        DIESIGN = 16,           //死印
        RETREAT = 32,           //完成95%的部队已经撤离战场        
        RegainHP = 128,         //回复HP
        ReduceHP = 256,         //减少HP
        AddATK = 512,           //增加ATK
        ReduceATK = 1024,       //减少ATK
        AddMoveSpeed = 2048,     //加速度
        ReduceMoveSpeed = 4096,  //减速度
    }
}
