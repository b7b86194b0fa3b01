using UnityEngine;

/// <summary>
/// 战斗: the battle's requests to the server and its replies that the rest of the battle does not
/// take itself. A fight starts with GC_FIGHT_INIT (the scene's map, script and sides go to
/// GlobalData.SceneVo), begins with GC_BEGIN_FIGHT (GameEvent.ENTER_BATTLE) and ends with
/// GC_PLAYER_RESULT_FIGHT (the rewards go to the output manager, BattleEvent.BATTLE_END carries
/// the result). Units attack, fire skills, use cards and pick up buffs through here.
/// </summary>
public class FightModel
{
    public static readonly FightModel Instance = new FightModel();

    private FightModel()
    {
    }

    /// <summary>
    /// The battle's simulator: what each unit may fire, dropped when the unit dies.
    /// </summary>
    public Simulator fss
    {
        get { return Simulator.Instance; }
    }

    public void Init()
    {
        NetService.Add(C2004_GC_FIGHT_INIT.CmdKey, GC_FIGHT_INIT);
        NetService.Add(C2004_GC_BEGIN_FIGHT.CmdKey, GC_BEGIN_FIGHT);
        NetService.Add(C2004_GC_PLAYER_RESULT_FIGHT.CmdKey, GC_PLAYER_RESULT_FIGHT);
        Messenger.AddListener<C2004_CG_CASE_CARD_1006>(BattleEvent.USE_CARD.ToString(), CG_CASE_CARD);
        Messenger.AddListener(BattleEvent.END_BATTLE.ToString(), CG_SURRENDER);
    }

    /// <summary>
    /// 握手: the client has loaded the battle and stands ready (GC_STAND_TO answers).
    /// </summary>
    public void ReqHandclasp()
    {
        NetService.Send(new C2004_CG_STAND_TO_1027());
    }

    /// <summary>
    /// The whole state of the battle going on, to restore it after a reconnect.
    /// </summary>
    public void CG_GET_BATTLE_INFO()
    {
        NetService.Send(new C2004_CG_GET_BATTLE_INFO_1068());
    }

    public void CG_BUFF_USE(int buffId)
    {
        NetService.Send(new C2004_CG_BUFF_USE_1063() { id = buffId });
    }

    public void CG_BATTLE_WIN()
    {
        NetService.Send(new C2004_CG_BATTLE_WIN_1056());
    }

    /// <summary>
    /// A normal attack; the server answers with GC_CASE_ATTACK, which the scene plays.
    /// Positions go to the server doubled, in (z, x) order.
    /// </summary>
    public void SendAttack(Puppet attacker, Puppet target)
    {
        Vector3 pos = attacker.Position;
        NetService.Send(new C2004_CG_CASE_ATTACK_1004() { attackId = attacker.Id, targetId = target.Id, dX = pos.z * 2, dY = pos.x * 2 });
    }

    public void SendSkill(Puppet attacker, Puppet target, C2004_GC_CAN_TRIGGER_SKILL skill)
    {
        NetService.Send(new C2004_CG_TRIGGER_SKILL_1053() { attackId = attacker.Id, targetId = target.Id, triggerSkillId = skill.triggerSkillId });
    }

    private void CG_CASE_CARD(C2004_CG_CASE_CARD_1006 data)
    {
        NetService.Send(data);
    }

    private void CG_SURRENDER()
    {
        NetService.Send(new C2004_CG_SURRENDER_1024());
    }

    private void GC_FIGHT_INIT(object obj)
    {
        C2004_GC_FIGHT_INIT data = (C2004_GC_FIGHT_INIT)obj;
        if (data.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), data.status);
            return;
        }
        GlobalData.SceneVo.ParseSceneInfo(data);
        GlobalData.IsBattleEnd = false;
        ApplicationGlobal.gameController.EnterScene(SceneDefinition.sdBattle, GlobalData.SceneVo.Config.name, GlobalData.SceneVo.IsPvpLoading ? LoadType.ltPvp : LoadType.ltNormal);
    }

    private void GC_BEGIN_FIGHT(object obj)
    {
        GlobalData.IsBattleStart = true;
        Messenger.Broadcast(GameEvent.ENTER_BATTLE.ToString());
    }

    private void GC_PLAYER_RESULT_FIGHT(object obj)
    {
        C2004_GC_PLAYER_RESULT_FIGHT data = (C2004_GC_PLAYER_RESULT_FIGHT)obj;
        GlobalData.OutputDataMng.SetBattleOutPutRewardData(data);
        GlobalData.IsBattleEnd = true;
        Messenger.Broadcast<int>(BattleEvent.BATTLE_END.ToString(), data.winResult);
    }
}
