using UnityEngine;

/// <summary>
/// Singleton that sends the player's own requests (module 2001: login, icon, name, stamina,
/// function status, another player's details) and stores the 2001 replies and pushes in
/// GlobalData before broadcasting the events the screens listen for.
/// </summary>
public class PlayerModel
{
    private PlayerModel()
    {
    }

    public static readonly PlayerModel Instance = new PlayerModel();

    /// <summary>
    /// True from the login request until the player logs out, so a second press does not send the
    /// login twice.
    /// </summary>
    public bool isRequest;

    public void Init()
    {
        NetService.Add(20010103, GC_PLAYER);
        NetService.Add(20010105, GC_CREATE);
        NetService.Add(20010107, GC_DELETE);
        NetService.Add(20010109, GC_LOGIN);
        NetService.Add(20010111, GC_UPDATE_GOLD);
        NetService.Add(20010112, GC_UPDATE_DIAMOND);
        NetService.Add(20010113, GC_BASIS);
        NetService.Add(20010117, GC_UPDATE_RATION);
        NetService.Add(20010120, GC_PLAYER_UPDATE_ICON);
        NetService.Add(20010122, GC_PLAYER_UPDATE_NAME);
        NetService.Add(20010125, GC_PLAYER_SYSTEM_ATTR);
        NetService.Add(20010127, GC_BUY_RATIONS);
        NetService.Add(20010139, GC_PLAYER_INFO);
        NetService.Add(20010140, GC_PUSH_SWORD);
        NetService.Add(20010146, GC_GET_FUNCTION_STATUS);
        NetService.Add(20010154, GC_GET_RATION_CD);
        NetService.Add(20010158, GC_GET_PLAYER_INFO);
        NetService.Add(20010162, GC_PUSH_MEREG_NAME);

        // SysProps asks for the system attributes through this event when its cache is empty.
        Messenger.AddListener(GameEvent.ge_sys_props_remote.ToString(), CG_PLAYER_SYSTEM_ATTR);
    }

    /// <summary>
    /// A non-zero status is shown as the error text (Game listens) and the reply is dropped.
    /// </summary>
    private bool Failed(short status)
    {
        if (status == 0)
        {
            return false;
        }
        Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
        return true;
    }

    #region 登录
    /// <summary>
    /// Authenticates with the game server chosen on the server list, using the SDK's sign-in.
    /// </summary>
    public void AuthGameServerSelect()
    {
        C2001_CG_PLATFORM_AUTH_200 vo = new C2001_CG_PLATFORM_AUTH_200();
        vo.platform = GlobalData.LoginVo.Platform;
        vo.auth_key = GlobalData.LoginVo.AuthKey;
        vo.serverId = GlobalData.LoginVo.LastServerId;
        NetService.Send(vo);
    }

    public void CreateRole(string roleName, byte country, byte icon, byte sex)
    {
        C2001_CG_CREATE_104 vo = new C2001_CG_CREATE_104();
        vo.playerName = roleName;
        vo.country = country;
        vo.icon = icon;
        vo.sex = sex;
        NetService.Send(vo);
    }

    public void DeleteRole(long roleId)
    {
        C2001_CG_DELETE_106 vo = new C2001_CG_DELETE_106();
        vo.playerId = roleId;
        NetService.Send(vo);
    }

    /// <summary>
    /// Logs the role in. The login request carries only the role id; the server id is the one
    /// authenticated with.
    /// </summary>
    public void SelectARoleAndRequestEnterGame(long roleId, long serverId)
    {
        if (isRequest)
        {
            return;
        }
        isRequest = true;
        C2001_CG_LOGIN_108 vo = new C2001_CG_LOGIN_108();
        vo.playerId = roleId;
        NetService.Send(vo);
    }

    private void GC_PLAYER(object val)
    {
        C2001_GC_PLAYER vo = val as C2001_GC_PLAYER;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.LogingameVo.Role = GlobalData.LogingameVo.SetRoles(vo);
    }

    private void GC_CREATE(object val)
    {
        C2001_GC_CREATE vo = val as C2001_GC_CREATE;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.LogingameVo.CreatRoles(vo);
    }

    private void GC_DELETE(object val)
    {
        C2001_GC_DELETE vo = val as C2001_GC_DELETE;
        if (Failed(vo.status))
        {
            return;
        }
        if (GlobalData.LogingameVo.Role != null && GlobalData.LogingameVo.Role.playerId == vo.playerId)
        {
            GlobalData.LogingameVo.Role = null;
        }
    }

    /// <summary>
    /// A refused login may be sent again; an accepted one hands the server's clock to TimeManager.
    /// </summary>
    private void GC_LOGIN(object val)
    {
        C2001_GC_LOGIN vo = val as C2001_GC_LOGIN;
        if (Failed(vo.status))
        {
            isRequest = false;
            return;
        }
        Messenger.Broadcast<C2001_GC_LOGIN>(GeneralEvent.enter_game_succ_with_data.ToString(), vo);
    }
    #endregion

    #region 货币 体力
    /// <summary>
    /// The new gold total. While a screen has asked for step growth (GoldenTouchPanel) the top bars
    /// count up to it once; otherwise they show it at once.
    /// </summary>
    private void GC_UPDATE_GOLD(object val)
    {
        C2001_GC_UPDATE_GOLD vo = val as C2001_GC_UPDATE_GOLD;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.gold = vo.gold;
        if (GlobalData.PlayerVo.isGoldGrowthByStep)
        {
            GlobalData.PlayerVo.isGoldGrowthByStep = false;
            Messenger.Broadcast<int>(PlayerEvent.GOLD_UPDATE_TWEEN.ToString(), vo.gold);
            Messenger.Broadcast<int>(PlayerEvent.Player_Gold_Tween_Change.ToString(), vo.gold);
        }
        else
        {
            Messenger.Broadcast<int>(PlayerEvent.GOLD_UPDATE.ToString(), vo.gold);
            Messenger.Broadcast<int>(PlayerEvent.Player_Gold_Change.ToString(), vo.gold);
        }
    }

    /// <summary>
    /// The new diamond total, shown as the gold one (ShopPanel asks for step growth).
    /// </summary>
    private void GC_UPDATE_DIAMOND(object val)
    {
        C2001_GC_UPDATE_DIAMOND vo = val as C2001_GC_UPDATE_DIAMOND;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.diamond = vo.diamond;
        if (GlobalData.PlayerVo.isDiamondGrowthByStep)
        {
            GlobalData.PlayerVo.isDiamondGrowthByStep = false;
            Messenger.Broadcast<int>(PlayerEvent.DIAMOND_UPDATE_TWEEN.ToString(), vo.diamond);
            Messenger.Broadcast<int>(PlayerEvent.Player_Diamond_Tween_Change.ToString(), vo.diamond);
        }
        else
        {
            Messenger.Broadcast<int>(PlayerEvent.DIAMOND_UPDATE.ToString(), vo.diamond);
            Messenger.Broadcast<int>(PlayerEvent.Player_Diamond_Change.ToString(), vo.diamond);
        }
    }

    private void GC_BASIS(object val)
    {
        C2001_GC_BASIS vo = val as C2001_GC_BASIS;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.Basis = vo.basis;
        Messenger.Broadcast(PlayerEvent.DAN_GRADING_CHANGE.ToString());
    }

    /// <summary>
    /// Stamina now and at most. A point recovered with time (isRecover 1) also moves TimeManager's
    /// next recovery one gap later.
    /// </summary>
    private void GC_UPDATE_RATION(object val)
    {
        C2001_GC_UPDATE_RATION vo = val as C2001_GC_UPDATE_RATION;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.CurrPower = vo.ration;
        GlobalData.PlayerVo.MaxPower = vo.max_ration;
        if (vo.isRecover == 1)
        {
            Messenger.Broadcast(PlayerEvent.pe_update_power.ToString(), vo.ration, vo.max_ration, vo.update);
        }
        if (GlobalData.PlayerVo.isPowerGrowthByStep)
        {
            GlobalData.PlayerVo.isPowerGrowthByStep = false;
            Messenger.Broadcast(PlayerEvent.POWER_UPDATE_TWEEN.ToString(), vo.ration, vo.max_ration, vo.update);
        }
        else
        {
            Messenger.Broadcast(PlayerEvent.POWER_UPDATE.ToString(), vo.ration, vo.max_ration, vo.update);
        }
    }

    /// <summary>
    /// Buys stamina with diamonds (ConsumeUtil has checked the balance); the server pushes the new
    /// stamina and diamonds, then this reply with the purchases left.
    /// </summary>
    public void CG_BUY_RATIONS()
    {
        NetService.Send(new C2001_CG_BUY_RATIONS_126());
    }

    private void GC_BUY_RATIONS(object val)
    {
        C2001_GC_BUY_RATIONS vo = val as C2001_GC_BUY_RATIONS;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.RemainingPurchaseFatigueTime = vo.times;
        GlobalData.PlayerVo.TotalPurchaseFatigueTime = vo.total_times;
        Messenger.Broadcast(PlayerInformationEvent.REFRESH_PLAYER_INFO.ToString());
    }

    /// <summary>
    /// The purchases left, pushed when the daily count resets.
    /// </summary>
    private void GC_PLAYER_INFO(object val)
    {
        C2001_GC_PLAYER_INFO vo = val as C2001_GC_PLAYER_INFO;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.RemainingPurchaseFatigueTime = vo.buyRationTimes;
    }

    public void CG_GET_RATION_CD()
    {
        NetService.Send(new C2001_CG_GET_RATION_CD_153());
    }

    /// <summary>
    /// When the next stamina point comes, for the stamina tooltip's countdown.
    /// </summary>
    private void GC_GET_RATION_CD(object val)
    {
        C2001_GC_GET_RATION_CD vo = val as C2001_GC_GET_RATION_CD;
        if (Failed(vo.status))
        {
            return;
        }
        TimeManager.Instance.UpdatePowerTime(vo.recoverTime);
    }

    private void GC_PUSH_SWORD(object val)
    {
        C2001_GC_PUSH_SWORD vo = val as C2001_GC_PUSH_SWORD;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.UpdateSword(vo);
    }
    #endregion

    #region 玩家信息
    public void CG_PLAYER_UPDATE_ICON(int iconId)
    {
        C2001_CG_PLAYER_UPDATE_ICON_119 vo = new C2001_CG_PLAYER_UPDATE_ICON_119();
        vo.iconId = iconId;
        NetService.Send(vo);
    }

    private void GC_PLAYER_UPDATE_ICON(object val)
    {
        C2001_GC_PLAYER_UPDATE_ICON vo = val as C2001_GC_PLAYER_UPDATE_ICON;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.playerIconId = vo.iconId;
        Messenger.Broadcast(PlayerInformationEvent.PlayerIconChange.ToString());
        Messenger.Broadcast(PlayerInformationEvent.NOTIFICATION_PLAYER_CHANGE_ICON.ToString());
    }

    /// <summary>
    /// The screens have checked the name (empty, filtered words, length) before this.
    /// </summary>
    public void CG_PLAYER_UPDATE_NAME(string newName)
    {
        C2001_CG_PLAYER_UPDATE_NAME_121 vo = new C2001_CG_PLAYER_UPDATE_NAME_121();
        vo.name = newName;
        NetService.Send(vo);
    }

    /// <summary>
    /// Any player's new name: the cities they hold show it; when it is this player's, the name is
    /// stored and a forced rename is done.
    /// </summary>
    private void GC_PLAYER_UPDATE_NAME(object val)
    {
        C2001_GC_PLAYER_UPDATE_NAME vo = val as C2001_GC_PLAYER_UPDATE_NAME;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.CitySystemVo.UpdateHoldCity(vo);
        if (vo.playerId != GlobalData.PlayerVo.playerId)
        {
            return;
        }
        GlobalData.PlayerVo.playerName = vo.name;
        GlobalData.PlayerVo.hasRenamePlayerName = 0;
        Messenger.Broadcast(PlayerInformationEvent.EditorNameCallback.ToString());
        Messenger.Broadcast(PlayerInformationEvent.NOTIFICATION_PLAYER_CHANGE_NAME.ToString());
    }

    /// <summary>
    /// After a server merge: whether the player's and the gang's names must change.
    /// </summary>
    private void GC_PUSH_MEREG_NAME(object val)
    {
        C2001_GC_PUSH_MEREG_NAME vo = val as C2001_GC_PUSH_MEREG_NAME;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.hasRenamePlayerName = vo.playerRename;
        GlobalData.PlayerVo.hasRenameGangName = vo.gangRename;
        Messenger.Broadcast(PlayerEvent.PLAYER_RENAME.ToString());
    }

    public void CG_PLAYER_SYSTEM_ATTR()
    {
        NetService.Send(new C2001_CG_PLAYER_SYSTEM_ATTR_124());
    }

    private void GC_PLAYER_SYSTEM_ATTR(object val)
    {
        C2001_GC_PLAYER_SYSTEM_ATTR vo = val as C2001_GC_PLAYER_SYSTEM_ATTR;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.SysAttr.Parse(vo);
    }

    public void CG_GET_FUNCTION_STATUS()
    {
        NetService.Send(new C2001_CG_GET_FUNCTION_STATUS_145());
    }

    /// <summary>
    /// Stored before the screens that listen for this reply by its id read it.
    /// </summary>
    private void GC_GET_FUNCTION_STATUS(object val)
    {
        C2001_GC_GET_FUNCTION_STATUS vo = val as C2001_GC_GET_FUNCTION_STATUS;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.PlayerVo.SetFunctionState(vo);
    }

    /// <summary>
    /// The cross-server list's reply is read by the Lua side.
    /// </summary>
    public void CG_CROSS_SERVER_RANKLIST_LIST()
    {
        NetService.Send(new C2001_CG_CROSS_SERVER_RANKLIST_LIST_141());
    }

    /// <summary>
    /// Another player's details; type is passed to the server unchanged.
    /// </summary>
    public void CG_GET_PLAYER_INFO(long playerId, int type)
    {
        C2001_CG_GET_PLAYER_INFO_157 vo = new C2001_CG_GET_PLAYER_INFO_157();
        vo.playerId = playerId;
        vo.type = type;
        NetService.Send(vo);
    }

    private void GC_GET_PLAYER_INFO(object val)
    {
        C2001_GC_GET_PLAYER_INFO vo = val as C2001_GC_GET_PLAYER_INFO;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.CheckRoleDetailsVo.SetRoleInfo(vo);
        Messenger.Broadcast(PlayerEvent.GET_PLAYER_INFO.ToString());
    }
    #endregion
}
