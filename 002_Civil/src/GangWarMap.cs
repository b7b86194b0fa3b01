using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The map of the guild war window (its "MapPanel" object): the five strongholds of the war map
/// table, placed where the table puts them, and the player's own figure, which walks to the
/// stronghold the player clicks along the route its idle state finds. Map indexes 0 and 1 are the
/// two spawn points, 2 to 6 the strongholds (PointList 0 to 4); the server numbers strongholds
/// from 1, so its point n is PointList[n - 1].
/// </summary>
public class GangWarMap : MonoBehaviour
{
    private const float MinScale = 0.6f;
    private const float MaxScale = 1f;
    private const float ScaleStep = 0.2f;

    public List<GangWarPoint> PointList;

    private GangWar gangWar;
    private Transform mapRoot;
    private GangWarCharacterMove selfCharacter;

    public void SetGangWar(GangWar gangWar)
    {
        this.gangWar = gangWar;
        mapRoot = transform.Find("Map");
        GangWarMapInfo.MapInfo mapInfo = GlobalData.GangDataMng.MapInfo;
        PointList = new List<GangWarPoint>(mapRoot.GetComponentsInChildren<GangWarPoint>(true));
        for (int i = 0; i < PointList.Count; i++)
        {
            GangWarMapInfo.Point point = mapInfo.points[i + 2];
            PointList[i].SetWarMap(this);
            PointList[i].SetLocIndex(i);
            PointList[i].SetType(point.type);
            PointList[i].transform.localPosition = new Vector3(point.x, point.y, 0);
        }
        selfCharacter = mapRoot.GetComponentInChildren<GangWarCharacterMove>(true);
        selfCharacter.SetMap(this);
    }

    /// <summary>
    /// Shows each listed stronghold's holder, head counts (own guild / others), flag and whether
    /// it is being fought over (a state other than 0).
    /// </summary>
    public void SetListData(listGangWarPoint[] list)
    {
        if (list == null)
            return;
        for (int i = 0; i < list.Length; i++)
        {
            GangWarPoint point = GetPoint(list[i].point);
            if (point == null)
                continue;
            point.ChangeGangId(list[i].gangId);
            point.ShowRenshu(list[i].gangMemberCount, list[i].enemyCount);
            point.SetFlagColor(list[i]);
            point.SetShining(list[i].state != 0);
        }
    }

    public void SetChacterLoc()
    {
        selfCharacter.SetLoc();
    }

    public void RefreshCharacterLoc()
    {
        selfCharacter.RefreshLoc();
    }

    public void SelfCharacterUpdate()
    {
        selfCharacter.OnUpdate();
    }

    /// <summary>
    /// A click on the stronghold the figure stands on opens its panel; a click on another one
    /// sends the figure there while the war is being fought.
    /// </summary>
    public void JudianClick(int index)
    {
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        int loc = index + 2;
        if (info.curLoc == loc && info.state == GangWarMoveState.Idle)
        {
            gangWar.OpenPointPanel(GlobalData.GangDataMng.MapInfo.points[loc].type, index);
        }
        else if (gangWar.BattleState == GangWarBattleState.Zhandou)
        {
            selfCharacter.SetMove(loc);
        }
    }

    /// <summary>
    /// A stronghold can be attacked when another guild holds it and a path joins it to a point
    /// this guild holds (a stronghold, or its own spawn point).
    /// </summary>
    public bool isShowAttackBtn(int loc)
    {
        if (loc < 2 || loc - 2 >= PointList.Count || PointList[loc - 2].IsBelongMyGang())
            return false;
        int[,] edges = GlobalData.GangDataMng.MapInfo.edges;
        int fuhuodian = GlobalData.GangDataMng.gangWarInfo.characterInfo.fuhuodian;
        for (int k = 0; k < edges.GetLength(0); k++)
        {
            if (k == loc || edges[loc, k] == int.MaxValue)
                continue;
            if (k < 2 ? k == fuhuodian : (k - 2 < PointList.Count && PointList[k - 2].IsBelongMyGang()))
                return true;
        }
        return false;
    }

    public void PlayAlertEffect(int point)
    {
        GangWarPoint warPoint = GetPoint(point);
        if (warPoint != null)
            warPoint.ShowNoticeEffect(warPoint.gameObject);
    }

    /// <summary>
    /// A stronghold changed hands: its stored entry takes the new holder's name and colour, and
    /// its flag shows them.
    /// </summary>
    public void PointChangePerson(C2062_GC_GANG_WAR_PUSH_POINT_CHANGE pro)
    {
        GangWarPoint warPoint = GetPoint(pro.point);
        listGangWarPoint[] list = GlobalData.GangDataMng.gangWarInfo.gangWarPointList;
        if (warPoint == null || list == null)
            return;
        for (int i = 0; i < list.Length; i++)
        {
            if (list[i].point == pro.point)
            {
                list[i].gangName = pro.gangName;
                list[i].colorId = pro.colorId;
                warPoint.SetFlagColor(list[i]);
                return;
            }
        }
    }

    public void Suoxiao()
    {
        SetScale(mapRoot.localScale.x - ScaleStep);
    }

    public void FangDa()
    {
        SetScale(mapRoot.localScale.x + ScaleStep);
    }

    private void SetScale(float scale)
    {
        scale = Mathf.Clamp(scale, MinScale, MaxScale);
        mapRoot.localScale = new Vector3(scale, scale, 1f);
    }

    /// <summary>
    /// The stronghold of the server's point number (from 1), or null for any other number.
    /// </summary>
    private GangWarPoint GetPoint(int point)
    {
        int i = point - 1;
        return i >= 0 && i < PointList.Count ? PointList[i] : null;
    }
}
