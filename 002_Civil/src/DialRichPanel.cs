/*
 * Runs an eight-slot prize wheel dialog. Opening it requests dial data, and the RefreshDialInfo
 * and RefreshRichDial messages rebuild the cost label, the eight slot items and the scrolling
 * reward record. Pressing start checks the free-spin count, or gold or diamonds against a consume
 * table, then sends a turn request and locks the button. The RefreshRunDial message starts the
 * spin: Update steps a selector one slot per tenth of a second until it reaches the winning slot.
 * It then plays a highlight and fly-out animation and requests the dial data again, as Show does.
 * RelicRichItem renders one record row.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DialRichPanel : JallavanDialogBase
{
	private UIButton buttonBack;
	private GameObject[] items;
	private GameObject buttonStart;
	private GameObject rewardPrefab;

	private GameObject textureBg2;
	private GameObject effectObj;
	private GameObject textureBg0;
	private GameObject mGoo;
	private GameObject animDes;
	private GameObject itemParent;
	private GameObject spriteSelect;
	private UILabel labelContent;
	private UILabel labelStart;
	private UILabel labelFree;
	private UILabel labelConsume;
	private UILabel labelRecord;
	private UISprite consumeIcon;
	private UISprite buttonBg;
	private UITable recordGrid;
	private UIScrollView myRewardList;

	private List<GameObject> listRewardItem;
	/// <summary>
	/// Record rows keyed by their index in the record dictionary; cleared and refilled together
	/// with listRewardItem on each refresh.
	/// </summary>
	private Dictionary<int, RelicRichItem> mapRewardItem;//记录

	private Dictionary<int, RichDialItem> mapDialItem;//记录ID对应的转盘ITEM
	
	private int freeTimes;
	private int times;
	/// <summary>
	/// Diamond price of the next paid spin, written by UpateTimes and OnButtonStart; the over-24
	/// branch of OnButtonStart checks the player's diamonds against it.
	/// </summary>
	private int currentDiamond=0;
	/// <summary>
	/// count is steps taken in the running spin, totalCount the steps it needs, and time the
	/// seconds since the last step.
	/// </summary>
	private int count=0;
	private float time=0;
	private int curPos=0;//开始转动的时候的原始位置
	private int totalCount=0;
	/// <summary>
	/// Set when records are rebuilt so the next-frame coroutine does its scroll check once.
	/// </summary>
	private bool isResetPosition=false;
	
	private bool isPause=true;//标示是否开始转动，解决第一次第一个转盘点亮时间太短
	
	protected override void Initialize()
	{
		base.Initialize();
 		buttonBack = Find("btnBack") as UIButton;
		labelContent = Find("lblContent") as UILabel;
		labelStart = Find("lblStart") as UILabel;
		labelFree = Find("lblFree") as UILabel;
		labelConsume = Find("lblConsume") as UILabel;
		labelRecord=Find("lblTitle") as UILabel;
		
		// Eight slots, Reward/Item0 to Item7; the slot index is also the key into RichDialDic and
		// the value RichId is used as, and the spin arithmetic relies on exactly 8.
		items = new GameObject[8];
		mapDialItem=new Dictionary<int, RichDialItem>();
		
		for (int i = 0; i < items.Length; i++)
		{
			items[i] = transform.Find("Reward/Item" + i).gameObject;
			RichDialItem itemRich = NGUITools.AddMissingComponent<RichDialItem>(items[i]);
			mapDialItem.Add(i, itemRich);
		}
		
		buttonStart = Find("startObj") as GameObject;
		rewardPrefab=Find("item") as GameObject; 
		
		textureBg2 = Find("bg2Obj") as GameObject;
		textureBg0 = Find("bg0Obj") as GameObject;
		animDes = Find("animDesObj") as GameObject;
		itemParent = Find("rewardObj") as GameObject;

		spriteSelect = Find("selectObj") as GameObject;

		consumeIcon = Find("spriteConsume_Icon") as UISprite;
		buttonBg =Find("spriteBg") as UISprite;
		recordGrid =Find("tableRecord") as UITable;
		myRewardList=Find("scrollViewRecord") as UIScrollView;

		labelConsume = transform.Find("Consume_Icon/Label_consume").GetComponent<UILabel>();

		labelContent.text = LS.Str("dial_rich_tips");
		labelRecord.text =LS.Str("dial_record_reward");
		labelStart.text =LS.Str("dial_start");
		consumeIcon.gameObject.SetActive(false);
		rewardPrefab.gameObject.SetActive(false);
		labelFree.gameObject.SetActive(false);
		GameObject effectManTwo =  Util.Instance.CreateStrategosPrefab( textureBg2.gameObject, 800010, 200f );

		UIEventListener.Get(buttonBack.gameObject).onClick = CloseButton;
		UIEventListener.Get(buttonStart.gameObject).onClick=OnButtonStart;

		// UpdateDial and UpdateRunDial run only from these messages; Dispose removes the same
		// three handlers.
		Messenger.AddListener(DialEvent.RefreshDialInfo.ToString(), UpdateDial);
		Messenger.AddListener(DialEvent.RefreshRunDial.ToString(), UpdateRunDial);
		Messenger.AddListener(DialEvent.RefreshRichDial.ToString(), UpdateDial);
	}

	protected override void Dispose()
	{
		base.Dispose();
		Messenger.RemoveListener(DialEvent.RefreshDialInfo.ToString(), UpdateDial);
		Messenger.RemoveListener(DialEvent.RefreshRunDial.ToString(), UpdateRunDial);
		Messenger.RemoveListener(DialEvent.RefreshRichDial.ToString(),UpdateDial);
	}

	protected override void Show()
	{
		base.Show ();
		// The panel contents are drawn later by UpdateDial, which runs when a refresh message
		// arrives.
		DialModel.Instance.CG_RICH_DIAL();
		StartCoroutine(PlayEffect());		
	}
	/// <summary>
	/// After a 0.2 second delay, the wheel effect is created once under bg0 and is only re-enabled
	/// on later shows.
	/// </summary>
	private IEnumerator PlayEffect()
	{
		yield return new WaitForSeconds(0.2f);
		if(null==effectObj)
		{
			effectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_dazhuanpan",textureBg0.gameObject);
			effectObj.gameObject.SetActive(false);
		}
		effectObj.gameObject.SetActive(true);
	}
	private void CloseEffect()
	{
		if(null!=effectObj)
			GameObjectUtility.DestoryGameObject(effectObj,false);
	}
	private void CloseButton(GameObject go)
	{
		CloseEffect();
		Close();
	}

	#region 奖励记录
	void ShowRewardLog()
	{
		if(null==mapRewardItem)
		{
			mapRewardItem = new Dictionary<int, RelicRichItem>();
			listRewardItem=new List<GameObject>();
		}
		else
		{
			//删除旧的
			for(int i=0,j=listRewardItem.Count;i<j;i++)
			{
				GameObject goTemp=listRewardItem[i];
				// Detaching first keeps rows that are still waiting for their delayed Destroy out
				// of the table layout computed below.
				goTemp.transform.parent=null;
				GameObject.Destroy(goTemp,0.03f);
			}
			
			
			mapRewardItem.Clear();
			listRewardItem.Clear();
		}
		
		//添加记录信息
		Dictionary<int, DialInfo> mapRecord = GlobalData.DialDataManager.RichDialInfoDic;
		// Rows are read by keys 0 through Count-1, so the record dictionary needs contiguous keys
		// from 0 or the indexer throws.
		for (int i = 0, j = mapRecord.Count; i < j; i++)
		{
			GameObject item = null;
			item = NGUITools.AddChild(recordGrid.gameObject, rewardPrefab);
			NGUITools.SetActive(item, true);
			RelicRichItem itemCom = NGUITools.AddMissingComponent<RelicRichItem>(item);
			itemCom.UpdateInfo(mapRecord[i]);
			listRewardItem.Add(item);
			mapRewardItem.Add(i, itemCom);
		}
		recordGrid.Reposition();
		
		 isResetPosition=true;
		StartCoroutine(MakeList2Bottom());
	}

	IEnumerator MakeList2Bottom()
	{
		// Waits one frame so the new rows are measured; only content taller than 406 units jumps
		// the scroll view to its bottom (drag amount y = 1).
		yield return 0;
		if(isResetPosition)
		{
			Bounds bounds =NGUIMath.CalculateRelativeWidgetBounds(recordGrid.transform);
			if(bounds.size.y>350+56)
			{
				myRewardList.SetDragAmount(0f, 1f, false);
			}
			
			
			isResetPosition=false;
		}
	}
	#endregion
	#region 转动按钮
	void OnButtonStart(GameObject go)
	{
		// The first two spins (times 0 and 1) are sent without any cost check.
		if(times<2)
		{
			RequestDialInfo();
			// Disabling the collider blocks repeat presses until UpateTimes re-enables it on the
			// next refresh.
			buttonStart.GetComponent<Collider>().enabled=false;
		}
		else{
			int totalDiamond = GlobalData.PlayerVo.diamond;
			// Past 24 spins every spin costs row 24's diamond price, cached in currentDiamond by
			// UpateTimes.
			if(times>24)
			{
				//固定24钻石消耗
				if(totalDiamond<currentDiamond)
				{
					ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("dial_not_diamond"),delegateRePurchase,LS.Str("queren_15") );
				}else{
					RequestDialInfo();
					buttonStart.GetComponent<Collider>().enabled=false;
				}
			}else
			{
				Dictionary<int, DialConsumeVo> mapDialConsume = GlobalData.DialDataManager.DialRichConsumeDictionary;
				// Otherwise the cost comes from the row for the next spin, times+1; with no such
				// row, or a Comsume_id of 0, the press does nothing. Example: after 5 spins, row 6
				// decides between gold and diamonds.
				if(!mapDialConsume.ContainsKey(times+1))
					return;
				
				DialConsumeVo consumeVo=mapDialConsume[times+1];
				if(consumeVo.Comsume_id>0)
				{
					ConsumeStruct consume = GlobalData.ConsumeDataMng.GetConsumeById(consumeVo.Comsume_id);
					if(consume.consume_gold>0)
					{
						int totalGold = GlobalData.PlayerVo.gold;
						int needGold =  consume.consume_gold;
						// Too little gold offers the gold exchange window; too few diamonds go
						// through delegateRePurchase to the shop.
						if(totalGold<needGold)
						{
							ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_not_gold"),(()=>{
								WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel,null, false);
							}),LS.Str("queren_16") );
						}else{
							RequestDialInfo();
							buttonStart.GetComponent<Collider>().enabled=false;
						}
					}
					else if(consume.consume_diamond>0)
					{
						int needDiamond = consume.consume_diamond;
						currentDiamond=needDiamond;
						if(totalDiamond<needDiamond)
						{
							ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("dial_not_diamond"),delegateRePurchase,LS.Str("queren_15") );
						}else{
							RequestDialInfo();
							buttonStart.GetComponent<Collider>().enabled=false;
						}
					}
				}	
			}
		}
	}


	
	void delegateRePurchase()
	{
		// Shows an error tooltip instead of the shop when recharging is turned off.
		if(!GameCommonValue.OpenRecharge)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
			return;
		}else{
			WindowStack.Instance.OpenWindow(WindowResId.ShopPanel,null, false);
		}
	}
	#endregion

	private void RequestDialInfo()
	{
		DialModel.Instance.CG_RICH_TURN();
	}

	private void UpdateDial()
	{
		UpateTimes();
		UpdateItem();
		ShowRewardLog();
	}
	private void UpdateRunDial()
	{
		
		// Ignored while a spin is running, so a second result cannot reset the count mid-spin.
		if(isPause)
		{
			isPause=false;
			
			int circleCount=UnityEngine.Random.Range(3,5);//转动的倍数
			// Steps from where the selector rests to the winning slot, plus 3 or 4 full circles
			// (integer Range excludes 5); adding 8 before % keeps it non-negative. Example: curPos
			// 6, RichId 2 gives (2-6+8)%8 = 4, and with 3 circles totalCount = 28.
			totalCount= (GlobalData.DialDataManager.RichId-curPos+8)%8+circleCount*8;
			
			count=0;
		}
	}
	
	protected override void OnDisable()
	{
		base.OnDisable();
		if(null!=mGoo)
			mGoo.SetActive(false);
	}
	private void UpateTimes()
	{
		freeTimes=GlobalData.DialDataManager.RichFreeTimes;
		times = GlobalData.DialDataManager.RichTimes;
		// Free spins left; e.g. freeTimes 2 and times 1 shows (1/2), with the 1 wrapped in NGUI
		// green colour markup.
		int residueTime=freeTimes-times;
		buttonStart.GetComponent<Collider>().enabled=true;

		if(times<2)
		{
			buttonBg.color=Color.white;
			labelFree.gameObject.SetActive(true);
			labelFree.text =LS.Str("dial_free")+"(" +"[47d44a]"+residueTime+"[-]"+"/"+freeTimes+")";
		}else
		{
			labelFree.gameObject.SetActive(false);
			consumeIcon.gameObject.SetActive(true);
			buttonBg.color=Color.white;
			
			Dictionary<int, DialConsumeVo> mapDialConsume = GlobalData.DialDataManager.DialRichConsumeDictionary;
			if(times>24)
			{
				consumeIcon.spriteName="icon-diamond";
				// Row 24's diamond price is shown and cached for OnButtonStart's check.
				DialConsumeVo consumeVo=mapDialConsume[24];
				ConsumeStruct consume = GlobalData.ConsumeDataMng.GetConsumeById(consumeVo.Comsume_id);
				currentDiamond=consume.consume_diamond;
				labelConsume.text = consume.consume_diamond.ToString();
			}else
			{
				if(!mapDialConsume.ContainsKey(times+1))
					return;
				
				DialConsumeVo consumeVo=mapDialConsume[times+1];
				ConsumeStruct consume = GlobalData.ConsumeDataMng.GetConsumeById(consumeVo.Comsume_id);
				if(consume.consume_gold>0)
				{
					consumeIcon.spriteName="icon-gold coin";
					labelConsume.text = consume.consume_gold.ToString();
				}
				else if(consume.consume_diamond>0)
				{
					consumeIcon.spriteName="icon-diamond";
					labelConsume.text = consume.consume_diamond.ToString();
				}
			}
		}
	}

	protected override void Update()
	{
		//滚动转盘
		if(!isPause)
		{
			time+=Time.deltaTime;
			// One step each time more than 0.1 s has built up; each step turns the selector 45
			// degrees, one slot of eight (8 x 45 = 360), so a 28-step spin lasts a little over 2.8
			// seconds.
			if(time>0.1f)
			{
				AudioManager.Play(AudioEnum.Audio_Low_Goods);
				
				spriteSelect.transform.localEulerAngles += new Vector3(0, 0, -1) * 45;
				time=0;
				count++;
				if (count == totalCount)
				{ 
					
					
					AudioManager.Play(AudioEnum.Audio_Fight_Success);
					// The landed slot becomes the start position for the next spin's step count.
					curPos =GlobalData.DialDataManager.RichId;
					isPause=true;
					StartCoroutine(playIconEffect());
				}
			}
		}
	}
	
	private IEnumerator playIconEffect()
	{
		// A single highlight effect is reused: moved under the winning slot's frame, reset in
		// place and scale, and toggled off then on so it restarts.
		GameObject mount = mapDialItem[curPos].spriteFrame.gameObject; 
		if(null==mGoo)
		{
			mGoo = ResourceLoader.Instantiate("Effects/YT_pre/Effect_yijiwupin",mount);
		}
		
		mGoo.transform.parent=mount.transform;
		mGoo.transform.localPosition=Vector3.zero;
		mGoo.transform.localScale=Vector3.one;
		mGoo.SetActive(false);
		mGoo.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		
		// After half a second a copy of the winning slot flies to animDes, whose world position is
		// converted into itemParent's local space so the local tween lands on it; the copy is
		// destroyed when the 0.5 s tween ends.
		GameObject copy=GameObject.Instantiate(mapDialItem[curPos].gameObject)as GameObject;
		copy.transform.parent=itemParent.transform;
		copy.transform.localPosition=mapDialItem[curPos].transform.localPosition;
		copy.transform.localScale=mapDialItem[curPos].transform.localScale;
		
		Vector3 animdesWorldPos = animDes.transform.position;
		Vector3 localPos=itemParent.transform.InverseTransformPoint(animdesWorldPos);
		LeanTween.moveLocal(copy,localPos,0.5f);
		
		yield return new WaitForSeconds(0.5f);
		GameObjectUtility.DestoryGameObject(copy,false);
		
		// Requests fresh dial data, the same call Show makes.
		DialModel.Instance.CG_RICH_DIAL();
		
	}
	private void UpdateItem()
	{
		
		// Each slot key 0 to 7 must exist in RichDialDic or the indexer throws.
		Dictionary<int, RichDialItem>.Enumerator iter = mapDialItem.GetEnumerator();
		while (iter.MoveNext())
		{
			RichDialItem item = iter.Current.Value;
			Dictionary<int, DialItem> transitonDic = GlobalData.DialDataManager.RichDialDic;
			item.Updata(transitonDic[iter.Current.Key]);
		}
	}
}
/// <summary>
/// One line of the reward record: the tip text, then item name times count wrapped in the quality
/// colour tag and closed with [-].
/// </summary>
public class RelicRichItem : MonoBehaviour
{
	private UILabel recordContent;
	public DialInfo dialVo;
	
	void Awake()
	{
		recordContent = transform.Find("Record_Content").GetComponent<UILabel>();
	}
	
	public void UpdateInfo(DialInfo data)
	{
		if(null==data)
			return;
		dialVo=data;
		
		ItemVo itemData = GlobalData.ItemDataMng.GetItemData(data.itemId);
		int _num = dialVo.num;
		string _name = itemData.name;
		string ColorText ="["+ Assets.Scripts.utils.GameColorUtils.GetColorByQuality((byte)itemData.quality) + "]";
		recordContent.text=LS.Str("dial_reward_hint")+ColorText+_name+"*"+_num+"[-]";
	}
}
