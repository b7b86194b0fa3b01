/*
 * Draws one wheel slot. Awake adds the shared item widget as a child and caches its frame, icon,
 * background and count parts. Updata fills them from the slot's reward: the first entry of the
 * output record named by dialModelId, whose type picks the icon atlas and frame style. The public
 * spriteFrame is also where DialRichPanel mounts its win highlight.
 */
using UnityEngine;
using Civil.CommonItem;

public class RichDialItem : MonoBehaviour
{
	public UISprite spriteFrame;
	public UISprite spriteIcon;
	private UISprite spriteIconBg;
	private UILabel itemNum;
	
	public DialItem item;
	private GameObject commonItem;
	void Awake()
	{

		commonItem = CivilCommonItem.AddCommonItem(this.gameObject, new Vector2(0, 0));
		spriteFrame = commonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
		spriteIcon = commonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
		itemNum = commonItem.transform.Find("Label_Num").GetComponent<UILabel>();
		spriteIconBg = commonItem.transform.Find("Sprite_IconBg").GetComponent<UISprite>();
		spriteIconBg.gameObject.SetActive(false);
		itemNum.gameObject.SetActive(true);
	}
	/// <summary>
	/// 更新盘子里面的itme这个界面，item是一个轮盘物品的整体,
	/// </summary>
	/// <param name="vo"></param>
	public void Updata(DialItem vo)
	{
		if(null==vo)
			return;
		item =vo;
		ItemVo itemData=null;
		spriteFrame.gameObject.SetActive(true);
		// dialModelId is looked up as a string key in the output data.
		OutputDataVO outPutDataVo = GlobalData.OutputDataMng.GetNewOutPut(item.dialModelId.ToString());//奖励库id 

		OutputDataBaseVO outPutRewardVo=outPutDataVo.NewOwnLists[0];//这个list里面只有一条数据

		itemData = GlobalData.ItemDataMng.GetItemData(outPutRewardVo.Id);
		switch (outPutRewardVo.ItemType)
		{
			case OutputType.ITEM:
			SpriteProxy.SetSpriteProxy(spriteIcon, AtlasType.Icon);
			spriteFrame.spriteName = Assets.Scripts.utils.GameColorUtils.GetIconSpriteNameByQuality((byte)itemData.quality);        
			break;
			case OutputType.EQUIP:
			SpriteProxy.SetSpriteProxy(spriteIcon, itemData.atlasType);
			spriteFrame.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemData.quality, itemData.type);

			// Set both ways, so a slot that switches to another reward does not keep the previous
			// background state.
			if(Util.Instance.IsArmFrameLackByType(itemData.type))
				spriteIconBg.gameObject.SetActive(true);
			else
				spriteIconBg.gameObject.SetActive(false);


			break;
		}
		spriteIcon.spriteName=itemData.icon.ToString();
		itemNum.text=outPutRewardVo.Number.ToString();
		
		//添加tips触发
		ItemToolTipsItemManager manger=commonItem.gameObject.AddComponent<ItemToolTipsItemManager>();
		manger.SetItemModuleId(itemData.itemModelId, 0, 1);
	}
}
