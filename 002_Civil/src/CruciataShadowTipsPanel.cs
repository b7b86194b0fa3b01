/*
 * Shows the enemies of one dungeon. SetData runs Initialize if it has not run yet, then reads the
 * dungeon's comma-separated enemy id list. It clones the "Item" template once per id under the
 * grid, binds each clone to its enemy record, and finally repositions the grid.
 */
using System;
using UnityEngine;

public class CruciataShadowTipsPanel : JallavanDialogBase
{
    private UILabel lblTitle;
    private UIGrid emenyGrid;
    private GameObject objItem;
    private bool isInit=false;

    protected override void Initialize()
    {
        base.Initialize();

        this.allowMaskClick = true;

        lblTitle = Find("LblTitle") as UILabel;
        lblTitle.text = LS.Str("wargod_25");

        emenyGrid = Find("EnemyGrid") as UIGrid;
        objItem = Find("Item") as GameObject;

        isInit = true;
    }

    public void SetData(int fuBenId)
    {
        if (!isInit)
        {
            Initialize();
        }

        var data = DATA.GetItemInFileById("war_god_dungeon_enemy", fuBenId) as War_god_dungeon_enemyData;
        // Each comma-separated piece becomes one item, so "3,7" yields two. An empty piece, as
        // from a trailing comma, makes int.Parse in CreateEnemy throw. Items from earlier calls
        // are not removed, so a second call adds to them.
        string[] strs = data.enemies.Split(',');
        for (int i = 0; i < strs.Length; i++)
        {
            CreateEnemy(strs[i]);
        }

        emenyGrid.enabled = true;
        emenyGrid.Reposition();
    }

    private void CreateEnemy(string enemyId)
    {
        GameObject mItemObj = NGUITools.AddChild(emenyGrid.gameObject, this.objItem);
        var data = DATA.GetItemInFileById("CruciataEnemy", int.Parse(enemyId)) as CruciataEnemyData;
        mItemObj.SetActive(true);
        UICruciataShadowEnemyItem item = mItemObj.AddComponent<UICruciataShadowEnemyItem>();
        item.Initialize();
        item.SetData(data);
    }
}
