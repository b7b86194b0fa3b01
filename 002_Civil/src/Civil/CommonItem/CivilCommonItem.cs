/*
 * Static helpers that set up shared UI pieces on the Unity objects passed in: a reusable
 * "CommonItem" child, a law stone's background and mark sprites, and a row of star or diamond
 * icons.
 */
using Civil.Data.Scene;
using UnityEngine;
using System;

namespace Civil.CommonItem
{
	public class CivilCommonItem
	{

		public static GameObject AddCommonItem (GameObject parent, Vector3 pos)
		{
			GameObject commonItem;
			string commonPrefabPath = ResPath.CommonPrefabPath + "CommonItem";
			// An existing child named "CommonItem" is reused, so repeated calls never stack
			// copies; a new instance is renamed so the next lookup finds it.
			if (parent.transform.FindChild ("CommonItem")) {
				commonItem = parent.transform.FindChild ("CommonItem").gameObject;
			} else {
				commonItem = ResourceLoader.Instantiate (commonPrefabPath, parent);
				commonItem.name = "CommonItem";
			}
			commonItem.SetActive (true);
			commonItem.gameObject.transform.localPosition = pos;
			return commonItem;
		}

		public static void setMatrixStoneIcon(int itemId,UISprite spriteIcon,UISprite spriteMatrixStoneIcon){
			ItemData itemData = (ItemData)DATA.GetItemInFileById ("item",itemId);
			byte quality =(byte)itemData.quality;
			string name=itemData.name;
			name=Util.Instance.GetColorByQuality(name,quality);
			Law_stone_attrData lawStoneAttrData=GlobalData.StoneDataMng.GetData(itemId);
			string stoneQualityType=string.Empty;
			
			SpriteProxy.SetSpriteProxy(spriteIcon,itemData.altasType);
			// BgSprite picks the background from quality and rune type, and also returns the stone
			// quality type that the mark sprite needs.
			spriteIcon.spriteName=StoneMatrixBagItem.BgSprite(quality,lawStoneAttrData.runeType,out stoneQualityType);

			// Only the first '_'-separated token of the attribute string picks the mark sprite.
			string[] attribute=lawStoneAttrData.attributes.Split('_');
			string attributeID=attribute[0];
			
			SpriteProxy.SetSpriteProxy(spriteMatrixStoneIcon,itemData.altasType);
			spriteMatrixStoneIcon.spriteName=StoneMatrixBagItem.RemarkSprite(stoneQualityType,attributeID);
			
			spriteMatrixStoneIcon.gameObject.SetActive(true);
		}


		public static void SetCardStarts (UISprite[] arrayStars, int startNum)
		{
			for (int index=0; index<arrayStars.Length; index++) {
				// Above five, diamonds replace stars and count from six: startNum 7 shows two
				// diamonds, and startNum 3 shows three stars. The rest are hidden.
				arrayStars [index].spriteName = startNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
				arrayStars [index].gameObject.SetActive (startNum > 5?index < startNum - 5 : index < startNum);
			}
		}
		
	}
	// End of class

}
