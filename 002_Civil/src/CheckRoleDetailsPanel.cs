/*
 * Shows another player's profile in a dialog, filled from the shared
 * GlobalData.CheckRoleDetailsVo. SetRoleDetailsData only sends the request; the panel fills in
 * later, when the GET_PLAYER_INFO message fires and runs SetPlayerData. That handler fills the
 * basic labels, then shows or hides the strategos block and the card grid and moves the stone
 * block to match. It then rebuilds the stone description rows and the card cells from the same
 * object. RoleCardItem fills a single card cell with its icon, quality frame and star row.
 */
using System;
using Civil;
using Civil.Const;
using UnityEngine;
using System.Collections.Generic;
using Civil.Data.Card;

public class CheckRoleDetailsPanel : JallavanDialogBase
{
    /// <summary>
    /// Instantiated stone description rows, kept so the next refresh can destroy them before
    /// building new ones.
    /// </summary>
    private List<GameObject> attriDeses = new List<GameObject>();
    /// <summary>
    /// Instantiated card cells, kept for the same destroy-and-rebuild cycle as attriDeses.
    /// </summary>
    private List<GameObject> cardList = new List<GameObject>();
    private GameObject cardPrefabObj;
    private GameObject strategosInfo;
    private GameObject stoneInfoPrefab;
    private Transform generalTransform;
    private Transform stoneTransform;
    private UIGrid cardGrid;
    private UIGrid stoneGrid;
    private UISprite playerIcon;
    private UISprite strategosIcon;
    /// <summary>
    /// Five star sprites named star0 to star4; SetGeneralStarts shows the first StrategosStarts of
    /// them.
    /// </summary>
    private UISprite[] strategosStarts;
    private UILabel lblTitle;
    private UILabel playerName;
    private UILabel playerLevel;
    private UILabel playerVip;
    private UILabel playerGangName;
    private UILabel playerCityWarNum;
    private UILabel playerIntegral;
    private UILabel playerConWin;
    private UILabel strategosName;
    private UILabel lblStrategosLevel;
    private UILabel strategosHp;
    private UILabel strategosAtk;
    private UILabel strategosDef;
    private UILabel lblNull;
    private UILabel lblStoneNull;
    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        // These three objects are templates: each row or cell is a clone made with
        // NGUITools.AddChild and then activated.
        cardPrefabObj = Find("cardItem") as GameObject;
        strategosInfo = Find("strategosInfo") as GameObject;
        stoneInfoPrefab = Find("item") as GameObject;
        stoneTransform = (Find("stoneMatrixInfo") as GameObject).transform;
        generalTransform = (Find("generalInfo") as GameObject).transform;
        cardGrid = Find("cardGrid") as UIGrid;
        stoneGrid = Find("stoneGrid") as UIGrid;
        playerIcon = Find("spriteIcon") as UISprite;
        strategosIcon = Find("strategosIcon") as UISprite;
        strategosStarts = new UISprite[5];
        for (var i = 0; i < 5;i++ )
        {
            strategosStarts[i] = Find("star" + i) as UISprite;
        }
        playerName = Find("lblName") as UILabel;
        playerLevel = Find("levelNum") as UILabel;
        playerVip = Find("vipNum") as UILabel;
        playerGangName = Find("gangName") as UILabel;
        playerCityWarNum = Find("cityNum") as UILabel;
        playerIntegral = Find("integral") as UILabel;
        playerConWin = Find("winCount") as UILabel;
        strategosName = Find("strategosName") as UILabel;
        lblStrategosLevel = Find("strategosLevel") as UILabel;
        strategosHp = Find("lblProperty1") as UILabel;
        strategosAtk = Find("lblProperty2") as UILabel;
        strategosDef = Find("lblProperty3") as UILabel;
        lblNull = Find("infoNull") as UILabel;
        lblStoneNull = Find("stoneNull") as UILabel;

        // Placeholder labels, shown when there is no strategos or no stone descriptions.
        lblNull.text = LS.Str("rankinglist_wu");
        lblStoneNull.text = LS.Str("rankinglist_wu");
        (Find("Label_Title") as UILabel).text = LS.Str("rankinglist_juesexiangqing");
        (Find("lblbaseInfo") as UILabel).text = LS.Str("rankinglist_jichuxinxi");
        (Find("lblLevel") as UILabel).text = LS.Str("rankinglist_dengji");
        (Find("lblVip") as UILabel).text = LS.Str("rankinglist_vip");
        (Find("lblgang") as UILabel).text = LS.Str("rankinglist_gonghui");
        (Find("lblCity") as UILabel).text = LS.Str("rankinglist_zhancheng");
        (Find("lblIntegral") as UILabel).text = LS.Str("rankinglist_duanwei");
        (Find("lblWin") as UILabel).text = LS.Str("rankinglist_liansheng");
        (Find("lblLineup") as UILabel).text = LS.Str("rankinglist_paiweizhenrong");
        (Find("levelTex") as UILabel).text = LS.Str("rankinglist_dengji");
        (Find("lblStoneMatrix") as UILabel).text = LS.Str("rankinglist_zhenfajiacheng");

        // SetPlayerData runs on every GET_PLAYER_INFO broadcast while the panel exists; Dispose
        // removes the same delegate so it stops being called once the panel is gone.
        Messenger.AddListener(PlayerEvent.GET_PLAYER_INFO.ToString(), SetPlayerData);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(PlayerEvent.GET_PLAYER_INFO.ToString(), SetPlayerData);
    }

    /// <summary>
    /// Plays a sound and sends the request only; the display is filled when the reply event reaches
    /// SetPlayerData. type is passed through unchanged and defaults to 0.
    /// </summary>
    public void SetRoleDetailsData(long playerId,int type = 0)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        PlayerModel.Instance.CG_GET_PLAYER_INFO(playerId,type);
    }

    /// <summary>
    /// SetStoneTransform must run before SetCardListData: it hides cardGrid and switches it back on
    /// only when cards exist, and it fills the strategos block through SetGeneral.
    /// </summary>
    private void SetPlayerData()
    {
        SetBasicInfo();
        SetStoneTransform();
        SetStoneMatrixData();
        SetCardListData();
    }

    private void SetBasicInfo()
    {
        string gangName = GlobalData.CheckRoleDetailsVo.GangName;
        playerName.text = GlobalData.CheckRoleDetailsVo.PlayerName;
        playerLevel.text = GlobalData.CheckRoleDetailsVo.PlayerLevel.ToString();
        playerVip.text = GlobalData.CheckRoleDetailsVo.VipLevel.ToString();
        // Only an exact empty string is replaced with the placeholder; any other value, null
        // included, is assigned as it is.
        playerGangName.text = gangName == String.Empty ? LS.Str("rankinglist_wu") : gangName;
        playerConWin.text = GlobalData.CheckRoleDetailsVo.MaxWins + LS.Str("rankinglist_liansheng");
        playerIcon.spriteName = Util.Instance.GetPlayerIcon(GlobalData.CheckRoleDetailsVo.PlayerIconId);
        // Resolves RankId to display text through the rank table.
        GetIntegral(GlobalData.CheckRoleDetailsVo.RankId);
    }

    /// <summary>
    /// Looks up the rank table row for the id; with no matching row the label keeps the text it
    /// already had.
    /// </summary>
    private void GetIntegral(int integralId)
    {
        RankData data = (RankData)DATA.GetItemInFileById("rank", integralId);
        if (data == null)
        {
            return;
        }
        playerIntegral.text = data.info;
    }

    /// <summary>
    /// Stacks the stone block below the general block by subtracting an offset from
    /// generalTransform's y. The offset is 96 with no strategos, 182 with a strategos but no cards,
    /// 289 for 1 to 6 cards and 400 for more than 6. For example, with the general block at y = 0
    /// and 4 cards, the stone block goes to y = -289.
    /// </summary>
    private void SetStoneTransform()
    {
        // A StrategosId of 0 means the player has no strategos; the block is hidden and lblNull is
        // shown.
        int strategosId = Convert.ToInt32(GlobalData.CheckRoleDetailsVo.StrategosId);
        // Hidden first so the grid stays off in both early-return branches.
        cardGrid.gameObject.SetActive(false);
        if (strategosId == 0)
        {
            strategosInfo.gameObject.SetActive(false);
            lblNull.gameObject.SetActive(true);
            stoneTransform.transform.localPosition = new Vector3(generalTransform.localPosition.x, generalTransform.localPosition.y - 96, 0f);
            return;
        }
        this.SetGeneral();
        int cardCount = (int)GlobalData.CheckRoleDetailsVo.RivalCardList.Count;
        if (cardCount == 0)
        {
            stoneTransform.transform.localPosition = new Vector3(generalTransform.localPosition.x, generalTransform.localPosition.y - 182, 0f);
            return;
        }

        cardGrid.gameObject.SetActive(true);
        if (cardCount <= 6)
        {
            stoneTransform.transform.localPosition = new Vector3(generalTransform.localPosition.x, generalTransform.localPosition.y - 289, 0f);
            return;
        }
        // Every count that reaches this point is above 6, so this branch always runs.
        if (cardCount > 6)
        {
            stoneTransform.transform.localPosition = new Vector3(generalTransform.localPosition.x, generalTransform.localPosition.y - 400, 0f);
            return;
        }
    }

    private void SetStoneMatrixData()
    {
        // Destroys the rows from the previous profile so repeated refreshes don't pile up
        // children.
        for (int i = 0; i < attriDeses.Count; i++)
        {
            Destroy(attriDeses[i]);
        }
        attriDeses.Clear();
        List<StoneMatrixDescription> stoneDesList = GlobalData.CheckRoleDetailsVo.stoneDesList;
        int count = stoneDesList.Count;
        for (int i = 0; i < count; i++)
        {
            GameObject obj = NGUITools.AddChild(stoneGrid.gameObject, stoneInfoPrefab);
            obj.SetActive(true);
            SetRightItem2(obj, stoneDesList[i]);
            attriDeses.Add(obj);
        }
        // Lays out the newly added children.
        stoneGrid.Reposition();
        if (count <= 0)
        {
            lblStoneNull.gameObject.SetActive(true);
        }
        else if (count > 0)
        {
            lblStoneNull.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Builds "&lt;coloured name&gt;+&lt;value&gt;". A percent value is scaled by 100 and rounded
    /// to 2 places, so 0.1234 gives "+12.34%"; a flat value such as 15.456 gives "+15.46".
    /// </summary>
    private void SetRightItem2(GameObject obj, StoneMatrixDescription data)
    {
        UILabel attriDes = obj.transform.Find("lblStone").GetComponent<UILabel>();
        float attrValue = data.value;
        string value = string.Empty;
        if (data.isPercent)
        {
            attrValue *= 100;
            attrValue = (float)Math.Round(attrValue, 2);
            value = "+" + attrValue + "%";
        }
        else
        {
            attrValue = (float)Math.Round(attrValue, 2);
            value = "+" + attrValue;
        }
        attriDes.text = Util.Instance.GetStringColor(data.Name, ColorType.ThinYellow) + value;
    }

    /// <summary>
    /// Shows the strategos block and hides its placeholder, then fills the icon, name, stars and
    /// level. Attack, defence and HP come from the LEGATK, LEGDEF and HOMEHP totals, rounded to
    /// whole numbers: 1234.6 is shown as "1235".
    /// </summary>
    private void SetGeneral()
    {
        strategosInfo.gameObject.SetActive(true);
        lblNull.gameObject.SetActive(false);
        this.GetStrategosInfo(GlobalData.CheckRoleDetailsVo.StrategosId);
        SetGeneralStarts(GlobalData.CheckRoleDetailsVo.StrategosStarts);
        lblStrategosLevel.text = GlobalData.CheckRoleDetailsVo.StrategosLevel.ToString();
        float atk = (float)GlobalData.CheckRoleDetailsVo.ChekStrategosAttrs.GetAttributeValueVo(AttrEnums.LEGATK).TotalAttrValue;
        float def = (float)GlobalData.CheckRoleDetailsVo.ChekStrategosAttrs.GetAttributeValueVo(AttrEnums.LEGDEF).TotalAttrValue;
        float hp = (float)GlobalData.CheckRoleDetailsVo.ChekStrategosAttrs.GetAttributeValueVo(AttrEnums.HOMEHP).TotalAttrValue;
        strategosAtk.text = Mathf.RoundToInt(atk).ToString();
        strategosDef.text = Mathf.RoundToInt(def).ToString();
        strategosHp.text = Mathf.RoundToInt(hp).ToString();
    }

    /// <summary>
    /// The icon sprite name is the strategos id itself. If the strategos table has no row for the
    /// id, the icon and name keep their previous values.
    /// </summary>
    private void GetStrategosInfo(int strategosId)
    {
        var data = (StrategosData)DATA.GetItemInFileById("strategos", strategosId);
        if (data == null)
        {
            return;
        }
        strategosIcon.spriteName = strategosId.ToString();
        strategosName.text = data.name;
    }

    /// <summary>
    /// Star i is shown when startNum &gt;= i + 1. For example, 3 shows star0 to star2; values of 5
    /// or more show all five, and 0 or less show none.
    /// </summary>
    private void SetGeneralStarts(int startNum)
    {
        for (int i = 0, len = strategosStarts.Length; i < len; i++)
        {
            NGUITools.SetActive(strategosStarts[i].gameObject, startNum >= i + 1);
        }
    }

    /// <summary>
    /// Destroys the old cells and builds one cell per RivalCardList entry; each cell gets a
    /// RoleCardItem if it lacks one, and the grid is repositioned at the end.
    /// </summary>
    private void SetCardListData()
    {
        for (int i = 0; i < cardList.Count; i++)
        {
            Destroy(cardList[i]);
        }
        cardList.Clear();

        List<CardVO> rivalCards = GlobalData.CheckRoleDetailsVo.RivalCardList;
        for (int count = rivalCards.Count, i = 0; i < count; i++)
        {
            GameObject obj = NGUITools.AddChild(cardGrid.gameObject, cardPrefabObj);
            obj.SetActive(true);
            RoleCardItem item = NGUITools.AddMissingComponent<RoleCardItem>(obj);
            item.SetCardInfo(rivalCards[i]);
            this.cardList.Add(obj);
        }
         cardGrid.Reposition();
    }
}

/// <summary>
/// Looks up its child sprites once, on the first SetCardInfo, and reuses them after that.
/// </summary>
public class RoleCardItem : MonoBehaviour
{
    private Transform transStarts;
    private UISprite cardIcon;
    private UISprite cardQuality;
    private UISprite[] cardStarts;
    /// <summary>
    /// Guards ItemInit so the child lookups and the star array are built only once per cell.
    /// </summary>
    private bool itemIsInit;
    private void ItemInit()
    {
        if (itemIsInit)
        {
            return;
        }
        itemIsInit = true;
        cardIcon = transform.Find("Sprite_iocn").GetComponent<UISprite>();
        cardQuality = transform.Find("Sprite_kuang").GetComponent<UISprite>();
        transStarts = transform.Find("Stars");
        cardStarts = new UISprite[5];
        for (int i = 0; i < cardStarts.Length; i++)
        {
            cardStarts[i] = transStarts.Find("cardStar" + i).GetComponent<UISprite>();
        }
    }  

    /// <summary>
    /// A null card is ignored. When CardModelId is 0 it is filled from FixedData.CardId, which
    /// changes the passed object. The player's own card with that model id then decides the atlas
    /// and icon, while the quality frame and stars come from the passed card.
    /// </summary>
    public void SetCardInfo(CardVO cardVo)
    {
        if (cardVo == null)
        {
            return;
        }
        ItemInit();

        //设置装备信息
        if (cardVo.CardModelId == 0)
            cardVo.CardModelId = cardVo.FixedData.CardId;
        CardVO newVo = GlobalData.PlayerVo.GetCardVoByModelId(cardVo.CardModelId);
        
        // Troop cards take their icon from the Card atlas; every other type uses the Armament
        // atlas.
        bool isCard = newVo.FixedData.CardType == CardDataType.Troop;
        AtlasType iconAtlasType = isCard ? AtlasType.Card : AtlasType.Armament;
        SpriteProxy.SetSpriteProxy(cardIcon,iconAtlasType);
        cardIcon.spriteName = newVo.FixedData.CardId.ToString();
        cardQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(cardVo.CardQuality);
        SetCardStarts((int)cardVo.CardStar);
    }

    /// <summary>
    /// All five slots switch to the second sprite name once startNum is above 5, and startNum - 5
    /// of them are shown. For example, 7 shows slots 0 and 1 with that sprite, while 3 shows slots
    /// 0 to 2 with the first one. 10 or more shows all five.
    /// </summary>
    private void SetCardStarts(int startNum)
    {
        for (int i = 0; i < cardStarts.Length; i++)
        {
            cardStarts[i].spriteName = startNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            cardStarts[i].gameObject.SetActive(startNum > 5 ? i < startNum - 5 : i < startNum);
        }
    }
}
