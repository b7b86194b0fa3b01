/*
 * Shows one mercenary slot in the gang mercenary panel. SetIndex assigns the slot position, and an
 * empty slot's add sprite checks the gang level for that position before opening the hold window.
 * UpdateMercenaryInfo fills the slot from a card. It works out how long the card has been held
 * from server time, starts a countdown to one hour, and totals the coins using the gang_hold_card
 * table. Update refreshes the countdown about once a second, recall is refused until the countdown
 * ends, and SetGameObjState puts back the empty layout.
 */
using System.Collections.Generic;
using UnityEngine;
using Civil;
using Civil.Data.Card;
using Civil.Const;

public class OwnMercenaryItem : WindowControl
{
    private UISprite spriteBG1;
    private UISprite spriteFrame;
    private UISprite spriteIcon;

    private UISprite spriteAdd;
    private UISprite[] spriteStars;

    private UILabel labelReward;
    private UILabel labelLimit;
    private UILabel labelBack;
    private UILabel labelTile;
    private UILabel labelNum;
    private UILabel labelTime;
    private UILabel lblGarde;

    private UILabel lblTotalCoin;

    private UIButton buttonBack;

    private Transform startsParent;

    public CardVO mercenaryVo;
    public GangMercenaryPanel mercenaryPanel;

    /// <summary>
    /// The index that recall sends to the server, set by UpdateMercenaryInfo. It is separate from
    /// mercenaryIndex, which SetIndex sets and the level check uses.
    /// </summary>
    public int index;
    public int mercenaryIndex;            // 佣兵的位置

    /// <summary>
    /// Whole hours held, computed as leftTime / 3600.
    /// </summary>
    private long hour;
    /// <summary>
    /// Holds the seconds elapsed since the card's HoldTime, not the time left.
    /// </summary>
    private long leftTime;
    /// <summary>
    /// Seconds left until the hold reaches 3600 s, measured when the slot was filled.
    /// </summary>
    private long totalTime;
    /// <summary>
    /// Time.time of the last countdown refresh.
    /// </summary>
    private float timeCount = 0;
    /// <summary>
    /// Time.time when the slot was filled. Subtracting it from Time.time gives the local time
    /// passed since then.
    /// </summary>
    private float curRunTime;

    #region public function

    public override void Initialize()
    {
        spriteBG1 = transform.Find("Sprite_BG1").GetComponent<UISprite>();
        labelReward = transform.Find("Sprite_BG1/Label_Reward").GetComponent<UILabel>();

        labelLimit = transform.Find("Label_limit").GetComponent<UILabel>();
        
        buttonBack = transform.Find("Button_Back").GetComponent<UIButton>();
        labelBack = transform.Find("Button_Back/Label_back").GetComponent<UILabel>();

        labelTile = transform.Find("Label_tile").GetComponent<UILabel>();
        spriteFrame = transform.Find("Sprite_kuang").GetComponent<UISprite>();

        spriteIcon = transform.Find("Sprite_icon").GetComponent<UISprite>();
        labelNum = transform.Find("Sprite_icon/Label_num").GetComponent<UILabel>();

        labelTime = transform.Find("Label_Time").GetComponent<UILabel>();
        spriteAdd = transform.Find("Sprite_add").GetComponent<UISprite>();
        lblGarde = transform.Find("Sprite_icon/lblGrade").GetComponent<UILabel>();
        lblTotalCoin = transform.Find("Sprite_BG1/Label_Reward1").GetComponent<UILabel>();
        startsParent = transform.Find("Sprite_icon/Stars");
        // Five star sprites are expected, named Star0 to Star4 under Stars.
        spriteStars = new UISprite[5];
        for (int i = 0, length = spriteStars.Length; i < length; i++)
        {
            spriteStars[i] = startsParent.Find("Star" + i).GetComponent<UISprite>();
        }
        labelTile.text = LS.Str("gang_defend");
        labelBack.text = LS.Str("gang_recall");
        labelReward.text = LS.Str("gang_get");

        // The slot starts in the empty layout until UpdateMercenaryInfo fills it.
        spriteIcon.gameObject.SetActive(false);
        buttonBack.gameObject.SetActive(false);
        spriteBG1.gameObject.SetActive(false);
        labelTime.gameObject.SetActive(false);

        UIEventListener.Get(buttonBack.gameObject).onClick = OnButtonBack;
        UIEventListener.Get(spriteAdd.gameObject).onClick = OnClickHoldMercenary;
    }
    
    protected override void Update()
    {
        // Throttles the refresh to once per second of game time. Since timeCount starts at 0, the
        // first refresh comes once Time.time passes 1.
        if (timeCount + 1 < Time.time)
        {
            UpdateTime();
            timeCount = Time.time;
        }
    }

	void UpdateTime () {
        // Time left is totalTime minus the whole seconds since the fill, passed to GetTime in
        // milliseconds. For example, totalTime 1200 and 200 s elapsed gives 1000 s, shown as
        // 1,000,000 ms; at zero or below the label is hidden.
        if (totalTime - (int)(Time.time - curRunTime) > 0)
        {
            labelTime.gameObject.SetActive(true);
            labelTime.text = Util.Instance.GetTime((int)totalTime * 1000 - (int)(Time.time - curRunTime) * 1000);
        }
        else
        {
            labelTime.gameObject.SetActive(false);
        }
	}
    #endregion

    private void OnButtonBack(GameObject go)
    {
        // Uses the exact float time elapsed. While any time is left it shows a tooltip; otherwise
        // it sends the recall request for index.
        if (totalTime - (Time.time - curRunTime ) > 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_not_time")); 
            return;
        }
        GangController.Instance.CG_GANG_BACK_MERCENARY(index);
    }

    void OnClickHoldMercenary(GameObject go)
    {
        GangMyVo vo = GlobalData.GangDataMng.GetGangInfo();
        int gangLevel = vo.Level;
        // Slot 0 is always open. Any mercenaryIndex other than 0, 1 or 2 does nothing.
        switch (mercenaryIndex)
        {
            case 0:
                SetHoldMercenary();
                break;
            case 1:
                {
                    if(gangLevel >= 2) // 2级帮派 可以扩展第2个雇佣位置
                    {
                        SetHoldMercenary();
                    }
                    else
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_not_level"));
                    }
                }
                break;
            case 2:
                {
                    if(gangLevel >= 3) // 3级帮派 可以扩展第3个雇佣位置
                    {
                        SetHoldMercenary();
                    }
                    else
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_not_level"));
                    }
                }
                break;
        }
    }

    private void SetHoldMercenary()
    {
        // The window opens with mercenaryPanel as its argument and is told which slot position to
        // fill.
        GangHoldMercenaryPanel holdMerPanel = WindowStack.Instance.OpenWindow(WindowResId.GangHoldMercenaryPanel, mercenaryPanel, true) as GangHoldMercenaryPanel;
        holdMerPanel.SetHoldMercenary(mercenaryIndex);
    }

    // 设置佣兵位置 
    public void  SetIndex(int _index)
    {
        mercenaryIndex = _index;
     
        labelLimit.gameObject.SetActive(true);
        // The hint shows the slot as 1-based; for example, index 2 appears as 3.
        int a = _index + 1;
        labelLimit.text = string.Format(LS.Str("gang_open_hint"), a);
    }

    /// <summary>
    /// 刷新佣兵信息
    /// </summary>
    /// <param name="cardVo"></param>
    /// <param name="idex"></param>
    public void UpdateMercenaryInfo(CardVO cardVo, int idex)
    {
        // A null card leaves the slot as it was. Only SetGameObjState returns it to the empty
        // layout.
        if (cardVo == null)
        {
            return;
        }
        mercenaryVo = cardVo;
        index = idex;

        spriteIcon.gameObject.SetActive(true);
        buttonBack.gameObject.SetActive(true);
        spriteBG1.gameObject.SetActive(true);
        labelLimit.gameObject.SetActive(false);
        labelTime.gameObject.SetActive(true);
        labelTile.gameObject.SetActive(false);
        // With its collider off, the add sprite can no longer open the hold window while the slot
        // is occupied.
        spriteAdd.GetComponent<BoxCollider>().enabled = false;

        long cutTime = TimeManager.Instance.ServerTimeNow; 
        // ServerTimeNow is divided by 1000 to match HoldTime. For example, a card held 1500 s
        // gives leftTime 1500 and totalTime 2100; once 3600 s have passed, totalTime is at or
        // below zero, the countdown is hidden and recall is allowed.
        leftTime = cutTime / 1000  - mercenaryVo.HoldTime;
        totalTime = 3600 - leftTime;
        curRunTime = Time.time;

        // A model id of 0 is replaced with the fixed data's CardId.
        if (mercenaryVo.CardModelId == 0)
            mercenaryVo.CardModelId = mercenaryVo.FixedData.CardId;

        bool isHero = mercenaryVo.FixedData.CardType.Equals(CardDataType.Skill);//是否是武将

        // A Skill card type picks the Hero atlas; any other type picks Soldier.
        AtlasType iconType = isHero ? AtlasType.Hero : AtlasType.Soldier;
        SpriteProxy.SetSpriteProxy(spriteIcon, iconType);
        hour = leftTime / 3600;//每一个小时获取一次收益
        int everyHourValue = GetHoldValue(mercenaryVo.CardQuality, mercenaryVo.CardGrade);
        // Each hour earns the table coin plus the star count plus 2, and zero whole hours is paid
        // as one hour. For example, getCoin 5, 3 stars and RentGangCoin 4 give 14 at hour 0 and
        // (5+3+2)*2+4 = 24 at hour 2.
        if ( hour == 0 )
        {
            lblTotalCoin.text = (everyHourValue + mercenaryVo.CardStar + 2 + mercenaryVo.RentGangCoin ).ToString();
        }
        else
        {
            lblTotalCoin.text = ((everyHourValue + mercenaryVo.CardStar + 2) * hour + mercenaryVo.RentGangCoin ).ToString();
        }
        labelNum.text = mercenaryVo.FixedData.Provision.ToString();
        spriteIcon.spriteName = mercenaryVo.FixedData.CardId.ToString();
        spriteFrame.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(mercenaryVo.CardQuality);
        if (mercenaryVo.CardGrade > 0)
        {
            lblGarde.gameObject.SetActive(true);
            lblGarde.text = "+" + mercenaryVo.CardGrade.ToString();
        }
        else
        {
            lblGarde.gameObject.SetActive(false);
        }
        UpdateStars(mercenaryVo.CardStar);
    }

    private int GetHoldValue(int cardQuality, int cardGrade)
    {
        // Returns 1 when no row matches. Every row is scanned, so if several rows match, the last
        // one enumerated wins.
        int getCoidV = 1;
        Dictionary<int, object> coidDictionary = DATA.GetItemsByFilename("gang_hold_card") as Dictionary<int, object>;
        Dictionary<int, object>.Enumerator enumeratorCoid = coidDictionary.GetEnumerator();
        while (enumeratorCoid.MoveNext())
        {
            Gang_hold_cardData gangHoldCardData = enumeratorCoid.Current.Value as Gang_hold_cardData;
            if (gangHoldCardData.cardQuality == cardQuality && gangHoldCardData.cardGrade == cardGrade)
            {
                getCoidV = gangHoldCardData.getCoin;
            }
        }
        return getCoidV;
    }

    //设置物体状态
    public void SetGameObjState()
    {
        spriteIcon.gameObject.SetActive(false);
        buttonBack.gameObject.SetActive(false);
        spriteBG1.gameObject.SetActive(false);
        labelTime.gameObject.SetActive(false);
        labelLimit.gameObject.SetActive(true);
        labelTile.gameObject.SetActive(true);
        // Puts the frame back to its default sprite, since filling the slot changed it to a
        // quality frame.
        spriteFrame.spriteName = "Frame-box-bai";
        spriteAdd.GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// 更新星星个数
    /// </summary>
    /// <param name="StarNum"></param>
    private void UpdateStars(int StarNum)
    {
        for (int i = 0, length = spriteStars.Length; i < length; i++)
        {
            // More than 5 stars switches all five sprites to the other icon and shows StarNum - 5
            // of them. For example, 7 shows Star0 and Star1 with that icon, 3 shows three normal
            // stars, and any count from 10 up shows all five.
            spriteStars[i].spriteName = StarNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            spriteStars[i].gameObject.SetActive(StarNum > 5 ? i < StarNum - 5 : i < StarNum);
        }
    }
}
