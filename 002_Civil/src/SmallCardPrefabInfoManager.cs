/*
 * Renders one card in the troop or skill card list and reacts to clicks on it. UpdateInfo is the
 * entry point: it stores the card, sets icon, frame, cost, name and type sprite, then
 * SetCardAcquire styles the card by ownership and builds stars and material slots for owned
 * troops. After that, GetCardState sets the new and can-do badges and reads those material slots.
 * A click opens the get-way, property or magic panel, or sends a card-convert request when the
 * card can be created. The nested SmallMaterial drives the icon and add marker of one material
 * slot.
 */
using UnityEngine;
using Civil.Const;
using Civil.Data;
using System.Collections.Generic;
public class SmallCardPrefabInfoManager : MonoBehaviour {
	/// <summary>
	/// Star cap read from common config in InitUI; a troop at or above it no longer lights the
	/// can-do badge through stars.
	/// </summary>
	private int MaxStar;
	/// <summary>
	/// Highest quality from GetMaxQuality; 0 when the config value is missing.
	/// </summary>
	private int MaxQuality;

	/// <summary>
	/// Set at the end of InitUI so UpdateInfo can initialise the view itself when it is called
	/// before Awake.
	/// </summary>
	private bool isInit;
	private UISprite spriteIcon;
	private UISprite spriteQuality;
	private UISprite spriteType;
	private UISprite spriteCanDo;
	private UISprite spriteNew;
	private UISprite spriteTypeBg;
	private UISprite spriteMask;
	private UISprite spriteSelect;
	private UISprite spriteCanCreate;
	private UISprite spriteConsume;
    private UISprite typeBg;
	private UILabel consumeTex;
	private UILabel labelName;
	private UILabel levelUpMissTex;
	private UILabel canCreateTex;

    /// <summary>
    /// Five star sprites, looked up once on the first UpdateStar call.
    /// </summary>
    private List<UISprite> listStar;
    private Transform transStars;
    private Transform transformStarParent;

    private Transform transMaterials;
    private Transform transformMaterial;
    private UILabel skillInfo;
    private UIProgressBar proBarLevelUpMiss;
    /// <summary>
    /// Material slots cloned from the template on the first UpdateAdvanceItems call and reused
    /// afterwards; they stay null until then, and GetCardState treats null as having no materials
    /// to check.
    /// </summary>
    private List<SmallMaterial> listMaterial;
	public Civil.Data.Card.CardVO cardVo;
	public CardTroopPanelManager cardTroopPanelManager;
	public CardSkillPanelManager cardSkillPanelManager;
	
	void Awake()
	{
		InitUI();
	}
	
	/// <summary>
	/// All child paths are fixed; if one is missing, Find returns null and the chained GetComponent
	/// throws.
	/// </summary>
	void InitUI()
	{
		spriteIcon = this.transform.Find("Sprite_Icon").GetComponent<UISprite>();
		spriteQuality = this.transform.Find("Sprite_Quality").GetComponent<UISprite>();
		spriteType = this.transform.Find("Sprite_Type_BG/Sprite_Type").GetComponent<UISprite>();
        typeBg=this.transform.Find("Sprite_Type_BG/Sprite").GetComponent<UISprite>();
		spriteCanDo = this.transform.Find("Sprite_CanDo").GetComponent<UISprite>();
		spriteNew =this.transform.Find("Sprite_NewCard").GetComponent<UISprite>();
		spriteCanCreate = this.transform.Find("Sprite_CanCreate").GetComponent<UISprite>();
		spriteTypeBg = this.transform.Find("Sprite_Type_BG").GetComponent<UISprite>();
		spriteMask = this.transform.Find("Sprite_Mask").GetComponent<UISprite>();
		spriteSelect = this.transform.Find("Sprite_select").GetComponent<UISprite>();
		spriteConsume = this.transform.Find("Sprite_Consume").GetComponent<UISprite>();
		
		transStars = transform.Find("Stars");
		transformStarParent = transStars.Find("Stars");
		
		transMaterials = transform.Find("Materials");
		transformMaterial = transMaterials.Find("Material");
		
		proBarLevelUpMiss = transform.Find("Progress Bar_LevelUp_Miss").GetComponent<UIProgressBar>();
		consumeTex = this.transform.Find("Label_Consume").GetComponent<UILabel>();
		labelName = this.transform.Find("Label_Name").GetComponent<UILabel>();
	    levelUpMissTex = this.transform.Find("Label_LevelUp_Miss").GetComponent<UILabel>();
		canCreateTex=this.transform.Find("Label_CanCreate").GetComponent<UILabel>();
		canCreateTex.text=LS.Str("troop_click_get");
		// int.Parse throws if the configured star cap is not an integer.
		MaxStar = int.Parse(GlobalData.CommonValue.GetValue((int)CommonValueIdx.STAR_MAX));
		MaxQuality = GetMaxQuality();

		// Assigned with = rather than +=, so running InitUI twice (UpdateInfo before Awake, then
		// Awake) still leaves a single click handler.
		UIEventListener.Get(this.gameObject).onClick = OnClickCard;
        skillInfo = this.transform.Find("Label_SkillInfo").GetComponent<UILabel>();
		
		isInit = true;
	}
	
	
	/// <summary>
	/// 点击卡片
	/// 未拥有   ===获取途径 可装备 ===装备界面 可消耗  桉发消耗卡片
	/// </summary>
	/// <param name="go">Go.</param>
	void OnClickCard(GameObject go)
	{
		// Branch order matters. Needed cards go to the get-way panel first, and the skill and
		// troop cases differ only in the parent panel. Owned troops and skills clear the new flag
		// and badge, then open their detail panels. A card that can be created sends a convert
		// request, and other states do nothing.
		if (cardVo.State() == CardState.NEED && cardVo.GetCardType() == CardDataType.Skill)
		{
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            CardGetWayPanel cardGetWayPanel = WindowStack.Instance.OpenWindow(WindowResId.CardGetWayPanel, cardSkillPanelManager.skillCardPanel, false) as CardGetWayPanel;
			cardGetWayPanel.ShowGetWayPanel(cardVo, true, true);
		}
		else if (cardVo.State() == CardState.NEED && cardVo.GetCardType() == CardDataType.Troop)
		{
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            CardGetWayPanel cardGetWayPanel = WindowStack.Instance.OpenWindow(WindowResId.CardGetWayPanel, cardTroopPanelManager.troopCardPanl, false) as CardGetWayPanel;
            cardGetWayPanel.ShowGetWayPanel(cardVo, true, true);
		}
		else if (cardVo.CardAcquire == 1 && cardVo.GetCardType() == CardDataType.Troop)
		{
			if (cardVo.IsNew)
			{
				cardVo.IsNew = false;
				NGUITools.SetActive(spriteNew.gameObject,false);
			}
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            CardPropertyPanel cardPropertyPanel = WindowStack.Instance.OpenWindow(WindowResId.CardPropertyPanel, cardTroopPanelManager.troopCardPanl, true) as CardPropertyPanel;
			cardPropertyPanel.ShowCardProperyPanel(cardVo);
			
		}
		else if (cardVo.CardAcquire == 1 && cardVo.GetCardType() == CardDataType.Skill)
		{
			if (cardVo.IsNew)
			{
				cardVo.IsNew=false;
				NGUITools.SetActive(spriteNew.gameObject,false);
			}
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            CardMagicPanel cardMagicPanel = WindowStack.Instance.OpenWindow(WindowResId.CardMagicPanel, cardSkillPanelManager.skillCardPanel, false) as CardMagicPanel;
			cardMagicPanel.posCardPanel = cardSkillPanelManager.skillCardPanel;
			cardMagicPanel.ShowMagicCardPanel(cardVo);
		}
		else if(cardVo.State()==CardState.CAN_CREATE)
		{//发包请求创建卡片
			// Records consumption as the acquisition way before the convert request is sent with
			// the card's model id.
			cardVo.GetPass = (int)CardAcquireWay.Consume;
            AudioManager.Play(AudioEnum.Audio_Noraml_Pumping_Card);
			CardModel.Instance.CG_CARD_CONVERT(cardVo.CardModelId);
		}
	}
	
	/// <summary>
	/// 刷新信息
	/// </summary>
	/// <param name="cardData">Card data.</param>
	public void UpdateInfo(Civil.Data.Card.CardVO cardData)
	{
		if (cardData == null)
		{
			return;
		}
		// Lazy init covers calls made before the object has ever been activated.
		if (!isInit)
		{
			InitUI();
		}
		cardVo = cardData;
		this.gameObject.name = cardVo.FixedData.CardId.ToString();
		bool isTroop = cardVo.FixedData.CardType == CardDataType.Troop;
		AtlasType atlString = isTroop ? AtlasType.Atlas_troop : AtlasType.Atlas_magic;
		SpriteProxy.SetSpriteProxy(spriteIcon, atlString);
		
		spriteIcon.spriteName = this.cardVo.FixedData.CardId.ToString();
		spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(cardVo.CardQuality);
		consumeTex.text = cardVo.FixedData.Provision.ToString();

		// Grade 0 shows only the colored name; grade 3, for example, appends "+3" in the same
		// quality color.
		if (cardVo.CardGrade == 0)
        {
            labelName.text = Util.Instance.GetColorByQuality(cardVo.FixedData.Name, cardVo.CardQuality);
        }
		else
        {
            labelName.text = Util.Instance.GetColorByQuality(cardVo.FixedData.Name, cardVo.CardQuality) + Util.Instance.GetColorByQuality("+" + cardVo.CardGrade, cardVo.CardQuality);
        }


        // Troop cards hide the skill description here; skill cards get a fixed type sprite and
        // leave the description to SetCardAcquire.
        if (cardVo.GetCardType() == CardDataType.Troop)
        {
            string a=string.Empty;
            a= GetCardTroopType(cardVo.FixedData.TroopType);
            spriteType.spriteName = a;
            NGUITools.SetActive(skillInfo.gameObject, false);
        }
        else if (cardVo.GetCardType()==CardDataType.Skill)
        {
            spriteType.spriteName = "card-icon-9";
        }
      
		// SetCardAcquire must run before GetCardState, because it builds the material slots that
		// GetCardState scans for owned troops.
		SetCardAcquire();
		NGUITools.SetActive(spriteCanCreate.gameObject,cardVo.State()==CardState.CAN_CREATE);
		NGUITools.SetActive(canCreateTex.gameObject,cardVo.State()==CardState.CAN_CREATE);
		GetCardState();
	}

    /// <summary>
    /// Maps a troop type value to its type sprite; types listed without a sprite, and values
    /// matching no case, return an empty string.
    /// </summary>
    private string GetCardTroopType(int cardType)
    {
        string icon = string.Empty;
        switch (cardType)
        {
            case (int)TroopType.Archer:
                break;
            case (int)TroopType.Lancer:
                icon = "card-icon-5";
                break;
            case (int)TroopType.Horseman:
                icon = "card-icon-4";
                break;
            case (int)TroopType.Horsearcher:
                icon = "card-icon-7";
                break;
            case (int)TroopType.Stonethrower:
                icon = "card-icon-3";
                break;
            case (int)TroopType.Trebuchet:
                icon = "card-icon-2";
                break;
            case (int)TroopType.Winchester:
                icon = "card-icon-1";
                break;
            case (int)TroopType.HorseLancer:
				icon = "card-icon-6";
                break;
            case (int)TroopType.Soldier:
                icon = "card-icon-8";
                break;
            case (int)TroopType.Heavyinfantry:
                break;
            case (int)TroopType.Strongbow:
                break;
            case (int)TroopType.Catapults:
                break;
        }
        return icon;
    }
	
	/// <summary>
	/// 设置拥有状态 
	/// true  图标，框架，类型，icon状态(星星，技能描述)，进度条  渐暗，材料边框
	/// false  进度条
	/// </summary>
	void SetCardAcquire()
	{
		// Only acquire values 1 (owned) and 0 (not owned) are handled; any other value leaves the
		// previous styling in place.
		switch (cardVo.CardAcquire)
		{
			// Owned: full color with no mask or selection. Troops show stars and material slots
			// and hide the fragment progress, while skills hide stars and materials and show their
			// description.
			case 1:
				spriteIcon.color = Color.white;
				spriteConsume.color = Color.white;
				spriteTypeBg.color = Color.white;
				spriteType.color = Color.white;
				typeBg.color = Color.white;
				NGUITools.SetActive(spriteMask.gameObject,false);
				NGUITools.SetActive(spriteSelect.gameObject,false);
                if (cardVo.GetCardType() == CardDataType.Troop)
				{
					NGUITools.SetActive(transStars.gameObject, true);
					NGUITools.SetActive(transMaterials.gameObject, true);
					NGUITools.SetActive(spriteTypeBg.gameObject,true);							
					UpdateStar(true);
					UpdateAdvanceItems();
					NGUITools.SetActive(proBarLevelUpMiss.gameObject,false);
					NGUITools.SetActive(levelUpMissTex.gameObject,false);					
					
				}
                else if (cardVo.GetCardType() == CardDataType.Skill)
				{
					NGUITools.SetActive(transStars.gameObject, false);
					NGUITools.SetActive(transMaterials.gameObject, false);
					NGUITools.SetActive(spriteTypeBg.gameObject,true);
					NGUITools.SetActive(proBarLevelUpMiss.gameObject,false);
					NGUITools.SetActive(levelUpMissTex.gameObject,false);
					skillInfo.text = cardVo.FixedData.Info;

			        NGUITools.SetActive(skillInfo.gameObject, true);
				}
				break;
			// Not owned: dark tint, white-quality frame and mask, with progress shown as collected
			// fragments over the star-up requirement.
			case 0:
				spriteIcon.color = Color.black;
				spriteConsume.color=Color.black;
				spriteTypeBg.color = Color.black;
				spriteType.color = Color.black;
				typeBg.color=Color.black;
				spriteQuality.spriteName= Util.Instance.GetItemFrameSpriteNameByQualityV6((int)ItemQualityType.White);
				NGUITools.SetActive(spriteMask.gameObject,true);
				NGUITools.SetActive(transStars.gameObject, false);
				NGUITools.SetActive(transMaterials.gameObject, false);
				NGUITools.SetActive(spriteSelect.gameObject,false);
				// Example: 3 fragments of 10 sets the bar to 0.3 and the text to "3/10"; 12 of 10
				// is clamped to a full bar.
				proBarLevelUpMiss.value=Mathf.Clamp01(System.Convert.ToSingle(cardVo.CardItemNum)/cardVo.RisingStarNum);
				levelUpMissTex.text=System.Convert.ToString(cardVo.CardItemNum)+"/"+System.Convert.ToString(cardVo.RisingStarNum);
                if (cardVo.GetCardType() == CardDataType.Troop)
				{
					NGUITools.SetActive(spriteTypeBg.gameObject,true);
					// A needed troop shows dark stars, the bar and the count; a new troop shows
					// the bar without the count and lights the selection frame.
					switch (cardVo.State())
					{
							case CardState.NEED:
								NGUITools.SetActive(transStars.gameObject, true);
								UpdateStar(false);
								NGUITools.SetActive(proBarLevelUpMiss.gameObject,true);
								NGUITools.SetActive(levelUpMissTex.gameObject,true);
								break;
							case CardState.NEW:
								NGUITools.SetActive(transStars.gameObject, true);
								UpdateStar(false);
								NGUITools.SetActive(proBarLevelUpMiss.gameObject,true);
								NGUITools.SetActive(levelUpMissTex.gameObject,false);
								NGUITools.SetActive(spriteSelect.gameObject,true);
								break;
					}
				}
                else if (cardVo.GetCardType() == CardDataType.Skill)
				{
					NGUITools.SetActive(proBarLevelUpMiss.gameObject,false);
					NGUITools.SetActive(levelUpMissTex.gameObject,false);
					NGUITools.SetActive(spriteSelect.gameObject,false);
					NGUITools.SetActive(spriteTypeBg.gameObject,true);
					skillInfo.text = cardVo.FixedData.Info;
					// A needed skill shows its description; a new skill hides it and lights the
					// selection frame.
					switch (cardVo.State())
					{
							case CardState.NEED:
								NGUITools.SetActive(skillInfo.gameObject,true);
								break;
							case CardState.NEW:
								NGUITools.SetActive(skillInfo.gameObject, false);
								NGUITools.SetActive(spriteSelect.gameObject,true);
								break;
					}
				}
				break;
		}
	}
	
	/// <summary>
	/// 获取卡牌状态 是否拥有 能装备 或 消耗
	/// </summary>
	private void GetCardState()
	{
		// Both badges start hidden in each path; a card whose IsNew flag is set keeps both hidden.
		if (cardVo.IsNew)
		{
			NGUITools.SetActive(spriteNew.gameObject,false);
			NGUITools.SetActive(spriteCanDo.gameObject, false);
		}
		else
		{
			NGUITools.SetActive(spriteNew.gameObject,false);
			NGUITools.SetActive(spriteCanDo.gameObject, false);
			// In this path the new badge follows the NEW state, not the IsNew flag.
			if (cardVo.State()==CardState.NEW)
			{
				NGUITools.SetActive(spriteNew.gameObject,true);
			}
			else
			{
				// If either the advance or the level-up function is locked, no can-do badge is
				// shown at all.
				if (!GlobalData.FunctionOpenVO.GetState(EFunctions.AdvanceCard)
					|| !GlobalData.FunctionOpenVO.GetState(EFunctions.LevelupCard))
				{
					NGUITools.SetActive(spriteNew.gameObject, false);
					NGUITools.SetActive(spriteCanDo.gameObject, false);
					return;
				}
				
				if (cardVo.FixedData.CardType == CardDataType.Troop)
				{									
					// A troop is actionable when it can still gain stars (state OWN_NOT_CAN_TOP
					// below MaxStar) or when its equipment is full below MaxQuality; otherwise the
					// material slots are scanned.
					if ((cardVo.State()==CardState.OWN_NOT_CAN_TOP && cardVo.CardStar < MaxStar)
					    || (cardVo.IsEquipFull() && cardVo.CardQuality < MaxQuality))
					{
						NGUITools.SetActive(spriteCanDo.gameObject,true);	
					}
					else
					{
						// No slots exist until UpdateAdvanceItems has run for an owned troop, so
						// nothing is checked.
						if (listMaterial == null)
						{
							return;
						}
						for (int i=0,imax=listMaterial.Count;i<imax;++i)
						{
							// Materials already taken for slot i are skipped. The first remaining
							// material whose state is 1 or 2 lights the badge and ends the scan,
							// while -1 and 0 keep looking.
							bool isTake=cardVo.ItemIsTake(listMaterial[i].itemVo.itemModelId,i);
							if (isTake)
							{
								continue;
							}
							bool breakSign=false;
							
							int state = Util.Instance.CalItemState(listMaterial[i].itemVo.itemModelId, 1);
							switch (state)
							{
								case -1:
									break;
								case 0:
									break;
								case 1:
									NGUITools.SetActive(spriteCanDo.gameObject,true);
									breakSign=true;
									break;
								case 2:
									NGUITools.SetActive(spriteCanDo.gameObject,true);
									breakSign=true;
									break;
							}
							if (breakSign)
							{
								break;
							}
						}
					}
				}
				else if (cardVo.FixedData.CardType == CardDataType.Skill)
				{
					NGUITools.SetActive(spriteCanDo.gameObject,false);
				}
			}
		}
	}
	
    /// <summary>
    /// 获得卡牌能升到的最高品质
    /// </summary>
    /// <returns>The max quality.</returns>
    private int GetMaxQuality()
    {
        // Only the first comma-separated field is used: a config of "6,3" yields 6, and int.Parse
        // throws on a non-number.
        string config = GlobalData.CommonValue.GetValue((int)CommonValueIdx.CARD_QUALITY);
        if (config == null)
        {
            return 0;
        }
        string[] str = config.Split(',');
        return int.Parse(str[0]);
    }
    

    /// <summary>
    /// 更新时间中 高级品质 物品显示
    /// </summary>
    private void UpdateAdvanceItems()
    {
		// The consume entry is chosen by card id, quality and grade, so it changes as the card
		// advances.
		int consumeId = GlobalData.CardBeginnerMng.GetConsumeIdByIdQuality(cardVo.FixedData.CardId, cardVo.CardQuality, cardVo.CardGrade);
        ConsumeStruct consumeStruct = GlobalData.ConsumeDataMng.GetConsumeById(consumeId);
        List<int> itemsList = consumeStruct.consume_items;
        int itemsCount = itemsList.Count;
        // Slots are cloned only once, sized by the item count of the first card shown, and later
        // cards update at most that many. Each clone is named by its index so SmallMaterial can
        // parse the index back for ItemIsTake. The template is hidden after cloning and the grid
        // is laid out again.
        if (listMaterial == null)
        {
            listMaterial = new List<SmallMaterial>();
            GameObject gameObject=null;
            for (int i = 0; i < itemsCount; ++i)
            {
                gameObject= NGUITools.AddChild(transMaterials.gameObject, transformMaterial.gameObject);
                gameObject.name = i.ToString();
                SmallMaterial material = new SmallMaterial(gameObject.transform);
                listMaterial.Add(material);
            }
            NGUITools.SetActive(transformMaterial.gameObject, false);
            transMaterials.GetComponent<UIGrid>().Reposition();
        }

        if (itemsCount > 0)
        {            
            NGUITools.SetActive(transMaterials.gameObject, true);
            // Example: with 3 slots and 4 consume items only slots 0 to 2 are updated; with 0
            // items the whole materials row is hidden.
            for (int i = 0, max = Mathf.Min(listMaterial.Count, itemsCount); i < max; ++i)
            {
                listMaterial[i].UpdateInfo(GlobalData.ConsumeDataMng.GetConsumeItemById(itemsList[i]).item_model_id, cardVo);
            }
        }
        else
        {
            NGUITools.SetActive(transMaterials.gameObject, false);
        }


    }
	
	/// <summary>
	/// Above 5 stars the diamond sprite is used and stars minus 5 are shown; otherwise the star
	/// sprite is used, one per star. For example, 7 stars show 2 diamonds and 3 stars show 3 stars.
	/// Owned cards are white, others black.
	/// </summary>
	private void UpdateStar(bool isOwn)
	{
		
		if (listStar == null)
		{
			listStar = new List<UISprite>();
			for(int i=0; i<5; ++i)
			{
				GameObject gObj = transformStarParent.Find("Star" + i).gameObject;
				UISprite starIcon = gObj.GetComponent<UISprite>();
				listStar.Add(starIcon);
			}
		}
		
		int startLvl = cardVo.CardStar;
		for (int i=0,max=listStar.Count; i<max; ++i)
		{
			listStar[i].spriteName = startLvl > 5 ? "icon-zuanshi-d" : "icon-stars-d";
			listStar[i].color = isOwn? Color.white : Color.black;
			listStar[i].gameObject.SetActive(startLvl > 5 ? i < startLvl - 5 : i < startLvl);
		}
	}
	
	
	
	/// <summary>
	/// One material slot: the item icon shows only once the item is taken for this slot, and the
	/// add marker shows when the item is held or its recipe can be paid.
	/// </summary>
	public class SmallMaterial
	{
		public Transform transform;
		public UISprite spriteIcon;
		public UISprite spriteAdd;
		public Civil.Data.Card.CardVO cardVo;
		public ItemVo itemVo;
		public int itemState;
		private readonly string greenAdd = "bth-jiahao";		
		public SmallMaterial(Transform trans)
		{
			this.transform = trans;
			spriteIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
			spriteAdd = transform.Find("Sprite_Add").GetComponent<UISprite>();
		}
		
		public void UpdateInfo (int itemModuleId, Civil.Data.Card.CardVO vo)
		{
			if (vo == null)
			{
				return;
			}
			cardVo = vo;
			itemVo = GlobalData.ItemDataMng.GetItemData(itemModuleId);
			int itemNum = GlobalData.ItemDataMng.GetItemNumByModelId(itemVo.itemModelId);
			// Holding any of the item shows the add marker directly; otherwise the marker depends
			// on whether the item's compose recipe can be paid.
			if (itemNum > 0)
			{				
				spriteAdd.spriteName = greenAdd;
				NGUITools.SetActive(spriteAdd.gameObject,true);
			}
			else
			{
				int cardItemComposeId = GlobalData.CardItemComposeMng.GetCardItemComposeData(itemVo.itemModelId);
				itemState = this.HaveMaterial(cardItemComposeId);
				switch (itemState)
				{
					case -1:
						//confid is null
						NGUITools.SetActive(spriteAdd.gameObject, false);
						break;
					case 0:
						//so meterial
						NGUITools.SetActive(spriteAdd.gameObject,false);
						break;
					case 1:
						//ok
						NGUITools.SetActive(spriteAdd.gameObject,true);
						break;
				}
				spriteAdd.spriteName = greenAdd;
			}

			// The slot index comes from the object name set when the slot was cloned; int.Parse
			// throws if the name is not a number.
			spriteIcon.spriteName = itemVo.icon.ToString();
			SpriteProxy.SetSpriteProxy(spriteIcon, itemVo.atlasType);
			bool isTake = cardVo.ItemIsTake(itemVo.itemModelId, int.Parse(transform.name));
			// A taken item shows its icon at full opacity and drops the add marker, overriding the
			// choice made above; an untaken item hides the icon.
			if (isTake)
			{
				NGUITools.SetActive(spriteIcon.gameObject,true);
				spriteIcon.color = Color.white;
				spriteIcon.color = new Color(spriteIcon.color.r,spriteIcon.color.g,spriteIcon.color.b,1);
				NGUITools.SetActive(spriteAdd.gameObject,false);
			}
			else
			{
				NGUITools.SetActive(spriteIcon.gameObject,false);
			}
			
		}
		//1 can 0 not 
		int HaveMaterial(int consumeId)
		{
			// -1 means there is no compose recipe. Otherwise the result is 1 only if every recipe
			// item is held in the required number; needing 5 of one item while holding 3 gives 0.
			if (consumeId == -1)
			{
				return -1;
			}
			ConsumeStruct consume = GlobalData.ConsumeDataMng.GetConsumeById(consumeId);
			int canCompose = 1;
			List<int> consumeList = consume.consume_items;
			for (int i = 0, iMax = consumeList.Count; i < iMax; ++i)
			{
				ConsumeItemStruct consumItem = GlobalData.ConsumeDataMng.GetConsumeItemById(consumeList[i]);
				int num = GlobalData.ItemDataMng.GetItemNumByModelId(consumItem.item_model_id);
				if (num < consumItem.number)
				{
					canCompose = 0;
				}
			}
			return canCompose;
		}
		
	}
	
	
}
