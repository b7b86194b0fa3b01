namespace Civil.Const
{
    public enum ProduceType
    {
        /// <summary>
        /// Codes start at 1, unlike UseOutputType; Diamond is 1 here and Gold 2.
        /// </summary>
        Diamond = 1,                //奖励钻石
        Gold = 2,                   //奖励金钱
        GeneralSkillDebris = 3,     //将军技能碎片
        GeneralSkill = 4,           //将军技能
        General = 5,                //武将
        Prop = 6,                   //道具
        Card = 7,                   //卡牌
        Exp = 8,                    //经验
        CardSoul = 9,               //佣兵卡魂
        RMB = 10,                   //人民币
        Fatigue = 11,               //体力
    }
}
