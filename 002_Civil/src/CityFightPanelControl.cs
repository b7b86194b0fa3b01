/*
 * Component form of the dungeon dialog. Awake fills its references from fixed child paths, and
 * Show fills in the current dungeon's details, enemy cards, up to three discovery awards and sweep
 * output. Awake must have run before Show, and Show before either button is pressed, since the
 * handlers read curCity and curDungeon. The fight button stores Fight as GlobalData.StartFightFun
 * and opens the lineup window, so the dungeon request goes out only when that callback is invoked.
 * The close button broadcasts CloseFightPanel with the city id and does not hide the panel itself.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.utils;
public class CityFightPanelControl : MonoBehaviour
{
    /// <summary>
    /// Unity3d Awake
    /// </summary>
    void Awake()
    {
        // Every path must exist under this transform; a missing child makes FindChild return null
        // and the following GetComponent call throw.
        btnClose = transform.FindChild("CommonWindow/Button_Back").GetComponent<UIButton>();
        btnFight = transform.FindChild("Button_Fight").GetComponent<UIButton>();
        lblInfo = transform.FindChild("Label_Info").GetComponent<UILabel>();
        lblTitle = transform.FindChild("CommonWindow/Label_Title").GetComponent<UILabel>();
        lblCost = transform.FindChild("Sprite_Cost/Label_Cost").GetComponent<UILabel>();
        lblEnemy = transform.FindChild("Sprite_Enemy/Label_Enemy").GetComponent<UILabel>();
        lblFind = transform.FindChild("Find/Label").GetComponent<UILabel>();
        lblSweep = transform.FindChild("Sweep/Label").GetComponent<UILabel>();

        enemyContainer = transform.FindChild("Enemy_Container");
        findContainer = transform.FindChild("Find/Sprite_Container").GetComponent<UIGrid>();
        sweepContainer = transform.FindChild("Sweep/Sprite_Container");

        // The template items live inside their containers and are cloned for each enemy card and
        // award.
        itemPrefab = transform.FindChild("Enemy_Container/Item").gameObject;
        findItemPrefab = transform.FindChild("Find/Award").gameObject;

        lblEnemy.text = LS.Str("city_gksj");
        lblFind.text = LS.Str("city_ctsdcc");
        lblSweep.text = LS.Str("city_cssdcc");

        UILabel lblAward = transform.FindChild("Sprite_Award/Label_Award").GetComponent<UILabel>();
        lblAward.text = LS.StrWithCharp("bigmapcity_award");

        UIEventListener.Get(btnClose.gameObject).onClick = OnClose;
        UIEventListener.Get(btnFight.gameObject).onClick = OnFight;
    }

    private void OnFight(GameObject go)
    {
        Messenger.Broadcast<bool>("bm_switch_drag_big_map", true);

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
    }

    private UIButton btnClose;
    private UIButton btnFight;
    //city
    private UILabel lblInfo;
    private UILabel lblTitle;
    private UILabel lblCost;
    private UILabel lblEnemy;
    private UILabel lblFind;
    private UILabel lblSweep;
    private UIGrid findContainer;
    private Transform sweepContainer;
    private Transform enemyContainer;
    //for cityenemy
    private GameObject findItemPrefab;
    private GameObject go;
    private GameObject itemPrefab;
    /// <summary>
    /// Enemy cards from the previous Show call, destroyed before new ones are built.
    /// </summary>
    List<GameObject> objsInEnemyContainer = new List<GameObject>();

    private CitySystemItemVo curCity;
    private CitySystemDungeonVo curDungeon;

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="city"></param>
    /// <param name="index"></param>
    public void Show(CitySystemItemVo city, int index)
    {
        if (city == null)
        {
            return;
        }
        curCity = city;
        // Title, info and cost describe the global current dungeon; the passed city supplies only
        // the sweep output id and the id reported on close.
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
            // The previous sweep display is destroyed at once rather than at end of frame, so only
            // the new one occupies sweepContainer.
            DestroyImmediate(go);
        }
        go = OutputManager.Instance.CreatCenterInstancesByOutputId(sweepContainer, curCity.BaseData.sweep_output_id.ToString(), true, true, 110, 110, 3);
    }

    List<DiscoveryManager.Award> list_award;
    private void ShowFind()
    {
        CityDiscoveryAwardVo awardVo = GlobalData.CityDiscoveryDataMng.GetAwardByCityId(curDungeon.BelongCity.Id);
        UpdateAward(awardVo.Awards);
    }

    private void UpdateAward(List<int> awards)
    {
        if (list_award == null)
            list_award = new List<DiscoveryManager.Award>();

        int curItemCount = list_award.Count;
        // Caps the display at three awards and reuses items. With 1 item and 3 awards, two are
        // added. With 3 items and 2 awards, the last is destroyed and removed from list_award.
        int awardCount = awards.Count > 3 ? 3 : awards.Count;
        if (curItemCount > awardCount)
        {
            for (int i = awardCount; i < curItemCount; i++)
            {
                GameObject.Destroy(list_award[i].transform.gameObject);
            }
            list_award.RemoveRange(awardCount, curItemCount - awardCount);
        }
        else
        {
            for (int i = curItemCount; i < awardCount; i++)
            {
                GameObject item = null;
                item = NGUITools.AddChild(findContainer.gameObject, findItemPrefab);
                NGUITools.SetActive(item, true);
                DiscoveryManager.Award award = new DiscoveryManager.Award(item.transform);

                list_award.Add(award);
            }
        }
        // Repositions the grid after the item count changes, then fills each item with the award
        // id at its index.
        findContainer.Reposition();
        for (int i = 0, max = list_award.Count; i < max; i++)
        {
            list_award[i].UpdateInfo(awards[i]);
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
            // Enemy ids are stored as strings and parsed here; a non-numeric entry throws.
            item.UpdateItem(int.Parse(curDungeon.Enemies[i]));
            objsInEnemyContainer.Add(item.gameObject);
        }
    }

    private EnemyCardControl CreateConsumeItem(int i, GameObject go, float offset = 0, int spacex = 120)
    {
        GameObject item = NGUITools.AddChild(go, itemPrefab);
        EnemyCardControl script = item.AddComponent<EnemyCardControl>();
        // Activation comes before UpdateItem so that, if the cloned template is inactive,
        // EnemyCardControl.Awake runs and finds its sprites before they are set.
        item.SetActive(true);
        // x = spacex * (i - offset); with the defaults, card i = 3 sits at x = 360.
        item.transform.localPosition = new Vector3(spacex*(i-offset),0);
        item.transform.parent = go.transform;
        return script;
    }
}
