/// <summary>
/// 场景同步: the battle field's movement (module 2002). Units that join come in as GC_ADD_TROOP
/// (BattleEvent.ADD_TROOP with their EntityVO); the server stops or puts back a unit (SYNC_STOP,
/// SYNC_RESET) and takes one off the field (REMOVE_TROOP). The server's coordinates are doubled and
/// in (z, x) order: its (x, y) is the ground point (y / 2, x / 2).
/// </summary>
public class SceneModel
{
    public static readonly SceneModel Instance = new SceneModel();

    private SceneModel()
    {
    }

    public void Init()
    {
        NetService.Add(C2002_GC_ADD_TROOP.CmdKey, GC_ADD_TROOP);
        NetService.Add(C2002_GC_STOP.CmdKey, GC_STOP);
        NetService.Add(C2002_GC_SERVER_STOP.CmdKey, GC_SERVER_STOP);
        NetService.Add(C2002_GC_DELETE_VISUAL.CmdKey, GC_DELETE_VISUAL);
    }

    public void SendCG_MOVE(C2002_CG_PATH_MOVE_1007 send)
    {
        NetService.Send(send);
    }

    public void SendCG_STOP(int id, UnityEngine.Vector3 pos)
    {
        NetService.Send(new C2002_CG_STOP_1003() { visualId = id, currentX = pos.z * 2, currentY = pos.x * 2 });
    }

    private void GC_ADD_TROOP(object obj)
    {
        C2002_GC_ADD_TROOP data = (C2002_GC_ADD_TROOP)obj;
        EntityVO vo = new EntityVO();
        vo.SetData(data);
        Messenger.Broadcast<EntityVO>(BattleEvent.ADD_TROOP.ToString(), vo);
    }

    private void GC_STOP(object obj)
    {
        C2002_GC_STOP data = (C2002_GC_STOP)obj;
        if (data.status == 0)
            Messenger.Broadcast(BattleEvent.SYNC_STOP.ToString(), data.visualId, data.currentY * 0.5f, data.currentX * 0.5f);
    }

    private void GC_SERVER_STOP(object obj)
    {
        C2002_GC_SERVER_STOP data = (C2002_GC_SERVER_STOP)obj;
        Messenger.Broadcast(BattleEvent.SYNC_RESET.ToString(), data.visualId, data.currentY * 0.5f, data.currentX * 0.5f);
    }

    private void GC_DELETE_VISUAL(object obj)
    {
        C2002_GC_DELETE_VISUAL data = (C2002_GC_DELETE_VISUAL)obj;
        Messenger.Broadcast<int>(BattleEvent.REMOVE_TROOP.ToString(), data.visualId);
    }
}
