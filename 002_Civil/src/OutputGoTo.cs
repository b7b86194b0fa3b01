/*
 * Builds the rows of destinations where an item can be obtained, and handles a click on each
 * destination. OutputGoToItem shows a function name above at most three OutputGoToPlace entries,
 * cloned from a template child of its grid, and keeps that pool in step with each new list. Each
 * OutputGoToPlace shows one Output_gotoData record. CheckOpen decides whether the destination is
 * unlocked, and the place dims itself when it is not. A click dispatches on the record's type, and
 * for some types on its function_id, to a window, a scene route or an event broadcast. Awake
 * caches child references and UpdateInfo stores the record and open flag, so both must run before
 * a click is handled.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Data;

/// <summary>
/// One row of destinations: a name label plus a grid of place entries that is grown or shrunk to
/// fit each list passed to UpdateInfo.
/// </summary>
public class OutputGoToItem : MonoBehaviour
{
    private UILabel labelName;
    private UIGrid gridPlace;
    /// <summary>
    /// Template child named "GoToItem" inside the grid; every place entry is a clone of it, and
    /// each clone is activated explicitly after creation.
    /// </summary>
    private Transform transPrefab;

    /// <summary>
    /// Place components in display order; its count always equals the number of clones currently
    /// parented under the grid.
    /// </summary>
    private List<OutputGoToPlace> list_place = new List<OutputGoToPlace>();

    void Awake()
    {
        // Children are looked up by fixed names, so a prefab without "Label_Name", "Grid" or
        // "Grid/GoToItem" fails here with a null reference.
        labelName = transform.Find("Label_Name").GetComponent<UILabel>();
        gridPlace = transform.Find("Grid").GetComponent<UIGrid>();
        transPrefab = gridPlace.transform.Find("GoToItem");
    }

    /// <summary>
    /// mList must hold at least one record, because the row title comes from element 0. The pool is
    /// resized to min(mList.Count, 3) and then each pooled place is filled. For example, 3 existing
    /// places and a list of 5 leaves 3 places showing records 0 to 2, while 3 places and a list of
    /// 1 destroys places 1 and 2.
    /// </summary>
    public void UpdateInfo(List<Output_gotoData> mList)
    {
        labelName.text = mList[0].function_name;
        int maxCount = 3;
        int oldCount = list_place.Count;
        int newCount = mList.Count;
        if (newCount > maxCount)
        {
            newCount = maxCount;
        }

        // Grow path: only the missing places are cloned, so existing ones are reused rather than
        // rebuilt.
        if (newCount > oldCount)
        {
            GameObject go = null;
            OutputGoToPlace outputGoToPlace = null;

            for (int i = oldCount; i < newCount; i++)
            {
                go = NGUITools.AddChild(gridPlace.gameObject, transPrefab.gameObject);
                go.gameObject.SetActive(true);
                go.name = i.ToString();

                // AddMissingComponent reuses an OutputGoToPlace already on the template clone or
                // adds one, so the list always holds a component for each clone.
                outputGoToPlace = NGUITools.AddMissingComponent<OutputGoToPlace>(go);
                list_place.Add(outputGoToPlace);
            }
        }
        else
        {
            // Shrink path; when the counts are equal the loop is empty and RemoveRange removes
            // zero entries.
            for (int i = newCount; i < oldCount; i++)
            {
                Destroy(list_place[i].gameObject);
            }
            // Unity's Destroy is deferred to the end of the frame, so the entries are removed from
            // the list at once to keep the fill loop below from touching them.
            list_place.RemoveRange(newCount, oldCount - newCount);
        }

        // list_place.Count is at most mList.Count here, so mList[i] is always in range.
        for (int i = 0, imax = list_place.Count; i < imax; i++)
        {
            list_place[i].UpdateInfo(mList[i]);
        }

        // The grid is re-laid out after clones were added or removed.
        gridPlace.Reposition();
    }
}

/// <summary>
/// One clickable destination: it shows a record, colours itself by whether the target is unlocked,
/// and jumps to the target when clicked.
/// </summary>
public class OutputGoToPlace : MonoBehaviour
{
    private UISprite spriteIcon;
    private UISprite spriteRecommend;
    private UILabel labelName;
    private UILabel labelRecommend;
    public CardPropertyPanel cardPropertyPanel;

    /// <summary>
    /// Record from the last UpdateInfo call; OnClickPlace reads its type, function_id and
    /// target_id.
    /// </summary>
    private Output_gotoData gotoData;

    /// <summary>
    /// Open state computed by CheckOpen in the last UpdateInfo call; a click uses this cached value
    /// without checking the game state again.
    /// </summary>
    private bool isOpen = false;

    void Awake()
    {
        spriteIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        // The recommend badge is the child "Sprite_Quality", and its text label is that child's
        // "Label".
        spriteRecommend = transform.Find("Sprite_Quality").GetComponent<UISprite>();
        labelRecommend = transform.FindChild("Sprite_Quality/Label").GetComponent<UILabel>();
        labelName = transform.Find("Label_Name").GetComponent<UILabel>();
        labelRecommend.text = LS.StrWithCharp("vip_recharge_recommend");
        // NGUI's UIEventListener on this place's own GameObject routes clicks on the entry to
        // OnClickPlace.
        UIEventListener.Get(gameObject).onClick += OnClickPlace;
    }

    /// <summary>
    /// A closed destination only shows an error tooltip. Otherwise record type 1 goes to JumpShop,
    /// 6 to JumptoOther and 8 to JumpRelicFuBen, each keyed by function_id. Types 2, 3, 4, 5 and 7
    /// open a city, fort or sail target taken from target_id. Any other type does nothing.
    /// </summary>
    void OnClickPlace(GameObject go)
    {
        if (isOpen == false)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_OutputGoToPlace_0"));
            return;
        }
        int functionId = gotoData.function_id;
        switch (gotoData.type)
        {
            case 1:
                JumpShop(functionId);
                break;
            case 2:
                {
                    // The window stack is cleared first; explore info is then requested for the
                    // city before the discovery panel is opened and given the same city id.
                    WindowStack.Instance.DestoryAll();
                    CitySystemItemVo cityData = GlobalData.CitySystemVo.CityDictionary[gotoData.target_id];
                    CitySystemDataModel.Instance.CG_GET_EXPLORE_INFO(cityData.Id);
                    CityDiscoveryPanel panel = WindowStack.Instance.OpenWindow(WindowResId.CityDiscoveryPanel) as CityDiscoveryPanel;
                    panel.SetCityId(cityData.Id);
                }
                break;
            case 3:
                {
                    // Goto creates the registered sweep window, which is why GetWindow can fetch
                    // it on the next line; the route is registered in WindowQueueRegister.
                    WindowQueueManager.Instance.Goto(WindowSourceType.wstCitySweepPanel);
                    CitySystemItemVo cityData = GlobalData.CitySystemVo.CityDictionary[gotoData.target_id];
                    CitySweepPanel panel = WindowStack.Instance.GetWindow(WindowResId.CitySweepPanel) as CitySweepPanel;
                    panel.Show(cityData);
                }
                break;
            case 4:
                {
                    WindowStack.Instance.DestoryAll();
                    // After closing all windows, target_id is broadcast under the OPEN_DIRECTLY
                    // event name for whichever listener is subscribed.
                    Messenger.Broadcast<int>(CitySystemModuleEvent.OPEN_DIRECTLY.ToString(), gotoData.target_id);
                }
                break;
            case 5:
                {
                    // Same pattern as type 3: navigate through the registered route, then fetch
                    // the created panel and pass it the target.
                    WindowQueueManager.Instance.Goto(WindowSourceType.wstCruciataPanel);
                    CruciataPanel panel = WindowStack.Instance.GetWindow(WindowResId.CruciataPanel) as CruciataPanel;
                    panel.SetPanel(gotoData.target_id);
                }
                break;
            case 6:
                {
                    JumptoOther(functionId);
                }
                break;
            case 7:
                {
                    WindowQueueManager.Instance.Goto(WindowSourceType.wstBigSailPanel);
                    BigSailPanel panel = WindowStack.Instance.GetWindow(WindowResId.BigSailPanel) as BigSailPanel;
                    panel.EnterSpecialPoint(gotoData.target_id);
                }
                break;
            case 8:
                JumpRelicFuBen(functionId);
                break;
        }
    }

    /// <summary>
    /// @ 跳转商城
    /// </summary>
    private void JumpShop(int functionId)
    {
        // Maps function_id to a destination: 3 opens the conquest route (registered to
        // QualifyingPanel), 34 the card bag, 43 the gang panel with a request to open its shop, 62
        // the house shop scene route, and 50 the store. Any other id does nothing.
        switch (functionId)
        {
            case 3:
                {
                    WindowQueueManager.Instance.Goto(WindowSourceType.wstConquestPanel);
                }
                break;
            case 34:
                {
                    WindowQueueManager.Instance.Goto(WindowSourceType.wstCardBagPanel);
                }
                break;
            case 43:
                {
                    WindowQueueManager.Instance.Goto(WindowSourceType.wstGangPanel);
                    GangPanel panel = WindowStack.Instance.GetWindow(WindowResId.GangPanel) as GangPanel;
                    panel.SetRequestOpenShop();
                }
                break;
            case 62:
                {
                    WindowQueueManager.Instance.Goto(WindowSourceType.wstHouseShopPanel);
                }
                break;
            case 50:
                {
                    // JumpShop is only called for record type 1, so this sets the StoreType whose
                    // underlying value is 1.
                    GlobalData.StoresBaseVO.CurrentType = (StoreBaseVO.StoreType)gotoData.type;
                    WindowQueueManager.Instance.Goto(WindowSourceType.wstStorePanel);
                }
                break;
        }
    }
    /// <summary>
    /// @ 跳转VIP 活动
    /// </summary>
    private void JumptoOther(int tmpName)
    {
        // function_id 19 opens the VIP panel and 14 opens the activity panel with a popup sound;
        // these are the only two ids that CheckOpen marks open for type 6.
        switch (tmpName)
        {
            case 19:
                WindowQueueManager.Instance.Goto(WindowSourceType.wstVipPanel);
                break;
            case 14:
                AudioManager.Play(AudioEnum.Audio_Popup_Window);
                WindowQueueManager.Instance.Goto(WindowSourceType.wstActivityPanel);
                break;
        }
    }
    //突破副本
    private void JumpRelicFuBen(int jumpId)
    {
        // The ids here match the type 8 cases in CheckOpen one for one, so every id that can be
        // open has a jump.
        switch (jumpId)
        {
            case 55://挖宝
                WindowQueueManager.Instance.Goto(WindowSourceType.wstScoopDiamondPanel);
                break;
            case 56://金字塔
                WindowQueueManager.Instance.Goto(WindowSourceType.wstPyramidMapPanel);
                break;
            case 57://竞技场
                WindowQueueManager.Instance.Goto(WindowSourceType.wstColosseumPanel);
                break;
            case 58://护送
                WindowQueueManager.Instance.Goto(WindowSourceType.wstEscortPanel);
                break;
            case 61://vip商城
                WindowQueueManager.Instance.Goto(WindowSourceType.wstVipShopPanel);
                break;
            case 65://黑暗神殿
                WindowQueueManager.Instance.Goto(WindowSourceType.wstCruciataShadowPanel);
                break;
        }
    }

    /// <summary>
    /// Stores the record and refreshes the visuals: the icon sprite is named by icon_id, and the
    /// badge shows only when best equals 1. Open entries use white sprites and a green name; closed
    /// ones use black sprites, a gray badge label and a white name.
    /// </summary>
    public void UpdateInfo(Output_gotoData mData)
    {
        gotoData = mData;
        spriteIcon.spriteName = gotoData.icon_id.ToString();
        labelName.text = gotoData.target_name;
        spriteRecommend.gameObject.SetActive(gotoData.best == 1);
        isOpen = CheckOpen(mData);
        if (isOpen)
        {
            spriteIcon.color = Color.white;
            spriteRecommend.color = Color.white;
            labelRecommend.color = Color.white;
            labelName.color = Color.green;
        }
        else
        {
            spriteIcon.color = Color.black;
            spriteRecommend.color = Color.black;
            labelRecommend.color = Color.gray;
            labelName.color = Color.white;
        }
    }

    /// <summary>
    /// Starts closed and only opens for known type and function_id pairs, so an unknown type or id
    /// leaves the entry closed and unclickable. For types 2 to 4 the city lookup runs before the
    /// feature check because of the &amp;&amp; order, so target_id is looked up even when the
    /// feature is off.
    /// </summary>
    bool CheckOpen(Output_gotoData mData)
    {
        bool isOpen = false;
        int functionId = mData.function_id;
        switch (mData.type)
        {
            case 1:
                switch (functionId)
                {
                    case 3:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Pvp) ;
                        break;
                    case 43:
                        // The gang shop also needs the player to be in a gang, not only the
                        // feature to be unlocked.
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Gang) && GlobalData.GangDataMng.HasGang();
                        break;
                    case 62:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Farm);
                        break;
                    case 34:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.MysteryCard);
                        break;
                    case 50:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.FootStore);
                        break;
                }
                break;
            case 2:
                isOpen = GlobalData.CitySystemVo.CityDictionary[mData.target_id].IsPassed 
                    && GlobalData.FunctionOpenVO.GetState(EFunctions.DISCOVERY);
                break;
            case 3:
                isOpen = GlobalData.CitySystemVo.CityDictionary[mData.target_id].IsPassed 
                    && GlobalData.FunctionOpenVO.GetState(EFunctions.SweepCity);
                break;
            case 4:
                isOpen = GlobalData.CitySystemVo.CityDictionary[mData.target_id].IsPassed 
                    && GlobalData.FunctionOpenVO.GetState(EFunctions.CityMarket);
                break;
            case 5:
                // A fort counts as open in any state other than closed; the fort returned for
                // target_id is dereferenced without a check.
                FortData fortData = GlobalData.CruciataVO.GetFrotById(mData.target_id);
                isOpen = fortData.state != FortState.closed;
                break;
            case 6:
                switch (functionId)
                {
                    case 19:
                    case 14:
                        isOpen = true;
                        break;
                }
                break;
            case 7:
                isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.BigSail)
                    && GlobalData.BigSailVO.isPass(mData.target_id);
                break;
            case 8:
                switch (functionId)
                {
                    case 55:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.ScoopDiamond);
                        break;
                    case 56:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Pyramid);
                        break;
                    case 57:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Colosseum);
                        break;
                    case 58:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Escort);
                        break;
                    case 61:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.VipShop);
                        break;
                    case 65:
                        isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.CruciataShadow);
                        break;
                }
                break;
        }
        return isOpen;
    }


}
