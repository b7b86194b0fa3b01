/*
 * A siege preview dialog for attacking a city. On enable it requests the defender data for
 * CitySystemVo.CityWarCityId. The reply event calls Show, which fills in the defender's power,
 * general, twelve defend card slots, reward row, country and city name. Show also stores the
 * defending generals and starts a once-per-second protection countdown. GC_FIGHT_CONSUME_BUY works
 * out the attack cost item from the city's consume config and colours the cost; it runs from Show
 * and again on its own event. OnClickFight either opens the battle lineup with Fight as the start
 * callback or shows why the attack cannot go ahead, offering to buy missing items.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class CityWarSiegePanel : JallavanDialogBase
{
    GameObject btnClose;
    GameObject btnFight;

    Transform transSalaryParent;
    Transform transSalaryItem;
    Transform transDefendCard;
    Transform transDefendCardParent;

    UIGrid gridSalaryParent;
    UIGrid gridDefendCardParent;

    UISprite spriteCountryIcon;
    UISprite spriteGeneralIcon;

    UILabel lblPower;
    UILabel lblGeneralName;
    UILabel lblCountryName;
    UILabel lblProtectTime;
    UILabel lblCityName;

    UIPanel panelCardPreview;
    UILabel lblCost;

    CommonData priceData; //通用购买价格配置
    ConsumeItemStruct itemvo; //消耗道具配置
    CardPrefabInfoManager cardInfoManager;

    /// <summary>
    /// This is read from row 2 of the common config. OnClickFight also uses it as the batch size
    /// when buying missing items.
    /// </summary>
    int price;//道具单价
    int currentCityId;
    /// <summary>
    /// This is shown in the extra tax slot of the reward row.
    /// </summary>
    int currentRevenueCount; //当前第几次获得城池

    /// <summary>
    /// The data gives this in seconds, but Show multiplies it by 1000, so it holds milliseconds
    /// while the countdown runs.
    /// </summary>
    int protectTime;//城池结算协助时间 （秒）

    List<Salary> listSalary = new List<Salary>();
    List<int> listStrategos = new List<int>(); //城池防守武将
    List<DefendCard> listDefendcard = new List<DefendCard>();


    protected override void OnEnable()
    {
        base.OnEnable();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        var seigeCityId = GlobalData.CitySystemVo.CityWarCityId;
        // The panel's contents arrive later, when the GC_GET_HOLD_STRATEGOS reply is delivered to
        // Show.
        CitySystemDataModel.Instance.CG_GET_HOLD_STRATEGOS(seigeCityId);
    }

    protected override void Initialize()
    {
        base.Initialize();
        btnClose = this.Find("Button_Back") as GameObject;

        gridSalaryParent = this.Find("SalaryGrid") as UIGrid;
        transSalaryParent = gridSalaryParent.transform;
        transSalaryItem = (this.Find("SalaryItem") as GameObject).transform;

        lblPower = this.Find("Label_Power") as UILabel;
        spriteGeneralIcon = this.Find("Sprite_Icon") as UISprite;
        lblGeneralName = this.Find("Sprite_Icon_Label_Name") as UILabel;

        transDefendCard = (this.Find("CardItem") as GameObject).transform;
        transDefendCardParent = (this.Find("Cards") as GameObject).transform;
        gridDefendCardParent = transDefendCardParent.GetComponent<UIGrid>();

        btnFight = this.Find("Button_Fight") as GameObject;

        spriteCountryIcon = this.Find("Sprite_CountryIcon") as UISprite;
        lblCountryName = this.Find("Label_Name") as UILabel;
        lblProtectTime = this.Find("Sprite_Frame2_Left_Label_ProtectTime") as UILabel;
        lblCityName = this.Find("Label_Title") as UILabel;

        panelCardPreview = this.Find("Panel_CardInfo") as UIPanel;
        lblCost = this.Find("Label_Cost") as UILabel;

        priceData = (CommonData)DATA.GetItemInFileById("common", 2);
        // The price is parsed from the config string; a value that is not numeric throws here.
        price = int.Parse(priceData.val);

        (this.Find("Sprite_Frame2_Right_Label_Tip10") as UILabel).text = GlobalData.LocalizationMng.GetSentence("city_war_sscc");
        (this.Find("Label_Tip2") as UILabel).text = GlobalData.LocalizationMng.GetSentence("city_war_zszr");
        (this.Find("Sprite_Frame2_Left_Label_Tip2") as UILabel).text = GlobalData.LocalizationMng.GetSentence("city_war_bhsj");
        (this.Find("Label_Tip3") as UILabel).text = LS.Str("battlelineup_socre");

        UIEventListener.Get(btnClose).onClick += OnClickClose;
        UIEventListener.Get(btnFight).onClick += OnClickFight;

        // These two listeners are added once in Initialize and removed in Dispose.
        Messenger.AddListener(CitySystemModuleEvent.GC_FIGHT_CONSUME_BUY.ToString(), GC_FIGHT_CONSUME_BUY);
        Messenger.AddListener<C3036_GC_GET_HOLD_STRATEGOS>(CityWarEvent.GC_GET_HOLD_STRATEGOS.ToString(),Show);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(CitySystemModuleEvent.GC_FIGHT_CONSUME_BUY.ToString(), GC_FIGHT_CONSUME_BUY);
        Messenger.RemoveListener<C3036_GC_GET_HOLD_STRATEGOS>(CityWarEvent.GC_GET_HOLD_STRATEGOS.ToString(), Show);

    }

    void GC_FIGHT_CONSUME_BUY()
    {
        // This needs currentCityId from Show, and it reads only the first consume item of the
        // city's attack consume entry.
        int consumeId = GlobalData.CitySystemVo.CityDictionary[currentCityId].BaseData.att_consume_id;
        int itemId = GlobalData.ConsumeDataMng.GetConsumeById(consumeId).consume_items[0];
        itemvo = GlobalData.ConsumeDataMng.GetConsumeItemById(itemId);

        int num = GlobalData.ItemDataMng.GetItemNumByModelId(itemvo.item_model_id);
        // The NGUI colour tag turns the cost red when the player owns fewer items than needed and
        // green otherwise, and [-] ends the colour.
        string colorStr = num < itemvo.number ? "[ff0000]" : "[00ff00]";
        lblCost.text = colorStr + itemvo.number + "[-]";
    }

    void OnClickClose(GameObject go)
    {
        // Closing stops the protection countdown so it does not keep ticking while the panel is
        // hidden.
        if (IsInvoking("UpdateProtectTime"))
        {
            CancelInvoke("UpdateProtectTime");
        }
        Close();
    }

    void OnClickFight(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        int itemNum = GlobalData.ItemDataMng.GetItemNumByModelId(itemvo.item_model_id);
        // The lineup opens only if at least one defending general is listed and the player holds
        // enough attack items.
        if (listStrategos.Count > 0 && itemNum >= itemvo.number)
        {
            // Fight, which sends the attack request, is stored in GlobalData.StartFightFun before
            // the lineup window opens.
            GlobalData.StartFightFun = Fight;
            GameCommonValue.Battle = BattleType.City_War;
            var _battlelineup = WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel) as BattleLineupPanel;
            _battlelineup.SetPanel(listStrategos);
        }
        else
        {
            string msg = string.Empty;
            if (itemNum < itemvo.number)
            {
                int residue = itemvo.number - itemNum;
                // Purchases are rounded up to whole batches. For example, 7 items missing at price
                // 3 gives buynum ceil(7/3) = 3 and endnum 9, and endnum is what the confirm button
                // sends.
                int buynum = (int)System.Math.Ceiling(residue * 1f / price);
                int endnum = buynum * price;
                string msgtips = string.Format(LS.StrWithCharp("file_cs_CityWarSiege_5"), buynum, endnum);
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(msgtips, () => { CitySystemDataModel.Instance.CG_FIGHT_CONSUME_BUY(endnum); }, LS.Str("queren_23"));
            }
            else if (GlobalData.CitySystemVo.GetOwnCity() == 3)
            {
                // This branch is reached only when items suffice but listStrategos is empty. A
                // GetOwnCity value of 3 picks this message, and any other value picks the next
                // one.
                msg = LS.Str("file_cs_CityWarSiege_2");
            }
            else 
            {
                msg = LS.Str("file_cs_CityWarSiege_3");
            }

            // msg stays empty in the purchase branch, so the buy dialog is not joined by an error
            // tooltip.
            if (!msg.Equals(string.Empty))
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(msg);
            }

        }
    }

    /// <summary>
    /// 显示防守城池信息
    /// </summary>
    public void Show(C3036_GC_GET_HOLD_STRATEGOS data)
    {
        NGUITools.SetActive(base.gameObject, true);
        // currentCityId must be set before UpdateSalary and GC_FIGHT_CONSUME_BUY, because both
        // look up config by it.
        currentCityId = data.cityId;
            
        lblPower.text = data.sword.ToString();
        spriteGeneralIcon.spriteName = data.strategosId.ToString();
        lblGeneralName.text = GlobalData.Strategosvo.GetStrategosById(data.strategosId).BaseData.Name;
        UpdateDefendCard(data.cardList);
        // This is assigned before UpdateSalary because the extra tax slot displays it; the later
        // assignment writes the same value again.
        currentRevenueCount = data.revenueCount;
        UpdateSalary(data.rewardList);

        spriteCountryIcon.spriteName = Util.Instance.GetPlayerIcon(data.iconId);
        lblCountryName.text = LS.StrWithCharp(data.name);

        listStrategos.Clear();
        // The general ids are rebuilt on every reply; this list feeds the lineup window and the
        // fight check.
        for (int i = 0, max = data.strategosList.Length; i < max; i++)
        {
            CityListStrategos _data = data.strategosList[i];
            listStrategos.Add(_data.strategosId);
        }

        lblCityName.text = GlobalData.CitySystemVo.CityDictionary[currentCityId].BaseData.name;

        currentRevenueCount = data.revenueCount;

        GC_FIGHT_CONSUME_BUY();

        // The first tick comes one second after the call, and each tick subtracts 1000. For
        // example, protectTime 3 becomes 3000, then shows 2000, 1000 and 0, and then stops.
        protectTime = data.protectTime * 1000;
        InvokeRepeating("UpdateProtectTime", 1f, 1f);

    }

    /// <summary>
    /// 防守城池卡片
    /// </summary>
    void UpdateDefendCard(object[] cardObj)
    {
        // The twelve slots are built only on the first call and reused afterwards. Each one is
        // named by its index, and the grid is laid out once.
        if (listDefendcard.Count == 0)
        {
            for (int i = 0; i < 12; i++)
            {
                GameObject obj = NGUITools.AddChild(transDefendCardParent.gameObject, transDefendCard.gameObject);
                NGUITools.SetActive(obj, true);
                obj.name = i.ToString();
                DefendCard defendCard = new DefendCard(obj.transform, OnPressCard);
                listDefendcard.Add(defendCard);
            }
            gridDefendCardParent.Reposition();
        }

        for (int i = 0; i < 12; i++)
        {
            // Slots beyond cardObj.Length get null; more than twelve cards are not shown.
            if (i < cardObj.Length)
            {
                CityListCard data = cardObj[i] as CityListCard;
                listDefendcard[i].UpdateInfo(data);
            }
            else
            {
                listDefendcard[i].UpdateInfo(null);
            }
        }
    }

    /// <summary>
    /// 通关奖励
    /// </summary>
    void UpdateSalary(object[] rewardList)
    {
        int maxNum = listSalary.Count;
        int index = rewardList.Length;
        // Both branches do the same thing. They destroy every view and create one view per reward,
        // then add an extra tax slot whose icon and frame come from the city_tax row for
        // currentCityId. Either way, listSalary ends with rewardList.Length + 1 entries.
        if (maxNum < index)
        {
            for (int i = 0; i < maxNum; i++)
            {
                Destroy(listSalary[i].transform.gameObject);
            }

            listSalary.Clear();

            for (int i = 0; i < index; i++)
            {
                GameObject obj = NGUITools.AddChild(transSalaryParent.gameObject, transSalaryItem.gameObject);
                NGUITools.SetActive(obj, true);
                Salary salary = new Salary(obj.transform, OnPressSalary);
                listSalary.Add(salary);
            }

            GameObject salaryObj = NGUITools.AddChild(transSalaryParent.gameObject, transSalaryItem.gameObject);
            NGUITools.SetActive(salaryObj, true);
            Salary salaryAdd = new Salary(salaryObj.transform, OnPressSalary);
            salaryAdd.spriteIcon.spriteName = ((City_taxData)DATA.GetItemInFileById("city_tax", currentCityId)).itemId.ToString();
            salaryAdd.spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)((City_taxData)DATA.GetItemInFileById("city_tax", currentCityId)).quality);
            listSalary.Add(salaryAdd);
        }
        else if (maxNum >= index)
        {
            for (int i = 0; i < maxNum; i++)
            {
                Destroy(listSalary[i].transform.gameObject);
            }

            listSalary.Clear();

            for (int i = 0; i < index; i++)
            {
                GameObject obj = NGUITools.AddChild(transSalaryParent.gameObject, transSalaryItem.gameObject);
                NGUITools.SetActive(obj, true);
                Salary salary = new Salary(obj.transform, OnPressSalary);
                listSalary.Add(salary);
            }

            GameObject salaryObj = NGUITools.AddChild(transSalaryParent.gameObject, transSalaryItem.gameObject);
            NGUITools.SetActive(salaryObj, true);
            Salary salaryAdd = new Salary(salaryObj.transform, OnPressSalary);
            salaryAdd.spriteIcon.spriteName = ((City_taxData)DATA.GetItemInFileById("city_tax", currentCityId)).itemId.ToString();
            salaryAdd.spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)((City_taxData)DATA.GetItemInFileById("city_tax", currentCityId)).quality);
            listSalary.Add(salaryAdd);
        }

        gridSalaryParent.Reposition();
        // repositionNow asks the grid to lay itself out again, after the immediate Reposition
        // call.
        gridSalaryParent.repositionNow = true;

        // With more than two rewards, every slot is filled, and the tax slot gets
        // currentRevenueCount. For example, 3 rewards fills slots 0 to 2 with rewards and slot 3
        // with the count. With two or fewer, only the reward slots are updated, and the tax slot
        // keeps just its icon and frame.
        if (index > 2)
        {
            for (int i = 0, max = listSalary.Count; i < max; i++)
            {
                if (rewardList.Length - 1 < i)
                {
                    listSalary[i].UpdateInfo(currentRevenueCount);
                }
                else
                {
                    RewardList data = rewardList[i] as RewardList;
                    listSalary[i].UpdateInfo(data);
                }
            }
        }
        else
        {
            for (int i = 0; i < listSalary.Count - 1; i++)
            {
                RewardList data = rewardList[i] as RewardList;
                listSalary[i].UpdateInfo(data);
            }
        }
    }

    void OnPressSalary(int itemId, bool isPress)
    {
        // Pressing broadcasts the packaged award so it can be shown, and releasing broadcasts the
        // end event.
        if (isPress)
        {
            AwardVo _award = Util.Instance.PackageItemAward(itemId);
            Messenger.Broadcast<AwardVo>(AwardEvent.GC_ON_GETAWARDITEM.ToString(), _award);
        }
        else
        {
            Messenger.Broadcast(AwardEvent.GC_ON_GETAWARDITEM_END.ToString());
        }
    }

    /// <summary>
    /// 攻城
    /// </summary>
    void Fight()
    {
        // This sends the attack for the city shown, using the id of the player's current general.
        CitySystemDataModel.Instance.CG_ATTACK_CITY(currentCityId, GlobalData.Strategosvo.CurrentStrategos.StrategosId);
    }

    void UpdateProtectTime()
    {
        // Each tick removes one second from the remaining milliseconds before the time is
        // formatted.
        protectTime -= 1000;
        string time = Util.Instance.GetTime(protectTime);
        lblProtectTime.text = time;
        if (protectTime <= 0)
        {
            if (IsInvoking("UpdateProtectTime"))
            {
                CancelInvoke("UpdateProtectTime");
            }
            // At zero the countdown stops and the label shows a green zero time.
            lblProtectTime.text = Util.Instance.GetStringColor("00:00:00", ColorType.Green);
        }
    }

    void OnPressCard(Civil.Data.Card.CardVO cardvo, bool state)
    {
        // Presses on slots without a card are ignored.
        if (cardvo == null)
        {
            return;
        }
        if (state)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ShowCardPreview(cardvo);
        }
        else
        {
            AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
            HideCardPreview();
        }

    }

    void ShowCardPreview(Civil.Data.Card.CardVO cardVo)
    {
        // The card preview prefab is created once under the preview panel and then reused for
        // every press.
        if (cardInfoManager == null)
        {
            GameObject go = ResourceLoader.Instantiate(Util.Instance.cardPrefabPath, panelCardPreview.gameObject);
            cardInfoManager = go.GetComponent<CardPrefabInfoManager>();
        }
        cardInfoManager.UpdateInfo(cardVo, 1, 1);
        //这里就不设置Layer 为传奇卡了
        NGUITools.SetActive(panelCardPreview.gameObject, true);
    }

    void HideCardPreview()
    {
        NGUITools.SetActive(panelCardPreview.gameObject, false);
    }

}
