using UnityEngine;

/// <summary>
/// 战斗: the battle's requests to the server and its replies that the rest of the battle does not
/// take itself. A fight starts with GC_FIGHT_INIT (the scene's map, script and sides go to
/// GlobalData.SceneVo), begins with GC_BEGIN_FIGHT (GameEvent.ENTER_BATTLE) and ends with
/// GC_PLAYER_RESULT_FIGHT (the rewards go to the output manager, BattleEvent.BATTLE_END carries
/// the result). Units attack, fire skills, use cards and pick up buffs through here. What the
/// server pushes for the fight's start (the cards in hand, the general's skills) is kept on the
/// player until both the scene and the server's init are done (GC_FIGHT_INIT_END,
/// GlobalData.CheckBattleInit); the rest goes to the HUD and the scene as it comes.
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
        NetService.Add(C2004_GC_FIGHT_INIT_END.CmdKey, GC_FIGHT_INIT_END);
        NetService.Add(C2004_GC_INIT_CARDS.CmdKey, GC_INIT_CARDS);
        NetService.Add(C2004_GC_ADD_CARDS.CmdKey, GC_ADD_CARDS);
        NetService.Add(C2004_GC_INIT_GENERAL.CmdKey, GC_INIT_GENERAL);
        NetService.Add(C2004_GC_UPDATE_PROVISION.CmdKey, GC_UPDATE_PROVISION);
        NetService.Add(C2004_GC_UPDATE_HP.CmdKey, GC_UPDATE_HP);
        NetService.Add(C2004_GC_CASE_CARD.CmdKey, GC_CASE_CARD);
        NetService.Add(C2004_GC_CASE_GENERAL.CmdKey, GC_CASE_GENERAL);
        NetService.Add(C2004_GC_CAN_TRIGGER_SKILL.CmdKey, GC_CAN_TRIGGER_SKILL);
        NetService.Add(C2004_GC_ENEMY_CARD.CmdKey, GC_ENEMY_CARD);
        NetService.Add(C2004_GC_ENEMY_SKILL.CmdKey, GC_ENEMY_SKILL);
        NetService.Add(C2004_GC_SURRENDER.CmdKey, GC_SURRENDER);
        NetService.Add(C2004_GC_BATTLE_WIN.CmdKey, GC_BATTLE_WIN);
        NetService.Add(C2004_GC_GUIDANCE_START.CmdKey, GC_GUIDANCE_START);
        NetService.Add(C2004_GC_GUIDANCE_END.CmdKey, GC_GUIDANCE_END);
        Messenger.AddListener<C2004_CG_CASE_CARD_1006>(BattleEvent.USE_CARD.ToString(), CG_CASE_CARD);
        Messenger.AddListener<C2004_CG_CASE_GENERAL_1008>(BattleEvent.USE_SKILL.ToString(), CG_CASE_GENERAL);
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

    private void CG_CASE_GENERAL(C2004_CG_CASE_GENERAL_1008 data)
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

    /// <summary>
    /// The server's init of the fight is done: once the scene is loaded too, what came before
    /// goes to the battle (be_battle_init).
    /// </summary>
    private void GC_FIGHT_INIT_END(object obj)
    {
        GlobalData.IsServerInited = true;
        GlobalData.CheckBattleInit();
    }

    private void GC_INIT_CARDS(object obj)
    {
        GlobalData.PlayerVo.initCardsData = obj;
    }

    private void GC_INIT_GENERAL(object obj)
    {
        GlobalData.PlayerVo.initGeneralData = obj;
    }

    private void GC_ADD_CARDS(object obj)
    {
        Messenger.Broadcast<C2004_GC_ADD_CARDS>(BattleEvent.ADD_FIGHT_CARD.ToString(), (C2004_GC_ADD_CARDS)obj);
    }

    private void GC_UPDATE_PROVISION(object obj)
    {
        C2004_GC_UPDATE_PROVISION data = (C2004_GC_UPDATE_PROVISION)obj;
        GlobalData.PlayerVo.Do_UpdateProvision(data.lastProvision, data.updateProvision);
        Messenger.Broadcast(BattleEvent.UPDATE_PROVISION.ToString(), data.lastProvision, data.updateProvision);
    }

    /// <summary>
    /// A unit's hit points: kept on the unit and shown on its blood bar.
    /// </summary>
    private void GC_UPDATE_HP(object obj)
    {
        C2004_GC_UPDATE_HP data = (C2004_GC_UPDATE_HP)obj;
        Puppet troop = SceneUtil.GetPlayer(data.visualId);
        if (troop == null)
        {
            return;
        }
        troop.VO.SetTroopHP(data.hp, data.maxHp);
        Messenger.Broadcast(BattleEvent.UPDATE_BLOODBAR.ToString(), troop.Viewer, data.hp, data.maxHp);
    }

    /// <summary>
    /// The card played comes back: used (status 0) or back to the hand.
    /// </summary>
    private void GC_CASE_CARD(object obj)
    {
        C2004_GC_CASE_CARD data = (C2004_GC_CASE_CARD)obj;
        Messenger.Broadcast(BattleEvent.UPDATE_PROP_CARD.ToString(), data.status, data.cardId);
    }

    private void GC_CASE_GENERAL(object obj)
    {
        C2004_GC_CASE_GENERAL data = (C2004_GC_CASE_GENERAL)obj;
        Messenger.Broadcast<int>(BattleEvent.USE_SKILL_REF.ToString(), data.generalSkillId);
    }

    /// <summary>
    /// A skill the unit may fire at its target next.
    /// </summary>
    private void GC_CAN_TRIGGER_SKILL(object obj)
    {
        fss.SaveSkill((C2004_GC_CAN_TRIGGER_SKILL)obj);
    }

    private void GC_ENEMY_CARD(object obj)
    {
        GlobalData.SceneVo.AddEnemyAction((C2004_GC_ENEMY_CARD)obj);
        Messenger.Broadcast(BattleEvent.ADD_ENEMY_CARD.ToString());
    }

    private void GC_ENEMY_SKILL(object obj)
    {
        GlobalData.SceneVo.AddEnemyAction((C2004_GC_ENEMY_SKILL)obj);
        Messenger.Broadcast(BattleEvent.ADD_ENEMY_SKILL.ToString());
    }

    /// <summary>
    /// A surrender or a win the server refuses shows its error; an accepted one ends with the
    /// fight's result.
    /// </summary>
    private void GC_SURRENDER(object obj)
    {
        Refused(((C2004_GC_SURRENDER)obj).status);
    }

    private void GC_BATTLE_WIN(object obj)
    {
        Refused(((C2004_GC_BATTLE_WIN)obj).status);
    }

    private static void Refused(short status)
    {
        if (status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
        }
    }

    /// <summary>
    /// The battle stands still while the server runs a step of the battle's tutorial.
    /// </summary>
    private void GC_GUIDANCE_START(object obj)
    {
        Messenger.Broadcast(BattleEvent.WAR_ONGUIDANCE_START.ToString());
        Messenger.Broadcast(BattleEvent.BATTLE_PAUSE.ToString());
    }

    private void GC_GUIDANCE_END(object obj)
    {
        Messenger.Broadcast(BattleEvent.BATTLE_RESUME.ToString());
    }

    private void GC_BEGIN_FIGHT(object obj)
    {
        GlobalData.IsBattleStart = true;
        Messenger.Broadcast(GameEvent.ENTER_BATTLE.ToString());
        Messenger.Broadcast(GameEvent.GAME_START.ToString());
    }

    private void GC_PLAYER_RESULT_FIGHT(object obj)
    {
        C2004_GC_PLAYER_RESULT_FIGHT data = (C2004_GC_PLAYER_RESULT_FIGHT)obj;
        GlobalData.OutputDataMng.SetBattleOutPutRewardData(data);
        GlobalData.SceneVo.GcPlayerResult = data;
        GlobalData.IsBattleEnd = true;
        Messenger.Broadcast<int>(BattleEvent.BATTLE_END.ToString(), data.winResult);
    }
}
