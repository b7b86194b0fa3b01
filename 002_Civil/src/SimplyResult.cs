using UnityEngine;
using Assets.Scripts.Game;
using Client;
using GameData;
using StrategyData;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
///简易结果界面
public class SimplyResult : DialogBase
{
    /// <summary>
    /// battle快进间隔控制
    /// </summary>
    private int battleCounter = 0;
    protected override void init()
    {
        NetService.Add(NetConfig.PLAYER_BATTLE_RESULT_P2C, BattleResult);
    }

    protected virtual void BattleResult(int valeu)
    {
        //快速结束战斗
        FollowerNodeImp folowNode = (FollowerNodeImp)NodeController.instance.followNode;
        folowNode.GetFollowers[0].Pause(false);
    }
    void LateUpdate()
    {
#if UNITY_STANDALONE_WIN || UNITY_EDITOR
        if (Input.GetKey(KeyCode.Z))
        {
            //此处设置一个计数器，是为了控制快进播放战斗的速度，只有操作已经执行完了，这个计数开始自增
            ++battleCounter;
            //计数器自增后超过才允许出发快进动作
            if (battleCounter >= 10)
            {
                BattleManager.Instance.ModifyTimeScale();
                //时间到位后重制计数器
                battleCounter = 0;
            }
        }
        else if (Input.GetKeyUp(KeyCode.Z)) { BattleManager.Instance.RevertTimeScale(); }
#endif
    }
}
