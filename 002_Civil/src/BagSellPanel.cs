/*
 * Confirmation dialog shared by selling and using an item. BagPanel opens it and must call
 * UpdateView before any button is pressed, because the click handlers and UpdatePrice read item
 * and type. The player picks a quantity between 1 and the stack size. The confirm button sends
 * CG_USE or CG_SELL through BagDataModel. The bag_gc_sell or bag_gc_use reply then plays a reward
 * fly effect and closes the dialog.
 */
using System;

using UnityEngine;

using Assets.Scripts.utils;

public class BagSellPanel : JallavanDialogBase
{
	//界面共用一套 增加类型type 出售 使用 
	private UILabel labelTitle;//出售or使用 标题
	private UILabel labelName;
	private UILabel labelSellCount;
	private UISprite spriteGetMoney;
	private UILabel labelGetMoney;
	private UILabel labelBtn; //出售or使用按钮
	private UILabel labelitemMaxnum;//获得资源的上限
	private UILabel labelItemGet;//可以兑换

    private UISprite spriteIcon;
    private UISprite spriteIconBg;
    private UISprite spriteFrame;
    private UISprite backGround2;
    private UISprite spriteFuwenIcon; 


	private GameObject btnMinus;
	private GameObject btnAdd;
    private GameObject btnMax;
	private GameObject btnSell;

	private ItemVo item;
    private OperationType type;

	/// <summary>
	/// UpdateView overwrites this with the full stack count, so the dialog opens at the maximum
	/// quantity.
	/// </summary>
	private int num = 1;

	/// <summary>
	/// Indexed by money_type when selling and by use_effect_type when using, so both values must
	/// fall within these eleven entries.
	/// </summary>
	private static string[] moneyType2SprName = new string[]{"icon-gold coin"      //0    金币
															 , "icon-diamond"       //1    钻石
															 , "icon-physical strength"    //2    体力
															 , "icon-beibao-kakun"      //3    军械的框
                                                             , "icon-beibao-junxie"     //4    军械
                                                             , "icon-beibao-jiangling"    //5    将领
                                                             , "icon-beibao-jiangjunzhuangbei"    //6    将军装备
															 , "icon-beibao-zhenshi"    //7    珍石
															 , "icon-beibao-cailiao"    //8    材料
															 , "icon-beibao-vip"    //9    VIP经验
															 , "icon-zhanshen-zhaomu-1"    //10   盟币
    };
	protected override void Initialize()
	{
		base.Initialize();
        // Lets a click on the mask close the dialog.
        this.allowMaskClick = true;

		this.labelTitle = this.Find("lblTitle") as UILabel;
		this.labelName = this.Find("lblName") as UILabel;
		this.labelSellCount = this.Find("lblSellNum") as UILabel;
		this.labelBtn = this.Find("lblSell") as UILabel;
		this.labelitemMaxnum = this.Find("lblMax") as UILabel;
		this.labelItemGet = this.Find("lblGetTip") as UILabel;
		this.labelGetMoney = this.Find("lblGetMoney") as UILabel;
		this.spriteGetMoney = this.Find("spriteGetMoney") as UISprite;

		this.spriteIcon = this.Find("spriteItemIcon") as UISprite;
        this.spriteIconBg = this.Find("spriteItemQuality") as UISprite;
        this.spriteFrame = this.Find("spriteFrame") as UISprite;
        this.backGround2 = this.Find("spriteBack") as UISprite;
        this.spriteFuwenIcon = this.Find("spriteFuwenIcon") as UISprite;
        this.btnMinus = this.Find("goMinus") as GameObject;
		this.btnAdd = this.Find("goAdd") as GameObject;
		this.btnMax = this.Find("goMax") as GameObject;
		this.btnSell = this.Find("btnSell") as GameObject;

        this.spriteFrame.gameObject.SetActive(true);
        this.spriteFuwenIcon.gameObject.SetActive(false);
        this.backGround2.gameObject.SetActive(false);

		this.labelitemMaxnum.text = LS.Str("bag_item_maxnum");
		this.labelItemGet.text = LS.Str("bag_item_get");


		UIEventListener.Get(this.btnMinus).onClick += this.ClickHandler;
		UIEventListener.Get(this.btnAdd).onClick += this.ClickHandler;
		UIEventListener.Get(this.btnMax).onClick += this.ClickHandler;
		UIEventListener.Get(this.btnSell).onClick += this.ClickSellHandler;

		// These replies close the dialog. BagPanel listens to the same events to move its
		// selection.
		Messenger.AddListener(BagEvent.bag_gc_sell.ToString(), this.SellCallBack);
		Messenger.AddListener(BagEvent.bag_gc_use.ToString(), this.UseCallBack);
	}

	protected override void Dispose()
	{
		base.Dispose();
		Messenger.RemoveListener(BagEvent.bag_gc_sell.ToString(), this.SellCallBack);
		Messenger.RemoveListener(BagEvent.bag_gc_use.ToString(), this.UseCallBack);
	}

	// 这里是增加道具限制的
	private void ClickHandler(GameObject go)
	{
		if (this.btnMinus == go)
		{
			if (num <= 1)
				return;
			num--;
		}
		else if (this.btnAdd == go)
		{
			if (num >= item.numb)
				return;
			num++;
		}
		else
		{
			num = item.numb;
		}
		this.UpdatePrice();
	}

	private void ClickSellHandler(GameObject go)
	{
        // Use sends the request straight away. Sell checks the BagSell function state again and
        // shows an error tip if it is closed.
        if (type == OperationType.Use)	
		{
            BagDataModel.Instance.CG_USE(item.itemId, num);
		}
        else if(type == OperationType.Sell)
        {
            if (!GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.BagSell))
            {
                AudioManager.Play(AudioEnum.Audio_Tips_Window);
                ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(Civil.Data.EFunctions.BagSell));
            }
            else
            {
                BagDataModel.Instance.CG_SELL(item.itemId, num);
            }
        }
		
	}

	// 刷新数量和价格
	private void UpdatePrice()
	{
		this.labelSellCount.text = num + "/" + item.numb;

		this.labelGetMoney.text = string.Empty;
        if (type == OperationType.Sell && item.sell_price > 0)
		{
            this.labelGetMoney.text = (item.sell_price * num).ToString();    
        }
		else if (type == OperationType.Use && item.use_effect_num > 0)
		{
            this.labelGetMoney.text = (item.use_effect_num * num).ToString();
        }
    }



	/// <summary>
	/// A null item returns early and leaves the previous item and type in place. The dialog starts
	/// at the full stack, sets the title and button text for the operation, and lays out the icon
	/// the same three ways as BagPanel.
	/// </summary>
	public void UpdateView(ItemVo itemVo, OperationType operaType)
	{
		if (null == itemVo)
		{
			return;
		}

        num = itemVo.numb;
        type = operaType;

		item = itemVo;


		this.labelGetMoney.text = string.Empty;

        if (type == OperationType.Sell)
		{
            if (item.sell_price > 0)
            {
                this.labelGetMoney.text = (item.sell_price * num).ToString();
            }

            this.labelBtn.text = LS.Str("file_cs_BagSellModule_0");
			this.labelTitle.text = LS.Str("file_cs_BagSellModule_1");
		}
        else if (type == OperationType.Use)
		{
            if (item.use_effect_num > 0)
            {
                this.labelGetMoney.text = (item.use_effect_num * num).ToString();
            }
            
            this.labelBtn.text = LS.Str("file_cs_BagSellModule_2");
			this.labelTitle.text = LS.Str("file_cs_BagSellModule_3");
		}

		// The reward sprite is cleared first, so an operation that is neither Sell nor Use shows
		// none.
		this.spriteGetMoney.spriteName = string.Empty;
		if (operaType == OperationType.Sell)
		{
			this.spriteGetMoney.spriteName = moneyType2SprName[item.money_type];
		}
		else if (operaType == OperationType.Use)
		{
			this.spriteGetMoney.spriteName = moneyType2SprName[item.use_effect_type];
        }

        this.labelSellCount.text = num  + "/" + item.numb;


        string tmpItmeName = "[" + GameColorUtils.GetColorByQuality((byte)item.quality) + "]";
        this.labelName.text = tmpItmeName + item.name + "[-]";

        this.spriteIcon.spriteName = item.icon.ToString();
        this.spriteIconBg.spriteName =  Util.Instance.GetArmFrameSpriteNameByQualityType((byte)item.quality ,item.type);
        if(Util.Instance.IsArmFrameLackByType(item.type)) //军械
        {
            this.spriteFrame.gameObject.SetActive(true);
            this.spriteFrame.gameObject.SetActive(false);
            this.backGround2.gameObject.SetActive(false);
        }
        else if(item.type == (int)ITEM_TYPE.石头)
        {
            // Stone icons are built from the stone table entry. attributes needs three
            // underscore-separated fields, and only the first picks the overlay.
            Law_stone_attrData tmpStoneData = GlobalData.StoneDataMng.GetData(item.itemModelId);
            string tmpSprite = string.Empty;
            this.spriteIcon.spriteName = StoneMatrixBagItem.BgSprite(tmpStoneData.level, tmpStoneData.runeType, out tmpSprite);

            string[] tmpStrs = tmpStoneData.attributes.Split('_');
            string tmpStoneType = tmpStrs[0];
            string tmpStoneDisplay = tmpStrs[1];
            string tmpStoneGrade = tmpStrs[2];

            this.spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(tmpSprite, tmpStoneType);
            this.spriteFrame.gameObject.SetActive(false);
            this.spriteFuwenIcon.gameObject.SetActive(true);
            this.backGround2.gameObject.SetActive(true);
        }
        else
        {
            this.spriteFrame.gameObject.SetActive(false);
            this.spriteFuwenIcon.gameObject.SetActive(false);
            this.backGround2.gameObject.SetActive(false);
        }

		SpriteProxy.SetSpriteProxy(this.spriteIcon, itemVo.atlasType);
    }

	/// <summary>
	/// The fly effect follows the coin type the item sells for. AddSellSucceedEffect then closes
	/// the dialog.
	/// </summary>
	private void SellCallBack()
	{
		ItemData temp = (ItemData)DATA.GetItemInFileById("item", item.itemModelId);

        this.AddSellSucceedEffect((SellObtainType)item.money_type);
	}

	private void UseCallBack()
	{
        // Rewards of type 经验 or 盟贡 get a tip and a close instead of the fly animation.
        if (item.use_effect_type == (int)SellObtainType.经验 || item.use_effect_type == (int)SellObtainType.盟贡)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BagModule_6"));
            this.Close();
            return;
        }
		this.AddSellSucceedEffect((SellObtainType)item.use_effect_type);
	}


	//出售使用 飘字飞行
	public void AddSellSucceedEffect(SellObtainType sellMoneyType)
	{
		switch(sellMoneyType)
		{
		case SellObtainType.Money:
			this.AddSceneEffect(this.spriteGetMoney.transform.position, ObtainType.otGold);
			break;
		case SellObtainType.Diamond:
			this.AddSceneEffect(this.spriteGetMoney.transform.position, ObtainType.otDiamond);
			break;
		default:
			break;
		}
		
		this.Close();
	}

	/// <summary>
	/// The effect plays only when the current scene instance is a BigMapInstance. The start point
	/// must be set before AddEffectMove, which runs for 0.3 seconds.
	/// </summary>
	public void AddSceneEffect(Vector3 startPos, ObtainType obtainType)
	{
		BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
		if (instance != null)
		{
			SceneEffectResObtain tmp = instance.sceneEffectPanel.sceneEffectResObtain;
			tmp.obtainResPoint = startPos;

			tmp.AddEffectMove(obtainType, 0.3f);
		}
	}
}
