/// <summary>
/// Keeps the player's level and experience in GlobalData.PlayerVo in step with the server.
/// CG_LEVEL_INFO's reply goes to InitExp, and later gains go to UpdateExp. After an update,
/// listeners learn whether upgrade equals 1, the common popup shows the gain, and
/// "player_level_update" fires.
/// </summary>
public class LevelModel
{
    private LevelModel()
    {
    }

    public static readonly LevelModel Instance = new LevelModel();

    public void Init()
    {
        NetService.Add(20218003, GC_LEVEL_GET_EXP);
        NetService.Add(20218002, GC_LEVEL_INFO);
    }

    private void GC_LEVEL_GET_EXP(object val)
    {
        GlobalData.PlayerVo.UpdateExp(val as C2021_GC_LEVEL_GET_EXP);
        Messenger.Broadcast<bool>(RoleEvent.PLAYER_EXP_CHANGED.ToString(), (val as C2021_GC_LEVEL_GET_EXP).upgrade == 1);

        SingletonMono<CommonPopupWindow>.Instance.OnUpdateExp(val as C2021_GC_LEVEL_GET_EXP);

        Messenger.Broadcast("player_level_update");
    }

    private void GC_LEVEL_INFO(object val)
    {
        GlobalData.PlayerVo.InitExp(val as C2021_GC_LEVEL_INFO);
        Messenger.Broadcast(RoleEvent.PLAYER_INIT_LEVELEXP.ToString());
    }

    public void CG_LEVEL_INFO() {
        NetService.Send(new C2021_CG_LEVEL_INFO_8001());
    }
}
