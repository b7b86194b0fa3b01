/*
 * Shows a dialog with two location buttons, West and East, a list of gangs that applied for the
 * selected location, and a fixed row for the player's own gang. Clicking a button highlights it,
 * updates the caption and requests attack info for index + 1. Show clicks the first button, so
 * each showing sends a request. Every reply refreshes the own-gang row. The list is replaced only
 * when the reply's attackPoint equals the last request, so a late reply for an earlier selection
 * is ignored.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GangWarInfo : JallavanDialogBase
{
    private UILabel LocalLabel_QB;
    private UIGrid grid;
    private GameObject prefab;
    private GameObject rightItemPrefab;
    private CustomItemList rightGrid;
    private GameObject closeBtn;
    private UILabel labelInfo;

    private GameObject myItem;

    private List<GangWarInfoItem> itemList = new List<GangWarInfoItem>();
    /// <summary>
    /// Holds the attackPoint of the latest request. It stays -1 until the first click.
    /// </summary>
    private int requestIndex = -1;

    protected override void Initialize()
    {
        LocalLabel_QB = transform.Find("CommonWindow/Label_Title").GetComponent<UILabel>();
        LocalLabel_QB.text = LS.Str("gang_war_QB");
        grid = transform.Find("Grid").GetComponent<UIGrid>();
        rightGrid = transform.Find("List/CustomList").GetComponent<CustomItemList>();
        rightItemPrefab = transform.Find("Item").gameObject;
        prefab = transform.Find("BtnSprite_NanFang").gameObject;
        labelInfo = transform.Find("LabelInfo").GetComponent<UILabel>();
        labelInfo.text = string.Empty;
        prefab.SetActive(false);
        rightItemPrefab.SetActive(false);

        closeBtn = transform.Find("CommonWindow/BtnSprite_bth-guanbi").gameObject;

        // The own-gang row is a clone of the list item prefab at the prefab's position. It sits
        // outside the CustomItemList, so list refreshes never replace it.
        myItem = NGUITools.AddChild(gameObject, rightItemPrefab);
        myItem.transform.localPosition = rightItemPrefab.transform.localPosition;
        myItem.SetActive(true);

        UIEventListener.Get(closeBtn).onClick = OnMaskClick;

        SetInfoItems();
        // Dispose removes this listener with the same key.
        Messenger.AddListenerProtocol(20621004.ToString(), GC_GET_GANG_WAR_ATTACK_INFO);
    }

    protected override void Dispose()
    {
        Messenger.RemoveListenerProtocol(20621004.ToString(), GC_GET_GANG_WAR_ATTACK_INFO);
    }

    protected override void Show()
    {
        // Relies on SetInfoItems having filled itemList. Entry 0 is the West button.
        OnItemClick(itemList[0].gameObject);
    }

    void OnMaskClick(GameObject obj)
    {
        Close();
    }

    private void SetInfoItems()
    {
        // West is created first and GetIndex gives it 0, while East gets 1. So each button's
        // stored index matches its position in itemList.
        for (int i = 0; i < 2; i++)
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, prefab);
            go.SetActive(true);

            GangWarInfoItem item = go.GetComponent<GangWarInfoItem>();
            if (i == 0)
            {
                item.SetLocType(GangWarInfoItem.Loc.West);
            }
            else if (i == 1)
            {
                item.SetLocType(GangWarInfoItem.Loc.East);
            }
            item.ShowUnselected();
            itemList.Add(item);
            UIEventListener.Get(go).onClick = OnItemClick;
        }
        grid.repositionNow = true;
    }




    void UpdateRightData(listGangWarApply[] lists)
    {
        SetRightData(lists);
    }

    private void SetRightData(listGangWarApply[] lists)
    {
        List<listGangWarApply> list = CommonUtil.GetList(lists);
        // Sorted by gangLevel, highest first. OrderByDescending is stable, so gangs with equal
        // levels keep the server's order.
        list = list.OrderByDescending(x => x.gangLevel).ToList();

        List<object> rightList = CommonUtil.GetList(list);
        rightGrid.SetItemData(rightList, rightItemPrefab, SetInfoItem);
    }

    private static void SetInfoItem(GameObject obj, object data)
    {
        BaseItem item = obj.GetComponent<BaseItem>();
        item.SetData(data);
    }

    void SetMyItem(long gangId, string gangName, int iconId, int gangLevel, string leaderName, string selfLoc)
    {
        GangWarInfoMembers m = myItem.GetComponent<GangWarInfoMembers>();
        // An empty selfLoc marks a gang with no location and hides both halves of the own row.
        m.SetIsMine(true, selfLoc == string.Empty);
        m.SetData(gangName, gangLevel, leaderName, iconId, selfLoc);
    }

    void OnItemClick(GameObject obj)
    {
        int selectedIndex = -1;
        for (int i = 0; i < itemList.Count; i++)
        {
            if (itemList[i].gameObject == obj)
            {
                selectedIndex = i;
                break;
            }
        }
        // Clicks from objects that are not in itemList are ignored.
        if (selectedIndex == -1)
        {
            return;
        }
        for (int i = 0; i < itemList.Count; i++)
        {
            if (i == selectedIndex)
            {
                itemList[i].ShowSelected();
            }
            else
            {
                itemList[i].ShowUnselected();
            }
        }

        int index = obj.GetComponent<GangWarInfoItem>().GetLocIndex();
        string name = GangWarInfoItem.GetString(GangWarInfoItem.GetLoc(index));
        labelInfo.text = LS.StrFormat("gang_war_GongHuiLieBiao", name);
        
        // Index 0 (West) is sent as attackPoint 1, and index 1 (East) as 2.
        CG_GET_GANG_WAR_ATTACK_INFO(index + 1);
    }

    public void CG_GET_GANG_WAR_ATTACK_INFO(int attackPoint)
    {
        C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003 pro = new C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003();
        pro.attackPoint = attackPoint;
        requestIndex = attackPoint;
        NetService.Send(pro);
    }

    void GC_GET_GANG_WAR_ATTACK_INFO(object obj)
    {
        C2062_GC_GET_GANG_WAR_ATTACK_INFO pro = (C2062_GC_GET_GANG_WAR_ATTACK_INFO)obj;
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }


        // selfAttackPoint 1 or 2 maps back to West or East. Any other value, such as 0, gives
        // Loc.None and an empty string, which hides the own row's contents.
        var loc = GangWarInfoItem.GetLoc(pro.selfAttackPoint - 1);
        var selfLoc = GangWarInfoItem.GetString(loc);

        // The level comes from the local gang data, not from the reply.
        SetMyItem(pro.selfGangId, pro.selfGangName, pro.selfIconId, GlobalData.GangDataMng.GetGangInfo().Level, pro.selfLeaderName, selfLoc);

        if (pro.attackPoint == requestIndex)
        {
            UpdateRightData(pro.gangWarApplyList);
        }
    }
}
