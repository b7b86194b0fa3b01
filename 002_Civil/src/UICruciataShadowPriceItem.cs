/*
 * Renders one priced entry whose layout depends on CruciataPriceVO.index: indexes up to 2 use the
 * Type1 icon layout, and indexes above 2 use the Type2 count layout. Start caches children and
 * wires the Go button. CommitData fills the widgets from mData. A click sends WAR_GOD_CLICK_GO_TO
 * with the same VO through eventHandler. For indexes 3 and 4, CommitData also writes typeCount and
 * cost into that VO, so the click passes on the computed values.
 */
using UnityEngine;
using Civil.Data;
using Civil.Data.Card;
using Civil.CommonItem;

public class UICruciataShadowPriceItem : UIItemRenderer
{
		private UILabel lblShow;
		private UILabel lblDungenNum;
		private UILabel lblGo;
		private GameObject objType1;
		private GameObject objType2;

		private UISprite spTypeIcon;
	    //add ui interact
		private UIButton btnGo;
		private CruciataPriceVO data;
		/// <summary>
		/// Item model id that case 2 uses both for the count shown and for the icon sprite name.
		/// </summary>
		private readonly int dungeonId = 110091;

		protected override void Start ()
		{
				objType1 = transform.FindChild ("Type1").gameObject;
				objType2 = transform.FindChild ("Type2").gameObject;
				lblShow = transform.FindChild ("LabelShow").GetComponent<UILabel> ();
				lblDungenNum = transform.FindChild ("Type2/LabelNum").GetComponent<UILabel> ();
				spTypeIcon=transform.FindChild ("Type1/IconBg/IconSprite").GetComponent<UISprite> ();
				btnGo = transform.FindChild ("Button_Go").GetComponent<UIButton>();
				lblGo = btnGo.transform.FindChild("Label").GetComponent<UILabel>();
                UIEventListener.Get(btnGo.gameObject).onClick = ClickItem;
				base.Start ();
		}

		protected override void CommitData ()
		{
            data = mData as CruciataPriceVO;
            // Data that is not a CruciataPriceVO leaves the widgets as they were.
            if (data == null)
				return;
			objType1.gameObject.SetActive(data.index <= 2);		
			objType2.gameObject.SetActive(data.index > 2);
			switch (data.index) {
			case 1:
                lblShow.text = LS.Str("wargod_02");
                lblDungenNum.text = string.Empty;
                lblGo.text = LS.Str("wargod_31");
					spTypeIcon.spriteName = "icon-jinbaoxiang";
					SpriteProxy.SetSpriteProxy( spTypeIcon, ResPath.CruciataShadowAtlas);

				// For index 1, the button is white and enabled only while the Chaos function is
				// open; otherwise it is black and disabled.
				bool CruciataState = GlobalData.FunctionOpenVO.GetState (EFunctions.Chaos);
				btnGo.GetComponentInChildren<UISprite> ().color = CruciataState ? Color.white : Color.black ;
				btnGo.isEnabled=CruciataState;
				break;
			case 2:
              
                lblShow.text = "x" + GlobalData.ItemDataMng.GetItemNumByModelId(dungeonId);

                lblDungenNum.text = string.Empty;
                lblGo.text = LS.Str("ex_sc_noPowerLabel2");
					spTypeIcon.spriteName =dungeonId.ToString();
					SpriteProxy.SetSpriteProxy( spTypeIcon,ResPath.ConsumeAtlas);
				// For index 2, the button is enabled only while the player holds at least one item
				// of model dungeonId.
				bool Cbl=GlobalData.ItemDataMng.GetItemNumByModelId(dungeonId)> 0;
				btnGo.GetComponentInChildren<UISprite> ().color =Cbl ? Color.white : Color.black ;
				btnGo.isEnabled=Cbl;
				break;
			case 3:
			case 4:
                var pri = (System.Collections.Generic.Dictionary<int, object>)DATA.GetItemsByFilename("war_god_buy_token_pri");

                // Picks the purchase count row at index minus 2, so index 3 reads row 1 and index
                // 4 reads row 2.
                var tempData = DATA.GetItemInFileById("war_god_buy_token_count", data.index - 2) as War_god_buy_token_countData;

                data.typeCount = tempData.count;

                var tmpCost = 0;

                var totalC = GlobalData.CruciataGodDataMng.BaseData.tokenBuyCount;

                // Sums the prices of the next typeCount purchases after the tokenBuyCount already
                // made. The price id is capped at pri.Count, so purchases beyond the table's end
                // repeat the last price. For example, 2 bought, a count of 3 and 4 price rows give
                // ids 3, 4 and 4.
                for (int i = totalC + 1; i <= totalC + data.typeCount; i++)
                {
                    var index = Mathf.Min(i, pri.Count);
                    tmpCost += (DATA.GetItemInFileById("war_god_buy_token_pri", index) as War_god_buy_token_priData).diamond;
                }

			    data.cost =tmpCost;
				lblShow.text = data.cost.ToString();
                lblDungenNum.text = "x" + data.typeCount.ToString();

                lblGo.text = LS.Str("common_buy");
                spTypeIcon.spriteName = string.Empty;
                btnGo.GetComponentInChildren<UISprite>().color = Color.white;
                btnGo.isEnabled = true;
				break;
			}
		}


		/// <summary>
		/// for click item
		/// </summary>
		private void ClickItem (GameObject go)
		{
            if (this.eventHandler != null)
            {
                eventHandler(CruciataShadowEvent.WAR_GOD_CLICK_GO_TO.ToString(), data);
            }
		}
}
