/// <summary>
/// 战神副本 (the war-god dungeon, protocol 2068): sends its requests, keeps the top info in
/// GlobalData.CruciataGodDataMng and hands each reply and push to the screens (CruciataShadowEvent).
/// A reply with an error status has its error shown (Game listens) and goes no further.
/// </summary>
public class CruciataShadowModel
{
    /// <summary>
    /// Private so that Instance is the only object; Init has to run before any of the GC_ handlers
    /// below can receive a reply.
    /// </summary>
    private CruciataShadowModel()
    {
    }

    /// <summary>
    /// Created when the class is first used; callers reach every request and the registered
    /// handlers through this one instance.
    /// </summary>
    public static readonly CruciataShadowModel Instance = new CruciataShadowModel();

    /// <summary>
    /// Ties each reply and push message to its handler by CmdKey. The four PUSH messages have no
    /// CG_ sender in this class; the other nine have a CG_ sender of the same name here.
    /// </summary>
    public void Init()
    {
        NetService.Add(C2068_GC_GET_WAR_TOP_INFO.CmdKey, GC_GET_WAR_TOP_INFO);
        NetService.Add(C2068_GC_WAR_GOD_BUY_TOKEN.CmdKey, GC_WAR_GOD_BUY_TOKEN);
        NetService.Add(C2068_GC_WAR_GOD_GET_HELP_BOX.CmdKey, GC_WAR_GOD_GET_HELP_BOX);
        NetService.Add(C2068_GC_WAR_GOD_BUY_DUNGEON.CmdKey, GC_WAR_GOD_BUY_DUNGEON);
        NetService.Add(C2068_GC_WAR_GOD_FIGHT.CmdKey, GC_WAR_GOD_FIGHT);
        NetService.Add(C2068_GC_WAR_GOD_SWEEP.CmdKey, GC_WAR_GOD_SWEEP);
        NetService.Add(C2068_GC_WAR_GOD_SEEK_HELP.CmdKey, GC_WAR_GOD_SEEK_HELP);
        NetService.Add(C2068_GC_WAR_GOD_GET_DUNGEON_BOX.CmdKey, GC_WAR_GOD_GET_DUNGEON_BOX);
        NetService.Add(C2068_GC_WAR_GOD_HELP.CmdKey, GC_WAR_GOD_HELP);
        NetService.Add(C2068_GC_WAR_GOD_PUSH_HELP.CmdKey, GC_WAR_GOD_PUSH_HELP);
        NetService.Add(C2068_GC_WAR_GOD_PUSH_HELP_RESULT.CmdKey, GC_WAR_GOD_PUSH_HELP_RESULT);
        NetService.Add(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK.CmdKey, GC_WAR_GOD_PUSH_DUNGEON_UNLOCK);
        NetService.Add(C2068_GC_WAR_GOD_PUSH_LOG.CmdKey, GC_WAR_GOD_PUSH_LOG);
    }

    /// <summary>
    /// Returns true when the handler should stop. A kSuccess status returns false silently; any
    /// other status is broadcast as ERROR_NUM first, so every handler that calls this shows the
    /// error without code of its own.
    /// </summary>
    private bool Failed(short status)
    {
        if (status == ErrorCode.kSuccess)
        {
            return false;
        }
        Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
        return true;
    }

    public void CG_GET_WAR_TOP_INFO()
    {
        NetService.Send(new C2068_CG_GET_WAR_TOP_INFO_1001());
    }

    /// <summary>
    /// The manager is filled before the broadcast, so ON_INIT_MAIN_INTERFACE listeners can read
    /// either the manager or the raw reply passed with the event.
    /// </summary>
    private void GC_GET_WAR_TOP_INFO(object obj)
    {
        C2068_GC_GET_WAR_TOP_INFO data = (C2068_GC_GET_WAR_TOP_INFO)obj;
        if (Failed(data.status)) return;
        GlobalData.CruciataGodDataMng.GetWarGodData(data);
        Messenger.Broadcast<C2068_GC_GET_WAR_TOP_INFO>(CruciataShadowEvent.ON_INIT_MAIN_INTERFACE.ToString(), data);
    }

    /// <summary>
    /// Buys tokens at the price row id (the screen checks the diamonds).
    /// </summary>
    public void CG_WAR_GOD_BUY_TOKEN(int id)
    {
        NetService.Send(new C2068_CG_WAR_GOD_BUY_TOKEN_1003 { id = id });
    }

    /// <summary>
    /// Unlike the top info, this reply is not kept in CruciataGodDataMng; only listeners of
    /// WAR_GOD_BUY_TOKEN, which get the whole reply, see it.
    /// </summary>
    private void GC_WAR_GOD_BUY_TOKEN(object obj)
    {
        C2068_GC_WAR_GOD_BUY_TOKEN data = (C2068_GC_WAR_GOD_BUY_TOKEN)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast<C2068_GC_WAR_GOD_BUY_TOKEN>(CruciataShadowEvent.WAR_GOD_BUY_TOKEN.ToString(), data);
    }

    /// <summary>
    /// Takes the chest earned by helping others.
    /// </summary>
    public void CG_WAR_GOD_GET_HELP_BOX()
    {
        NetService.Send(new C2068_CG_WAR_GOD_GET_HELP_BOX_1005());
    }

    private void GC_WAR_GOD_GET_HELP_BOX(object obj)
    {
        C2068_GC_WAR_GOD_GET_HELP_BOX data = (C2068_GC_WAR_GOD_GET_HELP_BOX)obj;
        if (Failed(data.status)) return;
        // Only the helpBoxIsGet field travels with the event, as an int, rather than the whole
        // reply.
        Messenger.Broadcast<int>(CruciataShadowEvent.ON_GC_WAR_GOD_GET_HELP_BOX.ToString(), data.helpBoxIsGet);
    }

    /// <summary>
    /// Buys more fights in a dungeon.
    /// </summary>
    public void CG_WAR_GOD_BUY_DUNGEON(int dungeonId)
    {
        NetService.Send(new C2068_CG_WAR_GOD_BUY_DUNGEON_1007 { dungeonId = dungeonId });
    }

    private void GC_WAR_GOD_BUY_DUNGEON(object obj)
    {
        C2068_GC_WAR_GOD_BUY_DUNGEON data = (C2068_GC_WAR_GOD_BUY_DUNGEON)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast<C2068_GC_WAR_GOD_BUY_DUNGEON>(CruciataShadowEvent.ON_GC_WAR_GOD_BUY_DUNGEON.ToString(), data);
    }

    /// <summary>
    /// Fights a dungeon; the battle itself comes with the fight protocol's pushes.
    /// </summary>
    public void CG_WAR_GOD_FIGHT(int dungeonId)
    {
        // Set before sending so the dungeon id is already known when the reply and the fight
        // pushes arrive; only a failed reply clears it here.
        GlobalData.CruciataGodDataMng.inBattleId = dungeonId;
        NetService.Send(new C2068_CG_WAR_GOD_FIGHT_1009 { dungeonId = dungeonId });
    }

    private void GC_WAR_GOD_FIGHT(object obj)
    {
        C2068_GC_WAR_GOD_FIGHT data = (C2068_GC_WAR_GOD_FIGHT)obj;
        // On success nothing is broadcast: the battle is left to the fight pushes, and inBattleId
        // keeps the dungeon id.
        if (Failed(data.status))
        {
            // Reset to 0 so that a refused fight does not leave the dungeon marked as in battle.
            GlobalData.CruciataGodDataMng.inBattleId = 0;
        }
    }

    public void CG_WAR_GOD_SWEEP(int dungeonId)
    {
        // Sends only the dungeon id; the result arrives with GC_WAR_GOD_SWEEP, which forwards the
        // whole reply.
        NetService.Send(new C2068_CG_WAR_GOD_SWEEP_1011 { dungeonId = dungeonId });
    }

    private void GC_WAR_GOD_SWEEP(object obj)
    {
        C2068_GC_WAR_GOD_SWEEP data = (C2068_GC_WAR_GOD_SWEEP)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast<C2068_GC_WAR_GOD_SWEEP>(CruciataShadowEvent.ON_GC_WAR_GOD_SWEEP.ToString(), data);
    }

    /// <summary>
    /// Asks the player's friends for help with a dungeon.
    /// </summary>
    public void CG_WAR_GOD_SEEK_HELP(int dungeonId)
    {
        NetService.Send(new C2068_CG_WAR_GOD_SEEK_HELP_1013 { dungeonId = dungeonId });
    }

    private void GC_WAR_GOD_SEEK_HELP(object obj)
    {
        C2068_GC_WAR_GOD_SEEK_HELP data = (C2068_GC_WAR_GOD_SEEK_HELP)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast<C2068_GC_WAR_GOD_SEEK_HELP>(CruciataShadowEvent.ON_GC_WAR_GOD_SEEK_HELP.ToString(), data);
    }

    public void CG_WAR_GOD_GET_DUNGEON_BOX(int dungeonId)
    {
        NetService.Send(new C2068_CG_WAR_GOD_GET_DUNGEON_BOX_1015 { dungeonId = dungeonId });
    }

    private void GC_WAR_GOD_GET_DUNGEON_BOX(object obj)
    {
        C2068_GC_WAR_GOD_GET_DUNGEON_BOX data = (C2068_GC_WAR_GOD_GET_DUNGEON_BOX)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast<C2068_GC_WAR_GOD_GET_DUNGEON_BOX>(CruciataShadowEvent.ON_GC_WAR_GOD_GET_DUNGEON_BOX.ToString(), data);
    }

    /// <summary>
    /// Answers another player's call for help (the log entry's id).
    /// </summary>
    public void CG_WAR_GOD_HELP(int id)
    {
        NetService.Send(new C2068_CG_WAR_GOD_HELP_1017 { id = id });
    }

    private void GC_WAR_GOD_HELP(object obj)
    {
        C2068_GC_WAR_GOD_HELP data = (C2068_GC_WAR_GOD_HELP)obj;
        // The result is not checked: a refused help shows its error, and a successful one sends no
        // event at all.
        Failed(data.status);
    }

    /// <summary>
    /// Pushes come unasked but still carry a status, and a non-zero one is shown as an error, as
    /// with a reply.
    /// </summary>
    private void GC_WAR_GOD_PUSH_HELP(object obj)
    {
        C2068_GC_WAR_GOD_PUSH_HELP data = (C2068_GC_WAR_GOD_PUSH_HELP)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast<C2068_GC_WAR_GOD_PUSH_HELP>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_HELP.ToString(), data);
    }

    private void GC_WAR_GOD_PUSH_HELP_RESULT(object obj)
    {
        C2068_GC_WAR_GOD_PUSH_HELP_RESULT data = (C2068_GC_WAR_GOD_PUSH_HELP_RESULT)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast<C2068_GC_WAR_GOD_PUSH_HELP_RESULT>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_HELP_RESULT.ToString(), data);
    }

    /// <summary>
    /// A dungeon opened: told to the open window, else kept for it to show when it opens.
    /// </summary>
    private void GC_WAR_GOD_PUSH_DUNGEON_UNLOCK(object obj)
    {
        C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK data = (C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)obj;
        if (Failed(data.status)) return;
        // isOpenCurView picks the path: an open window gets the event now, otherwise the reply
        // waits in nextOpenDungeon.
        if (GlobalData.CruciataGodDataMng.isOpenCurView)
        {
            Messenger.Broadcast<C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK.ToString(), data);
        }
        else
        {
            // A single slot: a second unlock that arrives while the window is closed replaces the
            // first, so only the latest is kept for the window.
            GlobalData.CruciataGodDataMng.nextOpenDungeon = data;
        }
    }

    private void GC_WAR_GOD_PUSH_LOG(object obj)
    {
        C2068_GC_WAR_GOD_PUSH_LOG data = (C2068_GC_WAR_GOD_PUSH_LOG)obj;
        // The log entry goes straight to listeners and is not stored, so entries pushed while
        // nothing listens are not kept here.
        if (Failed(data.status)) return;
        Messenger.Broadcast<C2068_GC_WAR_GOD_PUSH_LOG>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_LOG.ToString(), data);
    }
}
