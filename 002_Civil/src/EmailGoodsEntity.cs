/*
 * Draws one attachment of an email as a shared item slot and turns presses on it into award-panel
 * show and hide broadcasts. Properties must be assigned before UpdateUI runs.
 */
using UnityEngine;
using Civil.CommonItem;
using Civil.Data.Email;

public class EmailGoodsEntity : MonoBehaviour
{
    public EmailGoodsData Properties;
    private GameObject CommonItem;

    private UISprite spriteIcon;
    private UILabel labelCount;
    private UISprite spriteQuality;

    /// <summary>
    /// The item looked up from Properties.ModelId is used without a null check, so the model id
    /// must resolve to an item. Each call adds a new shared slot under this object.
    /// </summary>
    public void UpdateUI()
    {
        ItemVo item = GlobalData.ItemDataMng.GetItemData(Properties.ModelId);
        CommonItem = CivilCommonItem.AddCommonItem(gameObject, new Vector2(0,0));
        spriteIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        labelCount = CommonItem.transform.Find("Label_Num").GetComponent<UILabel>();
        spriteQuality = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();

        SpriteProxy.SetSpriteProxy(spriteIcon, item.atlasType);
        spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)item.quality,item.type);

        UISprite spriteMatrixStone = CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        UIEventListener.Get(CommonItem.gameObject).onPress = OnPressObj;
        // The rune overlay starts hidden, and only the matrix-stone branch below may set it up.
        spriteMatrixStone.gameObject.SetActive(false);
        labelCount.gameObject.SetActive(true);
        if (item.type == (int)IDNameLanguage.ID_COST.ID_COST_MATRIXSTONE)                   // 是否魔法石
        {
            int itemId = Properties.ModelId;
            CivilCommonItem.setMatrixStoneIcon(itemId, spriteIcon, spriteMatrixStone);
        }
        else if (Util.Instance.IsArmFrameLackByType(item.type))
        {
            // For frameless item types, the icon sprite is named after the model id.
            spriteIcon.spriteName = Properties.ModelId.ToString();
        }
        else
        {
            // For all other items, the icon sprite is named after the item's icon number.
            spriteIcon.spriteName = item.icon.ToString();
        }
        labelCount.text = Properties.Count.ToString();
    }
	/// <summary>
	/// Pressing down plays a sound and broadcasts an award built from the model id for the award
	/// panel to show. Releasing broadcasts the hide event. Events arriving before Properties is set
	/// are ignored.
	/// </summary>
	void OnPressObj(GameObject go,bool state)
	{
        if (null == Properties)
            return;

	    if (state)
	    {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
	        AwardVo awardVo = Util.Instance.PackageItemAward(Properties.ModelId);
            Messenger.Broadcast<AwardVo>(AwardEvent.ADD_AWARD_PANEL_SHOW.ToString(), awardVo);
	    }
	    else
	    {
            Messenger.Broadcast(AwardEvent.ADD_AWARD_PANEL_HIDE.ToString());
	    }        
	}
}
