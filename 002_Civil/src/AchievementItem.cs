/*
 * Renders one growth mission as an achievement row and turns its button into either a claim action
 * or a jump action. Initialize must run first: it looks up the labels, creates a main icon slot
 * and two reward slots, and wires the button. OnSetItemData then stores the mission and the owning
 * panel and calls UpdateUI. UpdateUI fills in the progress text, the main icon, up to two reward
 * icons with their quality frames, and the button's text and sprite, all based on the mission. The
 * click handler reads Properties and the static panel at click time, so it acts on whatever data
 * was set last.
 */
using UnityEngine;
using Civil.Data.Mission;
using Civil.Data.Card;

/// <summary>
/// 成就条目
/// </summary>
public class AchievementItem : WindowControl
{
    /// <summary>
    /// Parents of the two small reward slots; Initialize attaches one common item under each.
    /// </summary>
    private GameObject Reward1;
    private GameObject Reward2;
    /// <summary>
    /// Common item that holds the large mission icon, placed at a fixed offset on this row.
    /// </summary>
    private GameObject CommonItem;
    private GameObject goBtnGetReward;

    private UISprite spriteQuality;
    private UISprite spriteBigOutput;
    private UILabel labelMissionInfo;
    private UILabel labelBtnGetReward;

    private UILabel labelMissionProgress;
    /// <summary>
    /// Static, so every row shares one panel reference; each OnSetItemData call overwrites it for
    /// all rows.
    /// </summary>
    private static AchievementPanel panel;

    /// <summary>
    /// Index 0 and 1 match the first and second entries of the mission's outputs list; the label
    /// array and the slot array are kept in step.
    /// </summary>
    private readonly UILabel[] labelSmallOutput = new UILabel[2];
    private readonly GameObject[] spriteSmallOutput = new GameObject[2];
    public GrowMissionVO Properties { get; private set; }

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Initialize()
    {
        Reward1 = Find("Reward1") as GameObject;
        Reward2 = Find("Reward2") as GameObject;
        CommonItem = Civil.CommonItem.CivilCommonItem.AddCommonItem(gameObject, new Vector2(-400, 3));
        spriteSmallOutput[0] = Civil.CommonItem.CivilCommonItem.AddCommonItem(Reward1, new Vector2(-80, 0));
        spriteSmallOutput[1] = Civil.CommonItem.CivilCommonItem.AddCommonItem(Reward2, new Vector2(-80, 0));

        spriteQuality = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        // The main slot always uses this one frame sprite, while the reward slots get their frames
        // from item quality in UpdateUI.
        spriteQuality.spriteName = "Frame-box-b";

        //大奖励
        spriteBigOutput = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();

        labelMissionProgress = Find("Label_Progress") as UILabel;
        labelMissionInfo = Find("Label_Info") as UILabel;
        //小奖励描述
        labelSmallOutput[0] = Find("Label_info1") as UILabel;
        labelSmallOutput[1] = Find("Label_info2") as UILabel;

        //完成按钮
        goBtnGetReward = Find("BtnGet") as GameObject;
        labelBtnGetReward = Find("labelBtnGetReward") as UILabel;
        // Reward submits the mission and disables the collider so it can't be submitted twice;
        // Unfinished jumps to the module named by JumpType.
        UIEventListener.Get(goBtnGetReward).onClick = (go) =>
        {
            if (Properties.State == GrowMissionState.Reward)
            {
                MissionModel.Instance.CG_SUBMIT_MISSION(Properties.GUID);
                go.GetComponent<BoxCollider>().enabled = false;
            }
            else if (Properties.State == GrowMissionState.Unfinished)
            {
                Util.Instance.JumpToModule(Properties.JumpType, panel);
            }
        };
    }

    /// <summary>
    /// 数据变化
    /// </summary>
    /// <param name="obj"></param>
    public void OnSetItemData(object obj, AchievementPanel panel_)
    {
        // The cast throws if obj is some other type. A null obj is stored as null and returns
        // before any UI change, so the row keeps showing its previous content.
        Properties = (GrowMissionVO)obj;
        panel = panel_;
        if (Properties == null)
        {
            return;
        }
        UpdateUI();
    }

    public void UpdateUI()
    {
        // Renames the row's GameObject to the mission's static id.
        name = Properties.StaticData.id.ToString();

        labelMissionInfo.text = Properties.StaticData.info;

        int progressNum = Properties.ProgressNum;
        string progressString = string.Empty;

        int completionNum = Properties.CompletionNum;
        string completionString = string.Empty;

        // Counts are shortened by integer division, which drops the fraction: 1,234,567 becomes
        // "1M" and 2,500 becomes "2K". Values under 1000 get no suffix.
        if (progressNum >= 1000000)
        {
            progressNum = progressNum / 1000000;
            progressString = "M";
        }
        else if (progressNum >= 1000)
        {
            progressNum = progressNum / 1000;
            progressString = "K";
        }
        // The target count is shortened the same way but independently of the progress, so a row
        // can read "(950/2K)".
        if (completionNum >= 1000000)
        {
            completionNum = completionNum / 1000000;
            completionString = "M";
        }
        else if (completionNum >= 1000)
        {
            completionNum = completionNum / 1000;
            completionString = "K";
        }

        // With progress 1500 and target 3000, the bracket part reads "(1K/3K)" after the localized
        // prefix.
        labelMissionProgress.text = LS.Str("file_cs_DailyMissionEntity_2") + "(" + progressNum + progressString + "/" + completionNum + completionString + ")";

        //大按钮 喇叭icon　任务
        var outputs = Properties.GetOutputs();

        SpriteProxy.SetSpriteProxy(spriteBigOutput, ResPath.ConsumeAtlas);
        spriteBigOutput.spriteName = Properties.StaticData.mission_icon.ToString();

        // Exactly one output hides the second slot, and any other count shows it again; this
        // matters because rows are refilled with new data.
        if (outputs.Count == 1)
        {
            labelSmallOutput[1].gameObject.SetActive(false);
            spriteSmallOutput[1].gameObject.SetActive(false);
        }
        else
        {
            labelSmallOutput[1].gameObject.SetActive(true);
            spriteSmallOutput[1].gameObject.SetActive(true);
        }

        // Each output writes into slot i of the two fixed-size arrays.
        for (int i = 0; i < outputs.Count; i++)
        {
            labelSmallOutput[i].text = outputs[i].Name + "x" + outputs[i].Number;

            UISprite outputIcon = spriteSmallOutput[i].transform.Find("Sprite_Icon").GetComponent<UISprite>();
            UISprite outputFuwen = outputIcon.transform.Find("Sprite_FuwenIcon").GetComponent<UISprite>();
            // The rune sprite is hidden on every pass. Only the type-13 item branch below passes
            // it on, to setMatrixStoneIcon.
            outputFuwen.gameObject.SetActive(false);

            OutputType ot = outputs[i].ItemType;
            switch (ot)
            {
                //武将
                case OutputType.CARD:
                    // Card rewards are looked up by model id in the player's data, and the card's
                    // quality level then picks the frame sprite.
                    CardVO tempcard = GlobalData.PlayerVo.GetCardVoByModelId(outputs[i].outputid);
                    if (tempcard == null)
                    {
                        // A missing card or item skips only this reward; later rewards
                        // and the button state are still updated.
                        break;
                    }
                    SpriteProxy.SetSpriteProxy(outputIcon, ResPath.CardprefabTroopIconAtlas);
                    outputIcon.spriteName = outputs[i].outputid.ToString();

                    spriteSmallOutput[i].transform.Find("Sprite_Quality").GetComponent<UISprite>().spriteName
                        = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)tempcard.FixedData.QualityLevel);

                    // Card frames are sized to 104x104.
                    spriteSmallOutput[i].transform.Find("Sprite_Quality").GetComponent<UISprite>().width = 104;
                    spriteSmallOutput[i].transform.Find("Sprite_Quality").GetComponent<UISprite>().height = 104;
                    break;
                //军械
                case OutputType.ITEM:
                    ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(outputs[i].outputid);
                    if (itemVo == null)
                    {
                        break;
                    }
                    //魂魄
                    if (itemVo.type == 13)
                    {
                        UISprite Fuwen = outputIcon.transform.Find("Sprite_FuwenIcon").GetComponent<UISprite>();
                        Civil.CommonItem.CivilCommonItem.setMatrixStoneIcon(outputs[i].outputid, outputIcon, Fuwen);
                    }
                    else
                    {
                        outputIcon.spriteName = outputs[i].outputid.ToString();
                        SpriteProxy.SetSpriteProxy(outputIcon, itemVo.atlasType);
                        spriteSmallOutput[i].transform.Find("Sprite_Quality").GetComponent<UISprite>().spriteName
                            = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, itemVo.type);
                        // Item types flagged by IsArmFrameLackByType get a 100x100 frame; all
                        // other item types get 104x104.
                        if (Util.Instance.IsArmFrameLackByType(itemVo.type))
                        {
                            spriteSmallOutput[i].transform.Find("Sprite_Quality").GetComponent<UISprite>().width = 100;
                            spriteSmallOutput[i].transform.Find("Sprite_Quality").GetComponent<UISprite>().height = 100;
                        }
                        else
                        {
                            spriteSmallOutput[i].transform.Find("Sprite_Quality").GetComponent<UISprite>().width = 104;
                            spriteSmallOutput[i].transform.Find("Sprite_Quality").GetComponent<UISprite>().height = 104;
                        }
                    }
                    break;
            }
        }

        // Only the Reward and Unfinished states change the button's label and sprite; any other
        // state leaves whatever earlier data set.
        if (Properties.State == GrowMissionState.Reward)
        {
            labelBtnGetReward.text = LS.Str("file_cs_GrowMissionEntity_0");
            goBtnGetReward.GetComponent<UISprite>().spriteName = "bth-b";
        }
        else if (Properties.State == GrowMissionState.Unfinished)
        {
            labelBtnGetReward.text = LS.Str("file_cs_GrowMissionEntity_1");
            goBtnGetReward.GetComponent<UISprite>().spriteName = "bth-a";
        }
    }
}
