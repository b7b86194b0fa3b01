/*
 * Renders one daily-mission row: a large mission icon, a progress text, up to two reward slots,
 * and either a claim button or a jump button. The panel's list callback calls Initialize to cache
 * child widgets and wire the two clicks, then Init to attach a DailyMissionVO and the owning
 * panel. Each of the two checks whether the other has already run, so UpdateDailyMission draws the
 * row once both data and widgets exist. A claim click submits the mission through MissionModel,
 * and a jump click passes the VO's JumpType and the shared panel to Util.JumpToModule.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Data.Mission;
using Civil.CommonItem;
using Civil.Data.Card;

public class DailyMissionItem : WindowControl 
{
    /// <summary>
    /// The mission this row shows. Only Init sets it, so it stays null until then, and both click
    /// handlers and UpdateDailyMission dereference it without a check.
    /// </summary>
    public DailyMissionVO Properties
    {
        get;
        private set;
    }

    private GameObject Reward1;
    private GameObject Reward2;

    private GameObject CommonItem;

    /// <summary>
    /// Slot arrays indexed by reward position: entries 0 and 1 match the first and second entries
    /// of Properties.GetOutputs().
    /// </summary>
    private readonly UILabel[] labelSmallOutput = new UILabel[2];
    private readonly GameObject[] spriteSmallOutput = new GameObject[2];

    private UISprite spriteQuality;
    private UISprite spriteBigOutput;

    private GameObject btnGorForIt;
    private GameObject goBtnGetReward;

    private UILabel labelBtnGetReward;
    private UILabel labelBtnGoForIt;
    private UILabel labelMissionInfo;
    private UILabel labelMissionProgress;

    /// <summary>
    /// Static, so one value is shared by every row. Each Init overwrites it with the latest panel,
    /// and OnGoForItClick passes that value on.
    /// </summary>
    private static DailyMissionPanel panel;

    public override void Initialize()
    {
        Reward1 = transform.Find("Sprite_bottom/Reward1").gameObject;
        Reward2 = transform.Find("Sprite_bottom/Reward2").gameObject;

        // The big item is placed at local offset (-400, 3) under this row. Its Sprite_Quality and
        // Sprite_Icon children become spriteQuality and spriteBigOutput.
        CommonItem = CivilCommonItem.AddCommonItem(gameObject, new Vector2(-400, 3));

        // Each reward slot gets its own common item at (-80, 0) inside Reward1 or Reward2. Only
        // the GameObject is kept, and its Sprite_Icon and Sprite_Quality children are looked up
        // again on every refresh.
        spriteSmallOutput[0] = CivilCommonItem.AddCommonItem(Reward1,new Vector2(-80f,0f));
        spriteSmallOutput[1] = CivilCommonItem.AddCommonItem(Reward2,new Vector2(-80f,0f));

        labelMissionProgress = transform.Find("Label_Progress").GetComponent<UILabel>();
        labelMissionInfo = transform.Find("Label_Info").GetComponent<UILabel>();

        spriteQuality = CommonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
        // The big frame sprite is set once here, and UpdateDailyMission never changes it.
        spriteQuality.spriteName = "Frame-box-b";

        labelSmallOutput[0] = transform.Find("Sprite_bottom/Label_info1").GetComponent<UILabel>();
        labelSmallOutput[1] = transform.Find("Sprite_bottom/Label_info2").GetComponent<UILabel>();

        spriteBigOutput = CommonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();


        goBtnGetReward = transform.Find("BtnGet").gameObject;
        btnGorForIt = transform.Find("BtnGoForIt").gameObject;

        labelBtnGetReward = transform.Find("BtnGet/Label").GetComponent<UILabel>();
        labelBtnGoForIt = transform.Find("BtnGoForIt/Label").GetComponent<UILabel>();

        UIEventListener.Get(goBtnGetReward).onClick = OnBtnGetClick;

        UIEventListener.Get(btnGorForIt).onClick = OnGoForItClick;

        // Covers the case where Init ran before Initialize: the data is already present and the
        // widgets are now cached, so the row is drawn immediately.
        if (Properties != null)
        {
            UpdateDailyMission();
        }

    }

    private void OnGoForItClick(GameObject obj)
    {
        Util.Instance.JumpToModule(Properties.JumpType, panel);
    }

    private void OnBtnGetClick(GameObject obj)
    {
        // Only a mission in the Reward state is submitted. Any other state ignores the click,
        // including rows whose claim button is shown disabled.
        if (Properties.State != DailyMissionState.Reward)
        {
            return;
        }

        MissionModel.Instance.CG_SUBMIT_MISSION(Properties.GUID);

        // Turns off the collider after a submit, so this row cannot send a second submit from
        // further clicks.
        goBtnGetReward.GetComponent<BoxCollider>().enabled = false;

    }

    public void Init(DailyMissionVO dailyMissionVO, DailyMissionPanel dailyMissionPanel)
    {
        // A null VO leaves both Properties and the shared panel unchanged.
        if (dailyMissionVO == null)
        {
            return;
        }

        Properties = dailyMissionVO;

        panel = dailyMissionPanel;

        // labelMissionInfo is assigned only in Initialize, so it works as the "widgets cached"
        // check. If Initialize has not run yet, drawing waits until it does.
        if (labelMissionInfo != null)
        {
            UpdateDailyMission();
        }
    }

    public void UpdateDailyMission()
    {
        // Renames the GameObject to the static mission id, so id 7 produces a row named "7".
        name = Properties.StaticData.id.ToString();

        labelMissionInfo.text = Properties.StaticData.info;

        int value = Properties.ProgressNum;

        string pMe = string.Empty;

        int CompletionValue = Properties.CompletionNum;

        string CompletionMe = string.Empty;

        // Progress and target are shortened independently with truncating integer division. For
        // example, 1,234,567 becomes 1 with "M", 25,999 becomes 25 with "K", and 999 is left as it
        // is, so the two values can end up in different units, as in (25K/1M).
        if (value>=1000000)
        {
            value /= 1000000;
            pMe = "M";
        }
        else if(value>=1000)
        {
            value /= 1000;
            pMe = "K";
        }

        if (CompletionValue >= 1000000)
        {
            CompletionValue /= 1000000;
            CompletionMe = "M";
        }
        else if (CompletionValue >= 1000)
        {
            CompletionValue /= 1000;
            CompletionMe = "K";
        }

        labelMissionProgress.text = LS.Str("file_cs_DailyMissionEntity_2") + "(" + value + pMe + "/" + CompletionValue + CompletionMe + ")";


        List<OutputDataBaseVO> ListOutPut = Properties.GetOutputs();

        // On V6 the big icon's atlas is switched to ConsumeAtlas before the mission_icon sprite
        // name is applied. Otherwise the atlas it already has is kept.
        if (StaticLoader.Self.IsV6())
        {
            SpriteProxy.SetSpriteProxy(spriteBigOutput, ResPath.ConsumeAtlas);
        }
        spriteBigOutput.spriteName = Properties.StaticData.mission_icon.ToString();

        // The second reward label and slot are shown only when there are exactly two outputs.
        labelSmallOutput[1].gameObject.SetActive(ListOutPut.Count == 2);
        spriteSmallOutput[1].gameObject.SetActive(ListOutPut.Count == 2);

        for (int i = 0; i < ListOutPut.Count; i++)
        {

            labelSmallOutput[i].text = ListOutPut[i].Name + "x" + ListOutPut[i].Number;
            // An output whose name equals the localized ex_sc_item_name_900106 text gets a shadow
            // and green text, and every other output gets no effect and brown text.
            // DailyMissionPanel uses the same name test to add up missionTotalExp.
            if (ListOutPut[i].Name == LS.Str("ex_sc_item_name_900106"))
            {
                labelSmallOutput[i].effectStyle = UILabel.Effect.Shadow;
                labelSmallOutput[i].text =Util.Instance.GetStringColor(labelSmallOutput[i].text, ColorType.Green);
            }
            else
            {
                labelSmallOutput[i].effectStyle = UILabel.Effect.None;
                labelSmallOutput[i].text = Util.Instance.GetStringColor(labelSmallOutput[i].text, ColorType.Brown);
            }

            UISprite smallSprite = spriteSmallOutput[i].transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
            UISprite spriteFuwenIcon = smallSprite.transform.FindChild("Sprite_FuwenIcon").GetComponent<UISprite>();

            // The overlay is hidden on every pass, so a slot that earlier showed a rune does not
            // keep it. Only the type 13 branch turns it back on.
            spriteFuwenIcon.gameObject.SetActive(false);
            switch (ListOutPut[i].ItemType)
            {
                // For card outputs the icon is named by outputid. The frame follows the quality of
                // the player's own card of that model only when the player has one; otherwise the
                // frame keeps whatever sprite it had before.
                case OutputType.CARD:
                    if (StaticLoader.Self.IsV6())
                    {
                        SpriteProxy.SetSpriteProxy(smallSprite, ResPath.CardprefabTroopIconAtlas);
                    }
                    smallSprite.spriteName = ListOutPut[i].outputid.ToString();
                    CardVO cardVO = GlobalData.PlayerVo.GetCardVoByModelId(ListOutPut[i].outputid);

                    if (cardVO != null)
                    {
                        spriteSmallOutput[i].transform.FindChild("Sprite_Quality").GetComponent<UISprite>().spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)(int)(cardVO.FixedData.QualityLevel));
                    }
                    break;
                default:

                    // 如果item表内的id为rune表内某id，为特殊处理
                    ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(ListOutPut[i].outputid);
                    // This path takes its quality from the item table and its background from
                    // StoneMatrixBagItem.BgSprite, which also returns bgColor. The overlay sprite
                    // is built from bgColor and the first '_'-separated field of the stone's
                    // attributes, so "3_10" gives attrId "3".
                    if (itemVo.type == 13)
                    {
                        // 为符文
                        int runeId = ListOutPut[i].outputid;
                        ItemData item = (ItemData)DATA.GetItemInFileById("item", runeId);
                        byte quality = (byte)item.quality;
                        string runeName = item.name;
                        runeName = Util.Instance.GetColorByQuality(runeName, quality);
                        Law_stone_attrData data = GlobalData.StoneDataMng.GetData(runeId);
                        string bgColor = string.Empty;
                        smallSprite.spriteName = StoneMatrixBagItem.BgSprite(quality, data.runeType, out bgColor);

                        string[] splits = data.attributes.Split('_');
                        string attrId = splits[0];
                        spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(bgColor, attrId);
                        SpriteProxy.SetSpriteProxy(spriteFuwenIcon, item.altasType);
                        spriteFuwenIcon.gameObject.SetActive(true);
                    }
                    else
                    {
                        // For ordinary items the icon is named by id, the atlas comes from the
                        // item data, and the frame is picked from the item's quality and type.
                        smallSprite.spriteName = ListOutPut[i].outputid.ToString();
                        SpriteProxy.SetSpriteProxy(smallSprite, itemVo.atlasType);

                        spriteSmallOutput[i].transform.FindChild("Sprite_Quality").GetComponent<UISprite>().spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)(itemVo.quality), itemVo.type);
                    }
                    
                    
                    break;
            }            
        }

        labelBtnGetReward.text = LS.Str("file_cs_DailyMissionEntity_0");
        labelBtnGoForIt.text = LS.Str("file_cs_DailyMissionEntity_1");

        // isEnabled is reset first, so a row previously drawn with a disabled claim button does
        // not stay disabled when its state changes.
        goBtnGetReward.GetComponent<UIButton>().isEnabled = true;

        // Button choice: a mission in the Reward state shows an active claim button. Missions with
        // static id 1 or 2 that are not yet claimable show a disabled claim button. Every other
        // mission shows only the jump button.
        if (Properties.State == DailyMissionState.Reward)
        {
            goBtnGetReward.SetActive(true);
            btnGorForIt.SetActive(false);
        }
        else if(Properties.StaticData.id == 1 || Properties.StaticData.id == 2)
        {
            goBtnGetReward.SetActive(true);
            goBtnGetReward.GetComponent<UIButton>().isEnabled = false;
            btnGorForIt.SetActive(false);
        }
        else
        {
            goBtnGetReward.SetActive(false);
            btnGorForIt.SetActive(true);
        }
    }
}
