using UnityEngine;

/// <summary>
/// 这种类型的物体 像djsl显示的时候 设置别的物体不可点击
/// </summary>
class DropFlyEffect : MonoBehaviour
{
    public int dropType;//0 表示复活魂石 1 表示怪物掉落的金币 2表示玩家杀死怪物获得的金币
    public int dropNum;

    /// <summary>
    /// Called by broadcast when the fly-in ends, and reports the drop type and amount as an award
    /// event.
    /// </summary>
    private void callback()
    {
        Messenger.Broadcast(BattleEvent.ADD_DROP_AWARD.ToString(), dropType, dropNum);
    }
}
