/*
 * Shows one battle-result reward as an animated icon that moves aside and then reveals a panel
 * with name, count and, for cards, stars and progress. Start caches the Effect and ShowObject
 * children, hides ShowObject, and collects five Star sprites. CommitData branches on the type of
 * mData: a CruciataGodCardVO fills stars, count and progress and takes its icon from the
 * common_treasure output for dungenId, while a string is parsed as an item id. Both branches start
 * ShowItem, which resets the tweens and replays them on a fixed timeline. upNum and dungenId are
 * read inside CommitData.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Civil.Data;
using Civil.Data.Card;
using Civil.CommonItem;

public class UICruciataShadowRewardItem : UIItemRenderer
{
    //for 副本战斗结果 上升星星
		private UILabel lblName;
		private UILabel lblProgreeNum;
        private UILabel lblNum;
		private UISprite spIcon;
		private UISprite spQuality;
		private UISprite[] spStars;

		private UISlider sliderExp;
		private UIGrid starGrid;
		private TweenScale tweenScale;
		private TweenAlpha tweenAlpha;
		private TweenPosition tweenPosition;
		private TweenRotation tweenRotation;
		private GameObject objShow;
		private GameObject objEffect;
		/// <summary>
		/// The card branch shows CardItemNum minus upNum, so 12 and 3 give "x9". The string branch
		/// shows upNum itself.
		/// </summary>
		public short upNum=0;
		public int dungenId;
		/// <summary>
		/// The local position objEffect is moved to by LeanTween in ShowItem.
		/// </summary>
		private Vector3 toVector3 = new Vector3(-450f, 0, 0);
	
		protected override void  Start ()
		{
				objShow = transform.FindChild ("ShowObject").gameObject;
				objShow.gameObject.SetActive (false);
                objEffect = transform.FindChild("Effect").gameObject;
				lblNum = objShow.transform.FindChild ("LabelNum").GetComponent<UILabel> ();
				lblName = objShow.transform.FindChild ("LabelItem").GetComponent<UILabel> ();
                lblProgreeNum = objShow.transform.FindChild("LabelExp").GetComponent<UILabel>();
                starGrid = objShow.transform.FindChild("Stars/StarsGrid").GetComponent<UIGrid>();
                spIcon = objEffect.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();//icon
                spQuality = spIcon.transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();//icon
                spStars = new UISprite[5];
				for (int i = 0; i < spStars.Length; i++) {
                    spStars[i] = starGrid.transform.Find("Star" + i).GetComponent<UISprite>();
				}
				sliderExp = objShow.transform.FindChild ("Progress Bar_Exp").GetComponent<UISlider>();
				tweenScale = objEffect.gameObject.GetComponent<TweenScale>();
				tweenAlpha = objShow.gameObject.GetComponent<TweenAlpha>();
				tweenPosition = objEffect.gameObject.GetComponent<TweenPosition>();
				tweenRotation = objEffect.gameObject.GetComponent<TweenRotation>();
				base.Start ();
		}
	
		protected override void  CommitData ()
		{

            if (mData is CruciataGodCardVO)
            {
                CruciataGodCardVO data = mData as CruciataGodCardVO;

                if (data == null)
                    return;
                RefreshStars(data.starNum, data.isGet);
				lblNum.text = "x" + (data.cardVo.CardItemNum - upNum);
				// The fill is the owned count over the rising-star count, so 12/20 gives 0.6 and
				// the label "12/20".
				sliderExp.value = (float)data.cardVo.CardItemNum / (float)data.cardVo.RisingStarNum;
                lblProgreeNum.text = data.cardVo.CardItemNum + "/" + data.cardVo.RisingStarNum;
                StartCoroutine(ShowItem());
				Common_treasureData temp = DATA.GetItemInFileById ("common_treasure", dungenId) as Common_treasureData;
				if (temp == null)
					return;
				OutputDataVO outDt = GlobalData.OutputDataMng.GetNewOutPut (temp.output_id.ToString ());
				if (outDt == null)
					return;
				// Only the first entry of NewOwnLists supplies the icon, frame and name.
				OutputDataBaseVO outData = outDt.NewOwnLists [0];
				if (outData == null)
					return;
				SetCommonItemData (outData.outputid);
			}
			else if(mData is string)
            {
                // The string branch draws no lit stars, hides the progress widgets, and moves the
                // count label to a fixed position.
                RefreshStars(0, 0);
                sliderExp.gameObject.SetActive(false);
                lblProgreeNum.gameObject.SetActive(false);
                StartCoroutine(ShowItem());
                SetCommonItemData(int.Parse(mData as string));
                lblNum.text = "x"+upNum;
                lblNum.transform.localPosition = new Vector3(92, -15, 0);
            }
		}

        /// <summary>
        /// The icon name is set even when no item data exists. Frame and name are filled only when
        /// the item is found.
        /// </summary>
        private void SetCommonItemData(int itemId)
        {
            spIcon.spriteName = itemId.ToString();
            ItemVo itemvo = GlobalData.ItemDataMng.GetItemData(itemId);
            if (itemvo == null) return;
            spQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemvo.quality, itemvo.type);
            lblName.text = itemvo.name;
        }

        /// <summary>
        /// Stars are visible only when isGet == 1. A count above 5 switches all five to the second
        /// sprite and lights count minus 5 of them, otherwise count of them are lit, and unlit
        /// stars are black. For example, 7 lights the first 2 alternate sprites, and 3 lights the
        /// first 3 stars.
        /// </summary>
        private void RefreshStars(int count,int isGet)
        {
            for (int i = 0; i < spStars.Length; i++)
            {
                spStars[i].gameObject.SetActive(isGet == 1);
                //change the star 
                spStars[i].spriteName = count > 5 ? "icon-zuanshi-d" : "icon-stars-d";
                if (count > 5)
                {
                    spStars[i].color =i < (count - 5) ? Color.white : Color.black;
                }
                else
                {
                    spStars[i].color = i < count ? Color.white : Color.black;
                }
            }
            // The grid is enabled and repositioned after the visibility changes, so the star
            // layout is updated.
            starGrid.enabled = true;
            starGrid.Reposition();
        }

		/// <summary>
		/// Timeline: all four tweens are reset. After 1 s, scale and position play; 0.1 s later,
		/// rotation plays; 0.3 s later, a 1 s bounce move toward toVector3 starts. 0.7 s into that
		/// move, ShowObject appears and fades in.
		/// </summary>
		private IEnumerator ShowItem ()
		{
				tweenRotation.ResetToBeginning ();
                tweenPosition.ResetToBeginning();
				tweenScale.ResetToBeginning ();
				tweenAlpha.ResetToBeginning ();
				yield return new WaitForSeconds (1f);
				tweenScale.PlayForward ();
                tweenPosition.PlayForward();

				yield return new WaitForSeconds (0.1f);
				tweenRotation.PlayForward ();
				yield return new WaitForSeconds (0.3f);
				LeanTween.moveLocal (objEffect.gameObject, toVector3, 1f).setEase (LeanTweenType.easeOutBounce);
				yield return new WaitForSeconds (0.7f);
				objShow.gameObject.SetActive (true);
				tweenAlpha.PlayForward ();
		}
}
