/*
 * Attaches to a reward icon. Pressing it broadcasts an AwardVo, built from the stored id and
 * reward type, to open a holder tips window; releasing it broadcasts a close event.
 * SetItemModuleId must be called first, because while the id is -1 presses do nothing.
 */
using UnityEngine;

using Civil.Data.Card;

/// <summary>
/// 用于显示奖励物品的tips
/// </summary>
[CustomLuaClass]
public class ItemToolTipsItemManager : MonoBehaviour {
    private int itemModuleId = -1;
	private int rewardType=0;
    private byte cardQuality;  //卡牌品质

    void Awake()
    {
        UIEventListener.Get(gameObject).onPress = OnPressIcon;
        // A widget collider is added so that NGUI delivers press events to this icon.
        NGUITools.AddWidgetCollider(gameObject);
    }

    public void SetItemModuleId(int id,int type=0,byte quality=1)
    {
        itemModuleId = id;
		rewardType = type;
        cardQuality = quality;
    }

    void OnPressIcon(GameObject go, bool state)
    {
        if (itemModuleId.Equals(-1))
            return;
		if(state){
			AwardVo value= null;
			// RewardType = 0(civil), 1(card), 3(skill), 7(item)
			if(rewardType==0){
				value= Util.Instance.PackageItemAward(itemModuleId);
			}else if(rewardType==1){
				value= Util.Instance.PackageCardAward(itemModuleId, cardQuality, "1");
			}else if(rewardType==7){
				//使用道具物品模板填充 
				value= Util.Instance.PackageItemAward(itemModuleId);
				// Type 7 reuses the item template but replaces its quality with the one passed to
				// SetItemModuleId.
				value.Quality = cardQuality;//统一静态化处理
			}else if(rewardType==3){
				//技能
				value = Util.Instance.PackageSkillAward(itemModuleId);
			}
			Messenger.Broadcast<AwardVo> (AwardEvent.ShowHolderTipsWindow.ToString(),value);
		}else{
			Messenger.Broadcast (AwardEvent.CloseHolderTipsWindow.ToString());
		}
		//增加音效
		AudioManager.Play(AudioEnum.Audio_Tips_Window);
    }
}
