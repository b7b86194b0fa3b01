/// <summary>
/// Preview kinds of the award tooltip (ItemToolTipsItemManager.SetItemModuleId's type: 0 an item,
/// 1 a card, 3 a skill, 7 an item of a given quality).
/// </summary>
public class ModelConfigBinary
{
	public class CardIntroConfData
	{
		public enum CardPreviewType
		{
			EXPANDINTOEQUIPMENT = 1,    //卡牌
		}
	}
}
