/// <summary>
/// Singleton for the ranking lists (2017): asks for one list by its type and stores the reply in
/// GlobalData.RankVo before RankEvent.GetRankList redraws the open ranking.
/// </summary>
public class RankDataModel
{
    private RankDataModel()
    {
    }

    public static readonly RankDataModel Instance = new RankDataModel();

    public void Init()
    {
        NetService.Add(20171002, GC_RANKLIST_LIST);
    }

    /// <summary>
    /// category is the group the list is kept under (RankVO groups by rankType / 100), which the
    /// request itself does not carry.
    /// </summary>
    public void CG_RANKLIST_LIST(byte category, short rankType)
    {
        C2017_CG_RANKLIST_LIST_1001 vo = new C2017_CG_RANKLIST_LIST_1001();
        vo.rankType = rankType;
        NetService.Send(vo);
    }

    private void GC_RANKLIST_LIST(object val)
    {
        C2017_GC_RANKLIST_LIST vo = val as C2017_GC_RANKLIST_LIST;
        if (vo.status != 0)
        {
            Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), vo.status);
            return;
        }
        GlobalData.RankVo.SetData(vo);
        Messenger.Broadcast(RankEvent.GetRankList.ToString());
    }
}
