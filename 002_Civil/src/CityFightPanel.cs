/*
 * Dialog that shows a city's current dungeon: title, description, ration cost, enemy cards, up to
 * three discovery awards and the sweep output. Show must run before either button is used, because
 * the curCity and curDungeon it sets feed OnClose and Fight. Pressing fight does not start the
 * battle; it stores Fight as GlobalData.StartFightFun and opens the lineup window, so the dungeon
 * request is sent only when that callback is invoked. Closing re-enables big-map dragging, reports
 * the city id and closes the dialog.
 */
using UnityEngine;
using Assets.Scripts.utils;
using System.Collections.Generic;

/// <summary>
/// 关卡弹窗
/// </summary>

public class CityFightPanel : DomamolDialogBase
{
    #region --请将脚本拖拽到此--
    private UIButton btnClose;
    private UIButton btnFight;
    private UIGrid findContainer;
    private GameObject enemyContainer;
    private GameObject itemPrefab;
    private GameObject sweepContainer;
    private GameObject findItemPrefab;
    private GameObject go;
    private UILabel lblInfo;
    private UILabel lblTitle;
    private UILabel lblCost;
    /// <summary>
    /// Enemy cards created by the last ShowEnemies call, destroyed on the next one.
    /// </summary>
    private List<GameObject> objsInEnemyContainer = new List<GameObject>();
    #endregion

    #region --对象池化---
    protected override void Initialize()
    {
        base.Initialize();

        btnClose = Find("Button_Back") as UIButton;
        btnFight = Find("Button_Fight") as UIButton;
        lblInfo = Find("Label_Info") as UILabel;
        lblTitle = Find("Label_Title") as UILabel;
        lblCost = Find("Label_Cost") as UILabel;
        enemyContainer = Find("Enemy_Container") as GameObject;
        findContainer = Find("FindSprite_Container") as UIGrid;
        sweepContainer = Find("SweepSprite_Container") as GameObject;
        itemPrefab = Find("Enemy_ContainerItem") as GameObject;
        findItemPrefab = Find("Award") as GameObject;
        (Find("Label_Enemy") as UILabel).text = LS.Str("city_gksj");
        (Find("FindLabel") as UILabel).text = LS.Str("city_ctsdcc");
        (Find("SweepLabel") as UILabel).text = LS.Str("city_cssdcc");
        (Find("Label_Award") as UILabel).text = LS.StrWithCharp("bigmapcity_award");

        UIEventListener.Get(btnClose.gameObject).onClick = OnClose;
        UIEventListener.Get(btnFight.gameObject).onClick = OnFight;
    }
    #endregion

    private void OnFight(GameObject go)
    {
        Messenger.Broadcast<bool>("bm_switch_drag_big_map", true);

        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        // Saved for later invocation; curDungeon is read when Fight runs, not when the button is
        // pressed.
        GlobalData.StartFightFun = Fight;
        GameCommonValue.Battle = BattleType.City_Dungeon;
        Messenger.Broadcast(CitySystemModuleEvent.CloseMapDetail.ToString());
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, null, false);
    }

    private void Fight()
    {
        CitySystemDataModel.Instance.CG_CITY_DUNGEON(curDungeon.BaseData.id);
    }

    private void OnClose(GameObject go)
    {
        Messenger.Broadcast<bool>("bm_switch_drag_big_map", true);

        Messenger.Broadcast<int>(CitySystemModuleEvent.CloseFightPanel.ToString(), curCity.Id);
        Close();
    }

    private CitySystemItemVo curCity;
    private CitySystemDungeonVo curDungeon;

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="citySystemItemVo"></param>
    /// <param name="index"></param>
    public void Show(CitySystemItemVo citySystemItemVo, int index)
    {
        if (citySystemItemVo == null)
        {
            return;
        }
        curCity = citySystemItemVo;
        // Labels come from the global current dungeon, not from the passed city; the city supplies
        // only the sweep output id and the id sent on close.
        curDungeon = GlobalData.CitySystemVo.CurrentDungeon;
        lblInfo.text = curDungeon.BaseData.info;
        lblTitle.text = curDungeon.BaseData.name;
        lblCost.text = LS.Str("city_zdxh") + curDungeon.BaseData.ration;
        ShowEnemies();
        ShowFind();
        //扫荡
        ShowSweep();
    }

    private void ShowSweep()
    {
        if (go != null)
        {
            // DestroyImmediate removes the previous sweep display at once, so it is gone before
            // the new one is built in the same container.
            DestroyImmediate(go);
        }
        go = OutputManager.Instance.CreatCenterInstancesByOutputId(sweepContainer.transform, curCity.BaseData.sweep_output_id.ToString(), true, true, 110, 110, 3);
    }

    private List<DiscoveryManager.Award> listAward;
    private void ShowFind()
    {
        CityDiscoveryAwardVo awardVo = GlobalData.CityDiscoveryDataMng.GetAwardByCityId(curDungeon.BelongCity.Id);
        UpdateAward(awardVo.Awards);
    }

    private void UpdateAward(List<int> awards)
    {
        if (listAward == null)
            listAward = new List<DiscoveryManager.Award>();

        int curItemCount = listAward.Count;
        // Shows at most three awards and reuses existing items. With 2 items and 5 awards, one
        // item is added. With 3 items and 1 award, items 1 and 2 are destroyed and removed from
        // the list.
        int awardCount = awards.Count > 3 ? 3 : awards.Count;
        if (curItemCount > awardCount)
        {
            for (int i = awardCount; i < curItemCount; i++)
            {
                GameObject.Destroy(listAward[i].transform.gameObject);
            }
            listAward.RemoveRange(awardCount, curItemCount - awardCount);
        }
        else
        {
            for (int i = curItemCount; i < awardCount; i++)
            {
                GameObject item = null;
                item = NGUITools.AddChild(findContainer.gameObject, findItemPrefab);
                NGUITools.SetActive(item, true);
                DiscoveryManager.Award award = new DiscoveryManager.Award(item.transform);

                listAward.Add(award);
            }
        }
        // Lays the grid out after items are added or removed, then fills each kept item with the
        // award id at the same index.
        findContainer.Reposition();
        for (int i = 0, max = listAward.Count; i < max; i++)
        {
            listAward[i].UpdateInfo(awards[i]);
        }
    }

    private void ShowEnemies()
    {
        for (int i = 0; i < objsInEnemyContainer.Count; i++)
        {
            GameObject.Destroy(objsInEnemyContainer[i]);
        }
        objsInEnemyContainer.Clear();

        int enemyNumber = curDungeon.Enemies.Length;
        for (int i = 0; i < enemyNumber; i++)
        {
            EnemyCardControl item = CreateConsumeItem(i, enemyContainer.gameObject);
            // Each enemy entry is a numeric string id; int.Parse throws if an entry is not
            // numeric.
            item.UpdateItem(int.Parse(curDungeon.Enemies[i]));
            objsInEnemyContainer.Add(item.gameObject);
        }
    }

    private EnemyCardControl CreateConsumeItem(int i, GameObject go, float offset = 0, int spacex = 120)
    {
        GameObject item = NGUITools.AddChild(go, itemPrefab);
        EnemyCardControl script = item.AddComponent<EnemyCardControl>();
        // Activating before UpdateItem matters: if the copied prefab is inactive,
        // EnemyCardControl.Awake, which finds the sprites UpdateItem sets, runs only once the
        // object becomes active.
        item.SetActive(true);
        // Cards run left to right, spacex apart from the container origin; with the defaults the
        // third card (i = 2) sits at x = 240.
        item.transform.localPosition = new Vector3(spacex * (i - offset), 0);
        return script;
    }
}
