/*
 * A clickable attribute slot for the current strategos. UpdateView records the state and shows a
 * label and the rounded total of the LEGATK attribute for state 1, LEGDEF for state 2 and HOMEHP
 * for any other state. On click, state 0 checks that the General function is open and broadcasts
 * StrategosLevelUp; every other state plays a warning sound and shows a tooltip.
 */
using Civil.Data;
using UnityEngine;

public class StrategosAttrItem : MonoBehaviour
{
	private byte attrType;

	private UILabel lblLevel;

	private GameObject bgObj;

	private UILabel lblArmygtoupProperty;

	private void Awake()
	{
		this.lblLevel = base.transform.FindChild("Label_Level").GetComponent<UILabel>();
		this.bgObj = base.transform.FindChild("SpriteIconBg").gameObject;
		this.lblArmygtoupProperty = base.transform.FindChild("Label_Tip").GetComponent<UILabel>();
		UIEventListener.Get(this.bgObj).onClick = new UIEventListener.VoidDelegate(this.ClickHandler);
	}

	public void UpdateView(Civil.Data.Strategos.StrategosItemVO strategosVo, int state)
	{
		// The state is kept as a byte for ClickHandler. State 0 shows HOMEHP here but leads to the
		// level-up broadcast when clicked.
		this.attrType = (byte)state;
		AttributeValueVo attributeValueVo;
		if (state == 1)
		{
			this.lblArmygtoupProperty.text = LS.Str("strategos_jtgj");
			attributeValueVo = strategosVo.StrategosAttrs.GetAttributeValueVo(AttrEnums.LEGATK);
		}
		else if (state == 2)
		{
			this.lblArmygtoupProperty.text = LS.Str("strategos_jtfy");
			attributeValueVo = strategosVo.StrategosAttrs.GetAttributeValueVo(AttrEnums.LEGDEF);
		}
		else
		{
			this.lblArmygtoupProperty.text = LS.Str("homeHp");
			attributeValueVo = strategosVo.StrategosAttrs.GetAttributeValueVo(AttrEnums.HOMEHP);
		}
		// A total of exactly 0 shows as blank; any other total is rounded, so 12.6 shows "13".
		this.lblLevel.text = ((attributeValueVo.TotalAttrValue == 0f) ? string.Empty : (Mathf.RoundToInt(attributeValueVo.TotalAttrValue) + string.Empty));
	}

	private void ClickHandler(GameObject go)
	{
		if (this.attrType == 0 && !GlobalData.FunctionOpenVO.GetState(EFunctions.General))
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.General));
			return;
		}
		if (this.attrType == 0)
		{
			Messenger.Broadcast("StrategosLevelUp");
			return;
		}
		// States other than 1 and 2 keep the empty text here but still play the sound and show the
		// tooltip.
		string text = string.Empty;
		if (this.attrType == 1)
		{
			text = LS.Str("file_cs_StrategosAttrItem_0");
		}
		else if (this.attrType == 2)
		{
			text = LS.Str("file_cs_StrategosAttrItem_1");
		}
		AudioManager.Play(AudioEnum.Audio_Warn_Tips);
		ApplicationGlobal.tooltip.TooltipErrorMessage(text);
	}
}
