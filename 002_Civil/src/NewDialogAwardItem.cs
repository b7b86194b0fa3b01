/*
 * Wraps one instantiated reward row. The constructor attaches a common item view under it, caches
 * the icon, rune overlay, count, quality frame and background sprites, and gives the row position,
 * alpha and scale tweens, left disabled so nothing plays yet. UpdateInfo fills the view from an
 * output record or from raw values. PlayAnimation moves, fades and shrinks the row toward a
 * target, with an optional callback when the move ends.
 */
using Civil.CommonItem;
using Civil.Data.Scene;
using System;
using UnityEngine;
public class NewDialogAwardItem
{
	private UISprite spriteIcon;
	private UISprite spriteFuwen;
	private UILabel lblCount;
	private UISprite spriteQuality;
	/// <summary>
	/// Root of the row; the owning panel destroys this object when it trims its rows.
	/// </summary>
	public Transform transform;
	private TweenPosition tpItem;
	private TweenAlpha taItem;
	private TweenScale tsItem;
	private Action action;
	private UISprite Background;
	private GameObject CommonItem;
	public NewDialogAwardItem(Transform trans)
	{
		this.transform = trans;
		this.CommonItem = CivilCommonItem.AddCommonItem(trans.gameObject, new Vector2(0f, 0f));
		this.spriteIcon = this.CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
		this.spriteFuwen = this.CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
		this.lblCount = this.CommonItem.transform.Find("Label_Num").GetComponent<UILabel>();
		this.spriteQuality = this.CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
		this.Background = this.CommonItem.transform.Find("Sprite_IconBg").GetComponent<UISprite>();
		this.lblCount.gameObject.SetActive(true);
		// Reuses tweens already on the object and adds only missing ones, so building a view twice
		// on the same row does not stack components.
		this.tpItem = (trans.GetComponent<TweenPosition>() ?? trans.gameObject.AddComponent<TweenPosition>());
		this.tpItem.enabled = false;
		this.taItem = (trans.GetComponent<TweenAlpha>() ?? trans.gameObject.AddComponent<TweenAlpha>());
		this.taItem.enabled = false;
		this.tsItem = (trans.GetComponent<TweenScale>() ?? trans.gameObject.AddComponent<TweenScale>());
		this.tsItem.enabled = false;
		this.Background.gameObject.SetActive(false);
	}
	public void UpdateInfo(int itemModuleId, string count, int quality, int qualityType)
	{
		this.spriteIcon.spriteName = itemModuleId.ToString();
		this.lblCount.text = count;
		this.spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)quality, qualityType);
		// The background shows when the quality type lacks an arm frame, or for type 13, which
		// also swaps in a matrix stone icon and shows the rune overlay. Every other type hides it.
		if (Util.Instance.IsArmFrameLackByType(qualityType))
		{
			this.Background.gameObject.SetActive(true);
		}
		else if (qualityType == 13)
		{
			ItemData itemInFileById = DATA.GetItemInFileById("item", itemModuleId) as ItemData;
			string text = string.Empty;
			string spriteName = string.Empty;
			StoneMatrixBagItem.GetMatrixStoneSprite(itemModuleId, out text, out spriteName);
			SpriteProxy.SetSpriteProxy(this.spriteIcon, itemInFileById.altasType);
			this.spriteIcon.spriteName = spriteName;
			SpriteProxy.SetSpriteProxy(this.spriteIcon, itemInFileById.altasType);
			this.spriteFuwen.spriteName = text;
			this.spriteFuwen.gameObject.SetActive(true);
			this.Background.gameObject.SetActive(true);
		}
		else
		{
			this.Background.gameObject.SetActive(false);
		}
	}
	public void UpdateInfo(OutputDataBaseVO data)
	{
		ItemVo itemVo = null;
		// The output type picks the icon atlas. Only the item cases look up an item record, whose
		// type then serves as the quality type.
		switch (data.ItemType)
		{
		case OutputType.EXP:
			SpriteProxy.SetSpriteProxy(this.spriteIcon, AtlasType.Common);
			break;
		case OutputType.GENERAL:
			SpriteProxy.SetSpriteProxy(this.spriteIcon, AtlasType.Strategos);
			break;
		case OutputType.EQUIP:
			itemVo = GlobalData.ItemDataMng.GetItemData(data.outputid);
			SpriteProxy.SetSpriteProxy(this.spriteIcon, itemVo.atlasType);
			break;
		default:
			itemVo = GlobalData.ItemDataMng.GetItemData(data.outputid);
			SpriteProxy.SetSpriteProxy(this.spriteIcon, itemVo.atlasType);
			break;
		}
		// EXP and GENERAL leave itemVo null, so they pass quality type 0.
		this.UpdateInfo(data.outputid, data.Number, data.Quality, (itemVo == null) ? 0 : itemVo.type);
	}
	public void PlayAnimation(Vector3 to, float dur, float delay, Action act = null)
	{
		// Starting from the current local position lets a row move from wherever the grid placed
		// it.
		this.tpItem.from = this.transform.localPosition;
		this.tpItem.to = to;
		this.tpItem.duration = dur;
		this.tpItem.delay = delay;
		this.tpItem.ResetToBeginning();
		this.tpItem.PlayForward();
		this.action = act;
		if (this.action != null)
		{
			// The closure reads the action field when the tween finishes rather than capturing
			// act. A later call without a callback sets the field to null, so a handler attached
			// earlier then does nothing.
			this.tpItem.SetOnFinished(delegate
			{
				if (this.action != null)
				{
					this.action();
				}
			});
		}
		// All three tweens share the duration and delay, so the row fades from opaque to clear and
		// shrinks to a tenth of its size while it travels.
		this.taItem.from = 1f;
		this.taItem.to = 0f;
		this.taItem.duration = dur;
		this.taItem.delay = delay;
		this.taItem.ResetToBeginning();
		this.taItem.PlayForward();
		this.tsItem.from = Vector3.one;
		this.tsItem.to = new Vector3(0.1f, 0.1f, 1f);
		this.tsItem.duration = dur;
		this.tsItem.delay = delay;
		this.tsItem.ResetToBeginning();
		this.tsItem.PlayForward();
	}
}
