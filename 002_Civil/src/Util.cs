/*
 * Shared game helpers held in one lazily created instance. They wrap text in NGUI colour tags by
 * colour or quality, map quality and troop-type numbers to sprite names and localized labels,
 * format millisecond and second counts as clock or day/hour/minute text, and bucket card stats
 * into levels 0 to 5. Other methods build award view objects, check whether a card can gain
 * quality, star or equipment by reading GlobalData managers (recursing through compose recipes),
 * and open windows or scenes from a module id. CreateStrategosModel, OnPlayModel and OnIdle share
 * the current model and sound fields.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Civil.Data;
using Civil.Data.Skill;
using Assets.Scripts.utils;
using Civil.CommonItem;
using Civil.Data.Card;

/// <summary>
/// 专门用来做游戏中公用方法,不能写Tooltip之类的提示!!!错误提示只能写成已经设置好的错误提示信息
/// </summary>
[CustomLuaClass]	
public class Util
{

    /// <summary>
    /// Backing field for Instance. The first read of that property creates it, and it is kept for
    /// the rest of the run.
    /// </summary>
    private static Util instance;
    /// <summary>
    /// Model spawned by the last CreateStrategosModel call. Each call replaces it after emptying
    /// the new parent.
    /// </summary>
    private GameObject modelGameObject;
    /// <summary>
    /// Id of the sound last started by OnPlayModel. It starts at 0, so OnPlayModel(0) on a fresh
    /// instance returns without playing anything.
    /// </summary>
    private int currentAudionId;
    /// <summary>
    /// Written by CreateStrategosModel with the id of the model it loaded.
    /// </summary>
    private int currentModelid;
    /// <summary>
    /// Star cap used by CanUpCardStar: a card can only be raised while its star is below 10.
    /// </summary>
    private readonly int MAXSTART = 10;
    /// <summary>
    /// Quality cap used by CanUpCardQuality: qualities 0 to 4 may still rise, 5 may not.
    /// </summary>
    private readonly int MAXQUALITY = 5;
    /// <summary>
    /// Reference scale for models. CreateStrategosModel multiplies particle sizes by scale / 200
    /// whenever it is given another scale.
    /// </summary>
    private float noramlScale = 200;
    /// <summary>
    /// Key of the sound OnPlayModel started, kept as a string. Empty means there is nothing to
    /// stop, and CreateStrategosModel stops this sound before building a new model.
    /// </summary>
    private string currentAudio = string.Empty;
    /// <summary>
    /// Name of the Animator integer parameter that OnIdle resets to 0.
    /// </summary>
    private readonly string _generalState = "GeneralState";
    public readonly string cardPrefabPath = "Prefabs/Card/CardPrefab";

    /// <summary>
    /// 显示国家名称
    /// </summary>
    string[] Country_Name = new string[] 
	{ 
		string.Empty,
		LS.Str("file_cs_GameUtil_11"),
		LS.Str("file_cs_GameUtil_12"),
		LS.Str("file_cs_GameUtil_13"),
		LS.Str("file_cs_GameUtil_14")
	};

    /// <summary>
    /// The constructor is public, so code may build separate instances. Their model, sound and
    /// country-name fields are independent of those behind Instance, and each instance reads the
    /// localized country names once, when it is created.
    /// </summary>
    public Util()
    {

    }

    public static Util Instance
    {
        get
        {
            // The first read builds the instance; every later read returns that same object.
            if (instance == null)
                instance = new Util();
            return instance;
        }
    }

    /// <summary>
    /// 显示字符串颜色
    /// </summary>
    /// <param name="strValue">filednamestr</param>
    /// <param name="type">使用的颜色Enum</param>
    /// <returns></returns>
    public string GetStringColor(string strValue, ColorType type)
    {
        // Starting from the raw text means an enum value with no case below returns the text
        // without any colour tag.
        string strShow = strValue;
        // Each case wraps the text in NGUI colour markup: [rrggbb] sets the colour and [-]
        // restores the previous one, so the result can sit inside other coloured text. Example:
        // Red with "Hi" gives "[fc2319]Hi[-]".
        switch (type)
        {
            case ColorType.White:   //白色
                strShow = string.Format("[eaeaea]{0}[-]", strValue);
                break;
            case ColorType.Black:   //黑色
                strShow = string.Format("[000000]{0}[-]", strValue);
                break;
            case ColorType.LightBlue:       //浅蓝
                strShow = string.Format("[80f1ff]{0}[-]", strValue);
                break;
            case ColorType.Red: //红色
                strShow = string.Format("[fc2319]{0}[-]", strValue);
                break;
            case ColorType.Green:   //绿色
                strShow = string.Format("[4fe31c]{0}[-]", strValue);
                break;
            case ColorType.Blue:    //蓝色
                strShow = string.Format("[1bc1ff]{0}[-]", strValue);
                break;
            case ColorType.Yellow:  //黄色
                strShow = string.Format("[fde94d]{0}[-]", strValue);
                break;
            case ColorType.Orange:  //橙色
                strShow = string.Format("[ffcd21]{0}[-]", strValue);
                break;
            case ColorType.Brown:   //平放好象牙
                strShow = string.Format("[51362b]{0}[-]", strValue);
                break;
            case ColorType.Khaki:   //卡其色
                strShow = string.Format("[dbcda0]{0}[-]", strValue);
                break;
            case ColorType.Normal:  //普通
                strShow = string.Format("[ffffff]{0}[-]", strValue);
                break;
            case ColorType.Unique:  //特殊
                strShow = string.Format("[00ff22]{0}[-]", strValue);
                break;
            case ColorType.Scarce:  //稀有
                strShow = string.Format("[096fff]{0}[-]", strValue);
                break;
            case ColorType.History: //历史
                strShow = string.Format("[d42de3]{0}[-]", strValue);
                break;
            case ColorType.Tale:    //传说
                strShow = string.Format("[ff6600]{0}[-]", strValue);
                break;
            case ColorType.ThinYellow:      //浅黄色
                strShow = string.Format("[f6eabb]{0}[-]", strValue);
                break;
            case ColorType.Gray:
                strShow = string.Format("[a3a3a3]{0}[-]",strValue);
                break;

        }
        return strShow;

    }
    /// <summary>
    /// 根据品质显示颜色
    /// </summary>
    /// <param name="content"></param>
    /// <param name="quality">品质</param>
    /// <returns></returns>
    public string GetColorByQuality(string content, byte quality)
    {
        // Qualities 1 to 5 each have a colour. Quality 0 and anything above 5 fall to the default
        // white tag, so the result is tagged for every input.
        string strShow = content;
        // The tags for 1, 2, 3 and 5 equal those of White, Green, Blue and Orange in
        // GetStringColor; quality 4 uses a colour that GetStringColor has no case for. Example:
        // quality 3 with "Bow" gives "[1bc1ff]Bow[-]".
        switch (quality)
        {
            case 1:
                strShow = string.Format("[eaeaea]{0}[-]", strShow);
                break;
            case 2:
                strShow = string.Format("[4fe31c]{0}[-]", strShow);
                break;
            case 3:
                strShow = string.Format("[1bc1ff]{0}[-]", strShow);
                break;
            case 4:
                strShow = string.Format("[fd59ff]{0}[-]", strShow);
                break;
            case 5:
                strShow = string.Format("[ffcd21]{0}[-]", strShow);
                break;
            default:
                strShow = string.Format("[ffffff]{0}[-]", strShow);
                break;
        }
        return strShow;
    }
    /// <summary>
    /// 根据品质返回 名称
    /// </summary>
    /// <returns>The name by quality.</returns>
    /// <param name="quality">Quality.</param>
    public string GetNameByQuality(byte quality)
    {
        // Unlike GetColorByQuality, a quality outside 1 to 5 yields an empty string rather than
        // white text.
        string qualityStr = string.Empty;
        // Each case looks up the localized label and colours it through GetColorByQuality with the
        // same quality, so label and colour match. The output equals that of
        // GetCardQualityByQuality for every input.
        switch (quality)
        {
            case 1:
                qualityStr = GetColorByQuality(LS.Str("troop_quality_general"), quality);
                break;
            case 2:
                qualityStr = GetColorByQuality(LS.Str("troop_quality_elite"), quality);
                break;
            case 3:
                qualityStr = GetColorByQuality(LS.Str("troop_quality_rale"), quality);
                break;
            case 4:
                qualityStr = GetColorByQuality(LS.Str("troop_quality_epic"), quality);
                break;
            case 5:
                qualityStr = GetColorByQuality(LS.Str("troop_quality_legend"), quality);
                break;
        }
        return qualityStr;
    }
    /// <summary>
    /// 以屏幕宽高为1280x720为基础，计算当前分辨率相对于基础分辨率的比率
    /// </summary>
    /// <returns></returns>
    public Vector2 ScreenScale()
    {
        // Ratios per axis against a 1280x720 reference, using float division so fractions are
        // kept. A 1920x1080 screen gives (1.5, 1.5); a 1280x960 screen gives (1, 1.333).
        return new Vector2(Screen.width / 1280f, Screen.height / 720f);
    }

    /// <summary>
    /// 产出
    /// </summary>
    public void GetUnifyAwardListByOutputId(int outputId)
    {
        // Builds one award entry per reward line of the output id, then shows them all in a new
        // award panel attached to the TIP layer root.
        List<UnifyAwardPanel.UnifyAwardVo> unifyAwardPanelVoList = new List<UnifyAwardPanel.UnifyAwardVo>();

        // Output rows are looked up by the id as a string.
        var outputVo = GlobalData.OutputDataMng.GetNewOutPut(outputId.ToString());

        for (int i = 0, len = outputVo.NewOwnLists.Count; i < len; ++i)
        {
            // -1 marks a reward type the panel has no code for; such entries are skipped below.
            int type = -1;

            string itemId = string.Empty;

            // Replaced by the entry's Number before it is used.
            string getComment = "?";

            // Stays empty for every type but cards, the only entries whose quality is passed on.
            string quality = string.Empty;

            // Panel type codes: card 1, general skill 2, troop skill 4, item 3 when its id is
            // below 900000 and 0 otherwise. Example: an ITEM entry with outputid 900101 becomes
            // type 0.
            switch (outputVo.NewOwnLists[i].ItemType)
            {
                case OutputType.CARD:
                    type = 1;

                    quality = outputVo.NewOwnLists[i].Quality.ToString();
                    break;
                case OutputType.TROOP_SKILL:
                    type = 4;
                    break;
                case OutputType.GENERAL_SKILL:
                    type = 2;
                    break;
                case OutputType.ITEM:
                    if (outputVo.NewOwnLists[i].outputid < 900000)
                        type = 3;
                    else type = 0;
                    break;

            }
            itemId = outputVo.NewOwnLists[i].outputid.ToString();

            getComment = outputVo.NewOwnLists[i].Number;

            if (type != -1)
            {
                var vo = new UnifyAwardPanel.UnifyAwardVo(type, itemId, getComment, quality, 0);

                unifyAwardPanelVoList.Add(vo);
            }
        }
        // The panel is built only after the list is complete, and it is shown even when no entry
        // matched a known type.
        var panel = WindowLayer.Builder<UnifyAwardPanel>("UI/UnifyAward/UnifyAwardPanel", WindowLayerDefinition.TIP);

        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.TIP), panel.gameObject);

        // Unity is the only award kind this method passes.
        panel.SetCommonUseAward(unifyAwardPanelVoList, UnifyAwardPanel.CardAwardType.Unity);
    }
    /// <summary>
    /// 创建武将预设，并且清楚之前的武将预设
    /// </summary>
    /// <param name="prefab">新创建的武将预设</param>
    public GameObject CreateStrategosPrefab(GameObject parentGo, GameObject prefab)
    {
        // Only the first child is removed, so a parent holding two or more children keeps the
        // rest. GameObject.Destroy is deferred to the end of the frame, so the old child and the
        // new one coexist until then.
        int childrenCount = parentGo.transform.childCount;
        if (childrenCount > 0)
        {
            GameObject.Destroy(parentGo.transform.GetChild(0).gameObject);
        }
        // NGUITools.AddChild instantiates the prefab under the parent and gives it the parent's
        // layer.
        return NGUITools.AddChild(parentGo.gameObject, prefab);
    }

    /// <summary>
    /// 创建武将预设，并销毁之前武将预设
    /// </summary>
    /// <param name="model_id">Model_id.武将模型action动画 文件名</param>
    public GameObject CreateStrategosPrefab(GameObject parentGo, int model_id, float scaleNum = 200)
    {
        //销毁之前的武将预设，以免有多余预设干扰显示
        int childrenCount = parentGo.transform.childCount;

        // Same single-child removal and deferred Destroy as the prefab overload.
        if (childrenCount > 0)
        {
            GameObject.Destroy(parentGo.transform.GetChild(0).gameObject);
        }

        // The model is loaded from the prefix path plus the model id; for example, id 1203 gives
        // GeneralModelPath + "1203".
        GameObject newGo = ResourceLoader.Instantiate(ResPath.GeneralModelPath + model_id, parentGo.gameObject);
        newGo.name = model_id.ToString();
        // The default of 200 equals noramlScale, but unlike CreateStrategosModel this overload
        // never rescales particle systems, so at other scales the particles keep their own size.
        newGo.transform.localScale = Vector3.one * scaleNum;

        return newGo;
    }


    public GameObject CreateBottomDialogueStrategosRoot(Transform parent)
    {
        // Creates an empty object named Strategos_Model_Root as an anchor under the given parent.
        GameObject StrategosRootTrans = new GameObject();
        // Assigning transform.parent keeps the world position, so the local position and scale set
        // next are what place it: 160 units below the parent origin at 1.5 times size.
        StrategosRootTrans.transform.parent = parent;
        StrategosRootTrans.name = "Strategos_Model_Root";
        StrategosRootTrans.transform.localPosition = new Vector3(0, -160, 0);
        StrategosRootTrans.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
        return StrategosRootTrans;
    }

    public string GetTroopSpriteNameByTroopType(int troopType)
    {
        // Troop types 1 to 7 map to sprites. Types 0 and 8 to 11, and any other value, return an
        // empty name, meaning there is no sprite for that type.
        string spriteName = string.Empty;
        switch (troopType)
        {
            case 0:
                break;
            case 1:
                spriteName = "image_infantry1";
                break;
            case 2:
                spriteName = "image_cavalry1";
                break;
            case 3:
                spriteName = "image_archers1";
                break;
            case 4:
                spriteName = "image_instrument1";
                break;
            case 5:
                spriteName = "image_ghost1";
                break;
            case 6:
                spriteName = "image_animal1";
                break;
            case 7:
                spriteName = "image_specificMan1";
                break;
            case 8:
                spriteName = string.Empty;
                break;
            case 9:
                spriteName = string.Empty;
                break;
            case 10:
                spriteName = string.Empty;
                break;
            case 11:
                spriteName = string.Empty;
                break;
        }
        return spriteName;
    }

    /// <summary>
    /// 得到武将的品质
    /// </summary>
    /// <returns>The card quality by quality.</returns>
    /// <param name="quality">Quality.</param>
    public string GetCardQualityByQuality(byte quality)
    {
        // Gives the same result as GetNameByQuality: a coloured localized label for 1 to 5 and
        // empty otherwise. Here += on the empty string acts as plain assignment.
        string qualityStr = string.Empty;
        switch (quality)
        {
            case 0:
                break;
            case 1:
                qualityStr += GetColorByQuality(LS.Str("troop_quality_general"), quality);
                break;
            case 2:
                qualityStr += GetColorByQuality(LS.Str("troop_quality_elite"), quality);
                break;
            case 3:
                qualityStr += GetColorByQuality(LS.Str("troop_quality_rale"), quality);
                break;
            case 4:
                qualityStr += GetColorByQuality(LS.Str("troop_quality_epic"), quality);
                break;
            case 5:
                qualityStr += GetColorByQuality(LS.Str("troop_quality_legend"), quality);
                break;
        }
        return qualityStr;
    }

    /// <summary>
    /// 根据类型得到武将的图标
    /// </summary>
    /// <returns>The troop type by type.</returns>
    /// <param name="type">Type.</param>
    public string GetTroopTypeByType(int type)
    {
        // Types 1 to 11 each get a localized name in the White colour tag; 0 and unlisted values
        // give an empty string. This covers types 8 to 11, which GetTroopSpriteNameByTroopType
        // leaves without a sprite.
        string dataTypeStr = string.Empty;
        switch (type)
        {
            case 0:
                break;
            case 1:
                dataTypeStr += GetStringColor(LS.Str("troop_type_infantry"), ColorType.White);
                break;
            case 2:
                dataTypeStr += GetStringColor(LS.Str("troop_type_sowar"), ColorType.White);
                break;
            case 3:
                dataTypeStr += GetStringColor(LS.Str("troop_type_archer"), ColorType.White);
                break;
            case 4:
                dataTypeStr += GetStringColor(LS.Str("troop_type_machinery"), ColorType.White);
                break;
            case 5:
                dataTypeStr += GetStringColor(LS.Str("troop_type_soul"), ColorType.White);
                break;
            case 6:
                dataTypeStr += GetStringColor(LS.Str("troop_type_animal"), ColorType.White);
                break;
            case 7:
                dataTypeStr += GetStringColor(LS.Str("troop_type_kiss"), ColorType.White);
                break;
            case 8:
                dataTypeStr += GetStringColor(LS.Str("troop_type_watch_tower"), ColorType.White);
                break;
            case 9:
                dataTypeStr += GetStringColor(LS.Str("troop_type_granary"), ColorType.White);
                break;
            case 10:
                dataTypeStr += GetStringColor(LS.Str("troop_type_nexus"), ColorType.White);
                break;
            case 11:
                dataTypeStr += GetStringColor(LS.Str("troop_type_effect"), ColorType.White);
                break;
        }
        return dataTypeStr;
    }

    public string GetItemFrameSpriteNameByQualityV5(byte itemQuality)
    {
        // Quality 1 to 5 maps to the box-* frame set from white to orange; other values give an
        // empty name.
        string spriteName = string.Empty;
        switch (itemQuality)
        {
            case 0:
                break;
            case 1:
                spriteName = "box-white";
                break;
            case 2:
                spriteName = "box-green";
                break;
            case 3:
                spriteName = "box-blue";
                break;
            case 4:
                spriteName = "box-purple";
                break;
            case 5:
                spriteName = "box-orange";
                break;
        }
        return spriteName;
    }


    public string GetItemFrameSpriteNameByQualityV6(byte itemQuality)
    {
        // Same quality order as the V5 set but with the Frame-box-* names.
        // GetArmFrameSpriteNameByQualityType returns these same names for item types outside its
        // notched list.
        string spriteName = string.Empty;
        switch (itemQuality)
        {
            case 0:
                break;
            case 1:
                spriteName = "Frame-box-bai";
                break;
            case 2:
                spriteName = "Frame-box-lv";
                break;
            case 3:
                spriteName = "Frame-box-lan";
                break;
            case 4:
                spriteName = "Frame-box-zi";
                break;
            case 5:
                spriteName = "Frame-box-chengse";
                break;
        }
        return spriteName;
    }

    /// <summary>
    /// 解析缺角图片的是否是缺角的物品
    /// </summary>
    /// <param name="itemType">Item type.</param>
    public bool IsArmFrameLackByType(int itemType)
    {
        //1-武将 1.武将2.技能3.装备4.神力药剂5.碎片 6-火令卡 7-作战策略 8-将痕 9-天赋卡 10-龙魂 11-宝石碎片 12-随机宝珠碎片 13-聚魂石 14-玲珑宝珠碎片 15-摇钱树道具
        if (itemType == 5 || itemType == 8 || itemType == 11 || itemType == 12 || itemType == 14) //5-图纸
        {
            // Types 5, 8, 11, 12 and 14 are the notched ones; every other value, including types
            // beyond the listed range, returns false.
            return true;
        }
        else
        {
            return false;
        }

    }
    /// <summary>
    /// 得到武器品质类型图片表
    /// </summary>
    /// <returns>The arm frame sprite name by quality type.</returns>
    /// <param name="itemQuality">Item quality.</param>
    /// <param name="itemType">Type.</param>
    public string GetArmFrameSpriteNameByQualityType(byte itemQuality, int itemType)
    {
        // Picks the frame set with IsArmFrameLackByType, then the colour by quality 1 to 5;
        // quality 0 or above 5 returns an empty name in both branches. Example: type 5 with
        // quality 4 gives "Frame-suipianbox-zi", while type 3 with quality 4 gives "Frame-box-zi".
        string spriteName = string.Empty;
        if (IsArmFrameLackByType(itemType))
        {
            switch (itemQuality)
            {
                case 0:
                    break;
                case 1:
                    spriteName = "Frame-suipianbox-bai";
                    break;
                case 2:
                    spriteName = "Frame-suipianbox-lv";
                    break;
                case 3:
                    spriteName = "Frame-suipianbox-lan";
                    break;
                case 4:
                    spriteName = "Frame-suipianbox-zi";
                    break;
                case 5:
                    spriteName = "Frame-suipianbox-chengse";
                    break;
            }
            return spriteName;
        }
        else
        {
            switch (itemQuality)
            {
                case 0:
                    break;
                case 1:
                    spriteName = "Frame-box-bai";
                    break;
                case 2:
                    spriteName = "Frame-box-lv";
                    break;
                case 3:
                    spriteName = "Frame-box-lan";
                    break;
                case 4:
                    spriteName = "Frame-box-zi";
                    break;
                case 5:
                    spriteName = "Frame-box-chengse";
                    break;
            }
            return spriteName;
        }
    }
    /// <summary>
    /// 武将的攻速
    /// </summary>
    /// <returns>The troop aspd.</returns>
    /// <param name="cardvo">Cardvo.</param>
    public int GetTroopAspd(Civil.Data.Card.CardVO cardvo)
    {
        // Buckets the card's summed attack speed into a level: up to 0 is 0, 1–30 is 1, 31–60 is
        // 2, 61–90 is 3, 91–110 is 4, and above 110 is 5. Example: 45 gives 2.
        int aspd = 0;
        int getAspd = cardvo.SumASPD();
        // Since the value is an int, the ranges below cover every number with no gap.
        if (getAspd <= 0)
        {
            aspd = 0;
        }
        else if (getAspd >= 1 && getAspd <= 30)
        {
            aspd = 1;
        }
        else if (getAspd > 30 && getAspd <= 60)
        {
            aspd = 2;
        }
        else if (getAspd > 60 && getAspd <= 90)
        {
            aspd = 3;
        }
        else if (getAspd > 90 && getAspd <= 110)
        {
            aspd = 4;
        }
        else if (getAspd > 110)
        {
            aspd = 5;
        }
        return aspd;
    }


    /// <summary>
    /// 武将的射程
    /// </summary>
    /// <returns>The troop asdis.</returns>
    /// <param name="cardvo">Cardvo.</param>
    public int GetTroopAsdis(Civil.Data.Card.CardVO cardvo)
    {
        // Range levels: up to 0 is 0, 1–100 is 1, 101–300 is 2, 301–600 is 3, 601–1000 is 4, and
        // anything above 1000 falls to the final else as 5. Example: 250 gives 2.
        int asdis = 0;
        int getAsdis = cardvo.SumASDIS();
        if (getAsdis <= 0)
        {
            asdis = 0;
        }
        else if (getAsdis >= 1 && getAsdis <= 100)
        {
            asdis = 1;
        }
        else if (getAsdis > 100 && getAsdis <= 300)
        {
            asdis = 2;
        }
        else if (getAsdis > 300 && getAsdis <= 600)
        {
            asdis = 3;
        }
        else if (getAsdis > 600 && getAsdis <= 1000)
        {
            asdis = 4;
        }
        else
        {
            asdis = 5;
        }

        return asdis;

    }
    /// <summary>
    /// 武将的速度
    /// </summary>
    /// <returns>The troop speed.</returns>
    /// <param name="cardvo">Cardvo.</param>
    public int GetTroopSpeed(Civil.Data.Card.CardVO cardvo)
    {
        // Speed levels: up to 0 is 0, 1–50 is 1, 51–100 is 2, 101–200 is 3, 201–300 is 4, and
        // above 300 is 5. Example: 150 gives 3.
        int speed = 0;
        int getSpeed = cardvo.SumSpeed();
        if (getSpeed <= 0)
        {
            speed = 0;
        }
        else if (getSpeed >= 1 && getSpeed <= 50)
        {
            speed = 1;
        }
        else if (getSpeed > 50 && getSpeed <= 100)
        {
            speed = 2;
        }
        else if (getSpeed > 100 && getSpeed <= 200)
        {
            speed = 3;
        }
        else if (getSpeed > 200 && getSpeed <= 300)
        {
            speed = 4;
        }
        else
        {
            speed = 5;
        }
        return speed;
    }
    /// <summary>
    /// 格式化时间字符 00:00:00格式
    /// </summary>
    public string GetTime(int t)
    {
        // Input is milliseconds. Hours do not wrap at 24 and grow past two digits when needed, and
        // leftover milliseconds are dropped by integer division. Example: 3,725,000 gives h 1, m
        // (3,725,000 − 3,600,000) / 60,000 = 2 and s 5,000 / 1,000 = 5, so "01:02:05".
        int h = t / (1000 * 60 * 60);
        int m = (t - h * 3600000) / (60000);
        int s = (t - h * 3600000 - m * 60000) / 1000;
        string timeStr = h.ToString().PadLeft(2, '0') + ":" + m.ToString().PadLeft(2, '0') + ":" + s.ToString().PadLeft(2, '0');
        return timeStr;
    }
    /// <summary>
    /// 格式化时间字符 00:00:00格式（小时：分钟：秒）
    /// </summary>
    public string GetDayTime(int Tr)
    {
        // Input is seconds. Example: 3,725 gives d 0, h 1, m 2, s 5 and "01:02:05". By contrast,
        // 90,061 gives d 1 and returns only the padded day count plus the localized day text,
        // leaving out hours, minutes and seconds.
        int d = Tr / (24 * 60 * 60);
        int h = (Tr - d * 24 * 60 * 60) / (60 * 60);
        int m = (Tr - d * 24 * 60 * 60 - h * 3600) / (60);
        int s = Tr - d * 24 * 60 * 60 - h * 3600 - m * 60;
        string result = string.Empty;
        if (d == 0)
            result = h.ToString().PadLeft(2, '0') + ":" + m.ToString().PadLeft(2, '0') + ":" + s.ToString().PadLeft(2, '0');
        else
            result = d.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_1");
        return result;
    }
    public string GetSeasonDayTime(long Tr)
    {
        // Input is milliseconds. One day is 86,400,000, which fits in an int, and each product
        // with a long quotient stays no larger than Tr.
        long d = Tr / (24 * 60 * 60 * 1000);
        long h = (Tr - d * 24 * 60 * 60 * 1000) / (60 * 60 * 1000);
        long m = (Tr - d * 24 * 60 * 60 * 1000 - h * 3600 * 1000) / (60 * 1000);
        long s = (Tr - d * 24 * 60 * 60 * 1000 - h * 3600 * 1000 - m * 60 * 1000) / (1000);
        // Shows days, hours and minutes, each padded to two digits and followed by its localized
        // unit text; seconds are not shown. Example: 90,060,000 ms gives d 1, h 1, m 1, so "01" +
        // day text + "01" + hour text + "01" + minute text.
        string result = d.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_1") + h.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_2") + m.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_3");
        return result;
    }

    /// <summary>
    /// 格式化时间字符串 
    /// </summary>
    public string GetGiftDayTime(long Tr, int type = 0)
    {
        // Input is milliseconds. With days present the text shows days and hours; with no days but
        // some hours, it shows hours and minutes; otherwise it shows minutes only. Type 1 appends
        // the next smaller unit, unpadded and without unit text.
        long d = Tr / (24 * 60 * 60 * 1000);
        long h = (Tr - d * 24 * 60 * 60 * 1000) / (60 * 60 * 1000);
        long m = (Tr - d * 24 * 60 * 60 * 1000 - h * 3600 * 1000) / (60 * 1000);
        long s = (Tr - d * 24 * 60 * 60 * 1000 - h * 3600 * 1000 - m * 60 * 1000) / (1000);
        string result;
        // Example with 3,725,000 ms (d 0, h 1, m 2, s 5): type 0 gives "01" + hour text + "02" +
        // minute text, and type 1 appends "5". With 125,000 ms, type 0 gives "02" + minute text,
        // and type 1 gives that plus "5".
        if (d == 0)
        {
            if (h == 0)
            {
                if (type == 1)
                {
                    result = m.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_3") + s.ToString();
                }
                else
                {
                    result = m.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_3");
                }
            }
            else
            {
                if (type == 1)
                {
                    result = h.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_2") + m.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_3") + s.ToString();
                }
                else
                {
                    result = h.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_2") + m.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_3");
                }
            }
        }
        else
        {
            if (type == 1)
            {
                // For day counts, type 1 appends the unpadded minutes rather than seconds.
                result = d.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_1") + h.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_2") + m.ToString();
            }
            else
            {
                result = d.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_1") + h.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_2");
            }
        }
        return result;
    }

    /// <summary>
    /// 格式化时间字符 00:00:00格式 (分：秒)
    /// </summary>
    public string GetMinSecTime(long Tr)
    {
        // Input is seconds. Under an hour it shows mm:ss, under a day hh:mm:ss, and otherwise only
        // the padded day count with the day text. Example: 125 gives "02:05" and 3,725 gives
        // "01:02:05".
        long d = Tr / (24 * 60 * 60);
        long h = (Tr - d * 24 * 60 * 60) / (60 * 60);
        long m = (Tr - d * 24 * 60 * 60 - h * 3600) / (60);
        long s = Tr - d * 24 * 60 * 60 - h * 3600 - m * 60;
        string result = string.Empty;

        if (d == 0)
        {
            if (h == 0)
            {
                result = m.ToString().PadLeft(2, '0') + ":" + s.ToString().PadLeft(2, '0');
            }
            else
            {
                result = h.ToString().PadLeft(2, '0') + ":" + m.ToString().PadLeft(2, '0') + ":" + s.ToString().PadLeft(2, '0');
            }
        }
        else
            result = d.ToString().PadLeft(2, '0') + LS.Str("ex_sc_time_1");
        return result;
    }
    public T GetComponent<T>(GameObject parent, string path) where T : Component
    {
        // Instantiates the prefab at path under parent and returns its component of type T, or
        // null when nothing was instantiated. If the new object has no T it still stays in the
        // scene while null is returned.
        GameObject obj = ResourceLoader.Instantiate(path, parent);
        if (obj != null)
        {
            return obj.GetComponent<T>();
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// 打包武将ActionAward
    /// </summary>
    /// <param name="cardModuleId"></param>
    /// <returns></returns>
    public AwardVo PackageCardAward(int cardModuleId, byte quality = 1, string extra = null)
    {
        // Only the id, the CARD type, the quality and extra are filled; every text field of the
        // award is left empty.
        string id = cardModuleId.ToString();
        OutputType type = OutputType.CARD;
        string name = string.Empty;
        string count = string.Empty;
        string describe = string.Empty;
        string need_count = string.Empty;
        string skill_type = string.Empty;
        string skill_active = string.Empty;
        string skill_condition = string.Empty;
        byte card_quality = quality;

        return new AwardVo(id, type, name, count, describe, need_count, skill_type, skill_active, skill_condition, card_quality, extra);
    }

    /// <summary>
    /// 打包策略ActionAward
    /// </summary>
    /// <param name="skillModuleId"></param>
    /// <returns></returns>
    public AwardVo PackageSkillAward(int skillModuleId)
    {
        // Both lookups expect the skill to exist. The level 1 data supplies the description and
        // the level placed in the need_count slot.
        Strategos_skillData skilldata = GlobalData.Strategosvo.GetSkillDataById(skillModuleId);
        Strategos_skill_levelData skillLevelData = GlobalData.Strategosvo.GetSkillLevelDataById(skillModuleId, 1);
        string id = skilldata.id.ToString();
        OutputType type = OutputType.GENERAL_SKILL;
        // The skill's own quality colours its name, and the same quality is passed as the award's
        // quality byte.
        string name = Instance.GetColorByQuality(skilldata.name, (byte)skilldata.quality);
        string count = string.Empty;
        string describe = skillLevelData.info;
        string need_count = skillLevelData.level.ToString();
        string skill_type = string.Empty;
        // The skill type goes into the skill_active slot of AwardVo, not skill_type.
        string skill_active = skilldata.type.ToString();   //战法类型
        string skill_condition = string.Empty;
        byte card_quality = (byte)skilldata.quality;   //战法技能品质   
        // ScreenPos records where the current NGUI touch is at call time.
        return new AwardVo(id, type, name, count, describe, need_count, skill_type, skill_active, skill_condition, card_quality, string.Empty)
        {
            ScreenPos = UICamera.currentTouch.pos
        };
    }

    /// <summary>
    /// 打包道具ActionAward 
    /// </summary>
    /// <param name="itemModuleId"></param>
    /// <returns></returns>
    public AwardVo PackageItemAward(int itemModuleId)
    {
        // The item row is read from the item table by id and cast to ItemData.
        ItemData item = (ItemData)DATA.GetItemInFileById("item", itemModuleId);
        string id = item.id.ToString();
        OutputType type = OutputType.ITEM;
        string name = Instance.GetColorByQuality(item.name, (byte)item.quality);
        string count = string.Empty;
        string describe = item.info;
        string need_count = string.Empty;
        string skill_type = string.Empty;
        string skill_active = string.Empty;
        string money_type = string.Empty;
        byte item_quality = (byte)item.quality;
        // Ids below 900000 take their count from the bag, while ids from 900000 up read a value
        // from player or mode data instead. GetUnifyAwardListByOutputId splits item types at the
        // same id.
        if (item.id < 900000)
        {
            count = GlobalData.ItemDataMng.GetItemNumByModelId(item.id).ToString();
            // bool.Parse accepts only "True" or "False", ignoring case and surrounding spaces, and
            // throws FormatException otherwise. When selling is allowed, the price goes into the
            // skill_type slot and the money type into AwardVo's ninth argument.
            if (bool.Parse(item.sell))
            {
                skill_type = item.sell_price.ToString();
                money_type = item.money_type.ToString();
            }
        }
        else
        {
            // Id 900103, and any id at or above 900000 not listed here, leaves the count empty.
            switch (item.id)
            {
                case 900101:
                    count = GlobalData.PlayerVo.diamond.ToString();
                    break;
                case 900102:
                    count = GlobalData.PlayerVo.gold.ToString();
                    break;
                case 900103:
                    count = string.Empty;
                    break;
                case 900105:
                    count = GlobalData.PlayerVo.CurrPower.ToString();
                    break;
                case 900109:
                    count = GlobalData.CruciataGodDataMng.BaseData.tokenCount.ToString();
                    break;
            }
        }
        return new AwardVo(id, type, name, count, describe, need_count, skill_type, skill_active, money_type, item_quality, string.Empty)
        {
            ScreenPos = UICamera.currentTouch.pos
        };
    }

    public AwardVo PackageTroopSkill(int skillModuleId, byte condition, bool active)
    {
        // A missing skill is tolerated: the id, name and description become empty strings instead
        // of failing.
        BaseSkill skillData = SkillDataManager.GetBasicSkillData(skillModuleId);
        string id = skillData == null ? string.Empty : skillData.id.ToString();
        OutputType type = OutputType.TROOP_SKILL;
        // Troop skill names use the quality 1 colour whatever the skill.
        string name = Instance.GetColorByQuality(skillData == null ? string.Empty : skillData.name, 1);
        string count = string.Empty;
        string describe = skillData == null ? string.Empty : skillData.info;
        string need_count = string.Empty;
        string skill_type = string.Empty;
        string skill_active = string.Empty;
        string skill_condition = string.Empty;
        // The condition byte is carried in the quality slot, and the active flag goes in the extra
        // slot as the text "True" or "False".
        byte card_quality = condition;
        return new AwardVo(id, type, name, count, describe, need_count, skill_type, skill_active, skill_condition, card_quality, active.ToString())
        {
            ScreenPos = UICamera.currentTouch.pos
        };
    }
    /// <summary>
    /// 返回具体国家名称
    /// </summary>
    /// <returns>The country name.</returns>
    /// <param name="id">Identifier.</param>
    public string GetCountryName(int id)
    {
        // Index 0 holds an empty string and 1 to 4 hold localized names read when the instance was
        // built.
        return Country_Name[id];
    }

    /// <summary>
    /// 装备钥匙卡物品
    /// </summary>
    /// <returns>The item state.</returns>
    /// <param name="itemModelId">钥匙卡Id.</param>
    public int CalItemState(int itemModelId, int consumeCount = 1)
    {
        // Returns 1 when the item can be had and 0 when not, recursing into compose recipes.
        // Enough of it in the bag gives 1 at once; otherwise the item's recipe is found, and each
        // component must itself pass CalItemState with the count the recipe asks for.
        int state = 0;
        ItemVo item = GlobalData.ItemDataMng.GetItemData(itemModelId);

        // Bag count by model id, read from the item record found above.
        int num = GlobalData.ItemDataMng.GetItemNumByModelId(item.itemModelId);   //背包实际物品数量
        if (num >= consumeCount)
        {
            return 1;
        }
        else if (num < consumeCount)
        {

            // -1 means the item has no compose recipe, which ends in 0.
            int cardItemComposeId = GlobalData.CardItemComposeMng.GetCardItemComposeData(item.itemModelId);
            if (cardItemComposeId != -1)
            {
                ConsumeStruct consumeStruct = GlobalData.ConsumeDataMng.GetConsumeById(cardItemComposeId);
                if (consumeStruct != null)
                {
                    // 遍历子件
                    int need_Num = 0;
                    List<int> list = consumeStruct.consume_items;
                    // Components are checked one by one, each against the bag on its own, and the
                    // first failing one returns 0. Example: a recipe needs 3 of A and 2 of B, and
                    // the bag holds 3 A and 1 B with no recipe for B, so B returns 0 and so does
                    // the whole call. A recipe with no components passes and reaches the final
                    // return 1.
                    for (int childs = 0, childLen = list.Count; childs < childLen; childs++)
                    {
                        ConsumeItemStruct data = GlobalData.ConsumeDataMng.GetConsumeItemById(list[childs]);
                        need_Num = CalItemState(data.item_model_id, data.number);
                        if (need_Num != 1)
                        {
                            return 0;   //无法装备并提示                      
                        }
                    }
                }
                else
                {
                    return 0;   //无法装备并且没有合成公式
                }
            }
            else
            {
                return 0;   //无法装备并且没有合成公式
            }
        }
        // Reached only by the recipe path, after every component passed.
        return 1;
    }
    /// <summary>
    /// 返回是否可以提升武将品质
    /// </summary>
    /// <returns><c>true</c>, if up card quality was caned, <c>false</c> otherwise.</returns>
    /// <param name="cardVo">Card vo.</param>
    public bool CanUpCardQuality(CardVO cardVo)
    {
        // All three must hold: the quality-up feature is unlocked, every equipment slot is filled,
        // and the quality is below MAXQUALITY (5).
        return GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralQualityUp) && cardVo.IsEquipFull() && cardVo.CardQuality < this.MAXQUALITY;

    }

	/// <summary>
	/// 返回是否可以提升武将星级
	/// </summary>
	/// <returns><c>true</c>, if up card star was caned, <c>false</c> otherwise.</returns>
	/// <param name="cardVo">Card vo.</param>
    public bool CanUpCardStar(CardVO cardVo)
    {
        // Needs the star-up feature unlocked, State() returning 3, and a star below MAXSTART (10).
        return GlobalData.FunctionOpenVO.GetState(EFunctions.CARD_UP_STAR) && 3 == cardVo.State() && cardVo.CardStar < this.MAXSTART;
    }
    /// <summary>
    /// 返回穿戴孔位置
    /// -1  数据错误或状态错误无法穿戴
    /// 其它 返回可穿戴的位置
    /// </summary>
    /// <returns>The equip card.</returns>
    /// <param name="tmpCardVo">Temp card vo.</param>
    public int CanEquipCard(CardVO tmpCardVo)
    {
        // A slot can only be found for cards whose CardAcquire is 1, and only while card equipping
        // is unlocked.
        if (tmpCardVo.CardAcquire != 1 || !GlobalData.FunctionOpenVO.GetState(EFunctions.CardEquip))
        {
            return -1;
        }
        // The recipe id comes from the card id, quality and grade, so the slot list follows the
        // card's current quality and grade.
        int funcId = GlobalData.CardBeginnerMng.GetConsumeIdByIdQuality(tmpCardVo.FixedData.CardId, tmpCardVo.CardQuality, tmpCardVo.CardGrade);
        ConsumeStruct consumeStruct = GlobalData.ConsumeDataMng.GetConsumeById(funcId);
        if (consumeStruct == null)
        {
            return -1;
        }
        List<int> list = consumeStruct.consume_items;
        if (list == null)
        {
            return -1;
        }
        // Slot index i matches the order of consume_items, and the first slot that is not taken
        // and whose item is obtainable is returned. For example, with slot 0 taken and slot 1's
        // item in the bag, the result is 1. The method also returns -1 when every slot is taken.
        for (int i = 0, _len = list.Count; i < _len; i++)
        {
            bool taked = tmpCardVo.ItemIsTake(GlobalData.ConsumeDataMng.GetConsumeItemById(list[i]).item_model_id, i);
            if (taked)
            {
                continue;
            }
            // An item counts as obtainable when CalItemState returns a value equal to
            // EquipState.Compose or EquipState.Succinct, or when the bag holds at least one.
            int equipState = Instance.CalItemState(GlobalData.ConsumeDataMng.GetConsumeItemById(list[i]).item_model_id);
            int bagItemNum = GlobalData.ItemDataMng.GetItemNumByModelId(GlobalData.ConsumeDataMng.GetConsumeItemById(list[i]).item_model_id);
            if (equipState == (int)EquipState.Compose || equipState == (int)EquipState.Succinct || bagItemNum > 0)
            {
                return i;
            }

        }
        return -1;

    }
    /// <summary>
    /// 玩家图标命名图片
    /// </summary>
    /// <param name="playerIconId"></param>
    /// <returns></returns>
    public string GetPlayerIcon(int playerIconId)
    {
        // Row of the player_icon table; a missing id returns an empty string.
        var item = DATA.GetItemInFileById("player_icon", playerIconId);
        if (item != null)
            return ((Player_iconData)item).icon_id.ToString();
        return string.Empty;
    }
    /// <summary>
    /// 检查字符串长度，中文、日文、韩文算2个，英文、数字算一个
    /// </summary>
    public int GetStringLength(string str)
    {
        // Starts at the UTF-16 char count and adds one for each char that takes three bytes in
        // UTF-8, which includes CJK characters. Example: "ab中文" gives 4 + 2 = 6.
        int length = str.Length;
        for (int i = 0; i < str.Length; i++)
        {
            if (System.Text.Encoding.UTF8.GetByteCount(str[i].ToString()) == 3)
            {
                length++;
            }
        }
        return length;
    }

    /// <summary>
    /// 创建武将模型，并销毁之前武将模型
    /// </summary>
    /// <param name="modelid">Model_id.武将模型文件名</param>
    public Animator CreateStrategosModel(int modelid, Transform parTransform, float scale = 200)
    {
        // Stops the sound that OnPlayModel started for the previous model. currentAudionId is left
        // as it was, so a later OnPlayModel with that same id returns without playing.
        if (!currentAudio.Equals(string.Empty))
        {
            AudioManager.Stop(currentAudio);
        }
        // DestroyImmediate removes the child at once, so index 0 holds the next remaining child
        // each time; the loop runs childCount times and leaves the parent empty.
        for (int i = parTransform.childCount; i > 0; i--)
        {
            GameObject.DestroyImmediate(parTransform.GetChild(0).gameObject);
        }
        // Loaded without a parent, then attached and reset to the parent's origin at the requested
        // scale.
        modelGameObject = ResourceLoader.Instantiate(ResPath.GeneralModelPath + modelid);
        currentModelid = modelid;
        modelGameObject.transform.parent = parTransform;
        modelGameObject.transform.localPosition = Vector3.zero;
        modelGameObject.transform.localScale = Vector3.one * scale;

        // Example: scale 100 multiplies particle start sizes and particle transforms by 100 / 200
        // = 0.5; at 200 nothing is rescaled.
        if (scale != noramlScale)
        {
            ScaleParticleSystem(modelGameObject, scale / noramlScale);
        }
        // The Animator must sit on a child named exactly as the model id, e.g. "1203" for modelid
        // 1203.
        return modelGameObject.transform.FindChild(string.Empty + modelid).GetComponent<Animator>();
    }

    public void OnPlayModel(int arg1)
    {
        // A repeated request for the sound already recorded is ignored; only a new id starts
        // playback.
        if (currentAudionId == arg1)
        {
            return;
        }
        currentAudionId = arg1;
        currentAudio = arg1.ToString();
        AudioManager.Play(currentAudio);
    }

    public void OnIdle(Animator animator)
    {
        // A null animator is ignored.
        if (animator == null)
        {
            return;
        }
        // Reads layer 0. In any state other than Idea1, the first call made once normalizedTime
        // exceeds 0.5 sets GeneralState to 0; calls made earlier in the clip change nothing.
        AnimatorStateInfo stateInfo = animator.GetCurrentAnimatorStateInfo(0);
        if (!stateInfo.IsName("Base Layer.Idea1") && stateInfo.normalizedTime > 0.5f)
        {
            //bug在每次跳转状态时显示GeneralMode空白，原因每次动画结束自动跳到Idle,现改为在动画播放到50%跳到Idle
            animator.SetInteger(_generalState, 0);
        }
    }

    public void ScaleParticleSystem(GameObject gameObj, float scale)
    {
        // The true argument includes inactive children. Each system has both its start size and
        // its transform's local scale multiplied by the factor.
        ParticleSystem[] systems = gameObj.GetComponentsInChildren<ParticleSystem>(true);
        foreach (ParticleSystem sys in systems)
        {
            sys.startSize *= scale;
            sys.transform.localScale *= scale;
        }
    }

    /// <summary>
    /// 返回公共的道具
    /// </summary>
    /// <returns>The common item.</returns>
    /// <param name="parent">Parent.</param>
    /// <param name="pos">Position.</param>
    public GameObject AddCommonItem(GameObject parent, Vector3 pos)
    {
        // Delegates to CivilCommonItem with the same arguments.
        return CivilCommonItem.AddCommonItem(parent, pos);
    }

    public string GetIconSpriteNameByQuality(byte quality)
    {
        // Delegates to GameColorUtils with the same quality.
        return GameColorUtils.GetIconSpriteNameByQuality(quality);
    }

    /// <summary>
    /// 设置宝石图标,item_module_id
    /// </summary>
    public void setMatrixStoneIcon(int itemId, UISprite spriteIcon, UISprite spriteMatrixStoneIcon)
    {
        // Delegates to CivilCommonItem with the same arguments.
        CivilCommonItem.setMatrixStoneIcon(itemId, spriteIcon, spriteMatrixStoneIcon);
    }

    public void DeleteAllChildren(Transform transform)
    {
        // Walks from the last child down. GameObject.Destroy is deferred until the end of the
        // frame, so the children stay in place and visible until then.
        for (int i = transform.childCount; i > 0; i--)
        {
            GameObject.Destroy(transform.GetChild(i - 1).gameObject);
        }
    }

    public void JumpToModule(int moduleId, WindowBase panel = null)
    {
        // isOpen and needVerify together drive the generic locked-feature tooltip at the end;
        // needClosePanel marks jumps after which the calling panel is closed.
        bool isOpen = false;
        bool needVerify = false;
        bool needClosePanel = false;
        // Ids are matched in this order against window resource ids and a few fixed numbers; an id
        // that matches nothing does nothing.
        if (moduleId == WindowResId.CardBagPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Card);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.CardBagPanel, panel, true);

        }
        else if (moduleId == WindowResId.CardPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.General);
            if (isOpen)
            {
                // The flag is set before the window opens.
                GlobalData.PlayerVo.isRestPos = true;
                WindowStack.Instance.OpenWindow(WindowResId.CardPanel, panel, true);

            }
        }
        else if (moduleId == WindowResId.FriendPanel.Id)
        {
            // The friend, general and golden touch windows open with no unlock check.
            WindowStack.Instance.OpenWindow(WindowResId.FriendPanel, panel, true);

        }
        else if (moduleId == WindowResId.CruciataPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Chaos);
            if (isOpen)
            {
                CruciataPanel cruciataPanel = WindowStack.Instance.OpenWindow(WindowResId.CruciataPanel, panel, true) as CruciataPanel;
                cruciataPanel.ShowPanel();
            }

        }
        else if (moduleId == WindowResId.StrategosPanel.Id)
        {
            WindowStack.Instance.OpenWindow(WindowResId.StrategosPanel, panel, true);

        }
        else if (moduleId == WindowResId.GoldenTouchPanel.Id)
        {
            WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel, panel, true);
        }
        else if (moduleId == WindowResId.QualifyingPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Pvp);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.QualifyingPanel, panel, true);

        }
        else if (moduleId == WindowResId.ShopPanel.Id)
        {
            needVerify = true;
            // The shop is gated by the recharge switch instead of a feature unlock.
            isOpen = GameCommonValue.OpenRecharge;
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, panel, true);

        }
        else if (moduleId == WindowResId.GangPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Gang);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.GangPanel, panel, true);

        }
        else if (moduleId == WindowResId.RankPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Rank);
            if (isOpen)
            {
                RankPanel rankPanel = WindowStack.Instance.OpenWindow(WindowResId.RankPanel, panel, true) as RankPanel;
                rankPanel.ShowPage(101);
            }

        }
        else if (moduleId == WindowResId.AchievementPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.GrowMission);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.AchievementPanel, panel, true);

        }
        else if (moduleId == WindowResId.StorePanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.FootStore);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.StorePanel, panel, true);
        }
        else if (moduleId == 62) //家园
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Farm);
            if (isOpen)
            {
                needClosePanel = true;
                GlobalData.HouseDataMng.OpenShop = false;
                ApplicationGlobal.gameController.EnterScene(SceneDefinition.sdHomestead, null, LoadType.ltNormal, false);
            }
            else
            {
                // Here the specific locked message is broadcast, and because needVerify is already
                // true the generic tooltip below is shown as well.
                Messenger.Broadcast<string>(GameEvent.ERROR_CONTENT.ToString(), GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.Farm));
            }
        }

        else if (moduleId == WindowResId.BigSailPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.BigSail);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.BigSailPanel, null, false);
        }
        else if (moduleId == WindowResId.StoneMatrixPanel.Id)
        {
			needVerify = true;
			isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.StoneMatrix);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.StoneMatrixPanel, panel, true);
        }
        else if (moduleId == WindowResId.CruciataShadowPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.CruciataShadow);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.CruciataShadowPanel, panel, true);
        }
        else if (moduleId == WindowResId.ScoopDiamondPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.ScoopDiamond);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.ScoopDiamondPanel, panel, true);
        }
        else if (moduleId == WindowResId.PyramidMapPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Pyramid);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.PyramidMapPanel, panel, true);
        }
        else if (moduleId == WindowResId.ColosseumPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Colosseum);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.ColosseumPanel, panel, true);
        }
        else if (moduleId == WindowResId.EscortPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.Escort);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.EscortPanel, panel, true);
        }
        else if (moduleId == WindowResId.VipShopPanel.Id)
        {
            needVerify = true;
            isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.VipShop);
            if (isOpen)
                WindowStack.Instance.OpenWindow(WindowResId.VipShopPanel, panel, true);
        }
        else if (moduleId == 45) // 副本
        {
			// Ids 45, 48 and 1004 hand off through Messenger broadcasts and set needClosePanel.
			needClosePanel = true;
			Messenger.Broadcast("move_camera_to_last_city_and_enter");
        }
        else if (moduleId == 46)    // 城市探索
        {
            needClosePanel = true;
            // When the feature is locked, the error sound and tooltip play and the method returns
            // at once, so the calling panel stays open.
            if (!GlobalData.FunctionOpenVO.GetState(EFunctions.DISCOVERY))
            {
                AudioManager.Play(AudioEnum.Audio_Tips_Window);
                ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.DISCOVERY));

                return;
            }
            int cityId = GlobalData.CitySystemVo.CurrentCity;
            // The explore info request for the current city is sent before the window opens, and
            // the window is then given that city.
            CitySystemDataModel.Instance.CG_GET_EXPLORE_INFO(cityId);

            CityDiscoveryPanel panel1 = WindowStack.Instance.OpenWindow(WindowResId.CityDiscoveryPanel) as CityDiscoveryPanel;
            panel1.SetCityId(cityId);
        }
        else if (moduleId == 48)
        {
            needClosePanel = true;
            Messenger.Broadcast("move_camera_to_current_city_and_open_option");
        }
        else if (moduleId == 1004)
        {
            needClosePanel = true;
            TaskData mainMission = GlobalData.MissionDataMng.GetMainMission();
            // Sends the main mission's location and id with the mission event.
            Messenger.Broadcast(MissionEvent.CITY_MOUDLE_GO_MISSION.ToString(), (object)mainMission.where, (object)mainMission.id);
        }
        // Closing happens after the jump, and only when a panel was passed in.
        if (needClosePanel && panel != null)
        {
            panel.Close();
        }
        // Applies to every gated module that was locked, including the home scene case.
        if (!isOpen && needVerify)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("ex_sc_errorCode_tip_28"));
        }
    }

    public void ChangeParent(Transform child, Transform parent)
    {
        // The layer is set before reparenting, and assigning child.parent keeps the child's world
        // position.
        NGUITools.SetLayer(child.gameObject, parent.gameObject.layer);
        child.parent = parent;
    }

    public byte IsCardConvert(int cardMoudleId)
    {
        // Returns 1 only for a card the player holds with CardAcquire 1; a missing card or any
        // other CardAcquire gives 0.
        CardVO card = GlobalData.PlayerVo.GetCardVoByModelId(cardMoudleId);
        if (card == null)
        {
            return 0;
        }
        if (card.CardAcquire == 1)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// 检测掉落或者奖励是否重复武将的列表
    /// </summary>
    /// <returns>The card resolve list.</returns>
    /// <param name="list">List.</param>
    public Dictionary<int, byte> CheckCardResolveMark(RewardList[] list)
    {
        // Maps each card module id in the reward list to IsCardConvert's answer. Only entries with
        // type 5 count, and an empty array gives an empty map.
        Dictionary<int, byte> result = new Dictionary<int, byte>();
        for (int i = 0; i < list.Length; i++)
        {
            if (list[i].type == 5)
            {
                int moduleId = list[i].id;
                // A repeated id rewrites its entry with the same answer, so each id appears once.
                if (result.ContainsKey(moduleId))
                {
                    result[moduleId] = IsCardConvert(moduleId);
                }
                else
                {
                    result.Add(moduleId, IsCardConvert(moduleId));
                }
            }
        }
        return result;
    }

    /// <summary>
    /// 检测产出id是否重复武将的列表
    /// </summary>
    /// <returns>The card resolve list.</returns>
    /// <param name="outputId">Output id.</param>
    public Dictionary<int, byte> CheckCardResolveMark(int outputId)
    {
        OutputDataVO outputData = GlobalData.OutputDataMng.GetNewOutPut(outputId.ToString());

        // An unknown output id returns null rather than an empty map, so callers must check for
        // null.
        if (outputData == null)
        {
            return null;
        }

        // The rows are sorted by OutputManager before scanning, and the map is keyed by each card
        // entry's Id.
        outputData = OutputManager.Instance.SortOutputData(outputData);

        Dictionary<int, byte> result = new Dictionary<int, byte>();
        for (int i = 0; i < outputData.NewOwnLists.Count; i++)
        {
            if (outputData.NewOwnLists[i].ItemType == OutputType.CARD)
            {
                int moduleId = outputData.NewOwnLists[i].Id;
                if (result.ContainsKey(moduleId))
                {
                    result[moduleId] = IsCardConvert(moduleId);
                }
                else
                {
                    result.Add(moduleId, IsCardConvert(moduleId));
                }
            }
        }
        return result;
    }
}
