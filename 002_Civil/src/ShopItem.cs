/*
 * Shows one recharge product in the shop grid. OnSetItemData takes a ShopVo, fills the name, icon
 * and price, and shows a first-purchase bonus hint while the goods are unbought and firstMultiple
 * exceeds 1. Update calls UpdateTime about once a second, which shows either a remaining-time text
 * or that same bonus hint. A click is debounced and checked against the player's VIP level and the
 * remaining time. It then records the item's position as the start point for the resource-gain
 * effect in the big map or homestead scene, and starts payment through SDKClass.
 */
using UnityEngine;
using Civil;
using Civil.CommonItem;

public class ShopItem : BaseCustomItem
{
    private UILabel labelDesc;//描述文本
    private UILabel labelConsume;//消耗文本
    private UILabel labelAddition;//加成文本
    private UILabel labelName;//商品名子
    private UILabel label_recommend;
    private UISprite spriteBg;
    private UISprite spriteQuality;
    private UISprite spriteIcon;
    private ShopVo Item;                           //商品
    private GameObject CommonItem;			//商品

    private long leftTime;                          //剩余时间
    /// <summary>
    /// Time.time of the last UpdateTime run, used to throttle updates to about once per second.
    /// </summary>
    private float timeCount;
    private float curRunTime;
    /// <summary>
    /// Remaining seconds computed in UpdateTime; any positive value blocks purchases in
    /// OnItemClick.
    /// </summary>
    private int currentTimes;                 //当前时间

    protected override void Awake()
    {
        base.Awake();
        labelName = (UILabel)Find("Label_GoodsName");
        labelDesc = (UILabel)Find("Label_Desc");
        labelConsume = (UILabel)Find("Label_Consume");
        labelAddition = (UILabel)Find("Label_Addition");
        spriteBg = (UISprite)Find("Sprite_jiage");

        labelAddition.text = LS.Str("ex_recharge_hanguoshuangbeishuoming");

        CommonItem = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(-172, 0));
        spriteIcon = CommonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
        spriteQuality = CommonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
        // The quality frame is fixed to quality 5 for every product.
        spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(5);

        UIEventListener.Get(gameObject).onClick += OnItemClick;
    }

    protected override void Update()
    {
        base.Update();

        if (Item == null)
        {
            return;
        }
        // Runs UpdateTime once more than one second has passed since the last run; nothing happens
        // until OnSetItemData has set Item.
        if (timeCount + 1 < Time.time)
        {
            UpdateTime();
            timeCount = Time.time;
        }
    }

    /// <summary>
    /// 更新时间
    /// </summary>
    void UpdateTime()
    {
        if (leftTime - (int)(Time.time - curRunTime) > 0)
        {
			// leftTime is scaled by 0.001 before the elapsed whole seconds are subtracted, so
			// leftTime 5000 with 2 seconds elapsed gives 3.
			currentTimes = (int)(leftTime * 0.001 - (long)(Time.time - curRunTime));
            labelDesc.text = LS.Str("vip_recharge_residue") + Util.Instance.GetDayTime(currentTimes);
        }
		else
        {
            // Same bonus rule as OnSetItemData: a buy count below 1 together with firstMultiple
            // above 1 shows the bonus text and price background; otherwise both are cleared.
            bool isDouble = GlobalData.ShopData.GetBuyGoodsCount(Item.goodsId) < 1;
            bool undBouble = (isDouble && Item.firstMultiple > 1);
            labelDesc.text = undBouble ? LS.Str("ex_sc_recharge_info_1") : string.Empty;
            spriteBg.gameObject.SetActive(undBouble);
        }
    }

    /// <summary>
    /// 点击元素
    /// </summary>
    /// <param name="go"></param>
    void OnItemClick(GameObject go)
    {
        bool isClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(1f);
        if (!isClick)
        {
            return;
        }

        // The component is read from the clicked object, which is this item's own gameObject
        // because the handler is registered on it.
        ShopItem item = go.GetComponent<ShopItem>();
        if (item == null || item.data == null)
        {
            return;
        }


        ShopVo gv = (ShopVo)item.data;

        // Products above the player's current VIP level are refused with an error tooltip.
        if (gv.VipLev > GlobalData.VipMng.CurrentVipLevel)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ShopItem_0"));
            return;
        }

        //检查剩余时间
        if (currentTimes > 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_robolet_hint"));
            return;
        }

        // At most one of these casts succeeds for the current scene; in any other scene no effect
        // point is set, and payment still proceeds.
        BigMapInstance mapInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        HomesteadInstance hmdInstance = ApplicationGlobal.gameController.GetSceneInstance() as HomesteadInstance;

        if (mapInstance != null)
        {
            mapInstance.sceneEffectPanel.sceneEffectResObtain.obtainResPoint = transform.position;
        }
        else if (hmdInstance != null)
        {
            hmdInstance.sceneEffectPanel.sceneEffectResObtain.obtainResPoint = transform.position;
        }

        SingletonMono<SDKClass>.GetInstance().Pay(gv.MoneyConst, gv.Id);
    }

    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);

        Item = (ShopVo)obj;

        // Item is assigned before this check, so null data still replaces the previous product
        // reference.
        if (data == null)
        {
            return;
        }
        // Example: goods never bought with firstMultiple 2 show the bonus hint. After one
        // purchase, or with firstMultiple 1, the text is empty and the price background is hidden.
        bool isDouble = GlobalData.ShopData.GetBuyGoodsCount(Item.goodsId) < 1;
        bool undBouble = (isDouble && Item.firstMultiple > 1);
        labelDesc.text = undBouble ? LS.Str("ex_sc_recharge_info_1") : string.Empty;
        spriteBg.gameObject.SetActive(undBouble);

        SpriteProxy.SetSpriteProxy(spriteIcon, ResPath.RechargeIconAtlas);
        spriteIcon.spriteName = Item.Icon.ToString();
        labelName.text = Item.Name;
        labelConsume.text = CommonUtil.MoneyString(Item.MoneyConst, Item.currencyType);
    }
}
