public enum BattleLineupEvent
{
    /// <summary>
    /// 选择将领的时候调用
    /// 可以得到本地生成的将领
    /// </summary>
    se_selected_strategos,

    /// <summary>
    /// TroopView 开始拖拽
    /// </summary>
    be_card_drag,
    // Keys the callers send and listen for under these names
    SelectedStrategosChange,
    BattlelineupSelectStrategos,
    CHANGE_STRATEGOS,
}
