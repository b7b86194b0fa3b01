/*
 * Shows the castellan's praise log as rows of Castellan items cloned from a template under a grid.
 * UpdateCastellan with a list resizes the rows to the list's length and fills them in order.
 * SortCastellan handles one pushed praise: it appends a row while fewer than five exist, and
 * otherwise scrolls the data up so the newest entry takes the last row.
 */
using UnityEngine;
using System.Collections.Generic;
public class CityWarCastellanListPanel : JallavanDialogBase
{
    private Transform transCastellanItem;
    private UIGrid gridCastellan;

    private List<Castellan> listCastellan = new List<Castellan>();

    public CityWarCastellanListPanel()
    {
    }

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        this.transCastellanItem = (this.Find("CastellanItem") as GameObject).transform;
        this.gridCastellan = this.Find("Grid") as UIGrid;
        (this.Find("Label_Tip0") as UILabel).text = LS.Str("city_war_ryrz");
        (this.Find("Label_Tip1") as UILabel).text = LS.Str("city_war_ry_info");
        (this.Find("Label_Tip2") as UILabel).text = LS.Str("city_war_sl");
    }

    public void SortCastellan(C3036_GC_PUSH_PRAISE praise)
    {
        int count = listCastellan.Count;
        // Below five rows a new row is added, so pushes alone grow the list to at most five.
        if (count < 5)
        {
            UpdateCastellan(praise);
            gridCastellan.Reposition();
            return;
        }
        // Each row takes its successor's stored record, which drops the first one; e.g. rows A to
        // E plus a push F become B, C, D, E, F.
        for (int i = 0, imax = listCastellan.Count - 1; i < imax; i++)
        {
            Castellan castellanControl = listCastellan[i + 1];
            listCastellan[i].UpdateInfo(castellanControl.listPraise);
        }
        ListPraise listPraise = new ListPraise();
        listPraise.diamond = praise.diamond;
        listPraise.isPraise = praise.isPraise;
        listPraise.playerName = praise.playerName;
        listPraise.tili = praise.tili;
        listPraise.time = praise.time;
        // With five or more rows this is always the last index.
        int index = listCastellan.Count - 1 > 0 ? listCastellan.Count - 1 : 0;
        listCastellan[index].UpdateInfo(listPraise);
        gridCastellan.Reposition();
    }

    public void UpdateCastellan(List<ListPraise> praiseList)
    {
        int count_After = praiseList.Count;
        int count_Before = listCastellan.Count;
        // Rows are added or destroyed until their count matches praiseList; an empty list removes
        // all rows.
        if (count_After > count_Before)
        {
            for (int i = count_Before; i < count_After; i++)
            {
                GameObject go = NGUITools.AddChild(gridCastellan.gameObject, transCastellanItem.gameObject);
                go.name = i.ToString();
                NGUITools.SetActive(go.gameObject, true);
                Castellan castellan = new Castellan(go.transform);
                listCastellan.Add(castellan);
            }
        }
        else if (count_After < count_Before)
        {
            for (int i = count_After; i < count_Before; i++)
            {
                GameObject.Destroy(listCastellan[i].transform.gameObject);
            }
            // Removing the Castellan wrappers after destroying their objects keeps the list in
            // step with the grid.
            listCastellan.RemoveRange(count_After, count_Before - count_After);
        }
        for (int i = 0, imax = listCastellan.Count; i < imax; i++)
        {
            ListPraise listPraise = praiseList[i];
            listCastellan[i].UpdateInfo(listPraise);
        }
        gridCastellan.Reposition();
    }

    private void UpdateCastellan(C3036_GC_PUSH_PRAISE praise)
    {
        GameObject go = NGUITools.AddChild(gridCastellan.gameObject, transCastellanItem.gameObject);
        // The new row is named by its index in listCastellan.
        go.name = listCastellan.Count.ToString();
        NGUITools.SetActive(go.gameObject, true);
        Castellan castellan = new Castellan(go.transform);
        listCastellan.Add(castellan);

        ListPraise listPraise = new ListPraise();
        listPraise.diamond = praise.diamond;
        listPraise.isPraise = praise.isPraise;
        listPraise.playerName = praise.playerName;
        listPraise.tili = praise.tili;
        listPraise.time = praise.time;
        castellan.UpdateInfo(listPraise);
    }

    protected override void Dispose()
    {
    }
}
