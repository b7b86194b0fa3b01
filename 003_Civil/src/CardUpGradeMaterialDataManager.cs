/*
 * Groups upgrade-material rows by card model id. Initialize runs once: it creates the map and adds
 * every card_upgrand_material record, parsed into a CardUpGradeMaterialVO, to the list for its
 * string CardModelId. Callers then fetch a model's whole list at once.
 */
using System.Collections.Generic;
using Civil.Data.Card;

public class CardUpGradeMaterialDataManager:IDispose
{
	public CardUpGradeMaterialDataManager ()
	{
	}
	
	public override void Initialize ()
	{
        if (cardUpGradeMaterials != null)
            return;
        cardUpGradeMaterials = new Dictionary<string, List<CardUpGradeMaterialVO>>();
        InitData();
	}
	
	public List<CardUpGradeMaterialVO> GetCardUpGradeMaterialVOsById(string cardModelId)
	{
		// Uses the indexer, so a model id missing from the table throws KeyNotFoundException
		// instead of returning null.
		return cardUpGradeMaterials[cardModelId];
	}
	
	Dictionary<string, List<CardUpGradeMaterialVO>> cardUpGradeMaterials;
	
	private void InitData ()
	{
		var dic = (Dictionary<int,object>)DATA.GetItemsByFilename("card_upgrand_material");
		var en = dic.GetEnumerator();
		while(en.MoveNext())
		{
			Card_upgrand_materialData xml = (Card_upgrand_materialData)en.Current.Value;
			CardUpGradeMaterialVO cardUpGradeMaterial = new CardUpGradeMaterialVO();
			cardUpGradeMaterial.ParseXML(xml);
			if(!cardUpGradeMaterials.ContainsKey(cardUpGradeMaterial.CardModelId))
			{
				List<CardUpGradeMaterialVO> materials = new List<CardUpGradeMaterialVO>();
				materials.Add(cardUpGradeMaterial);
				cardUpGradeMaterials.Add(cardUpGradeMaterial.CardModelId, materials);
			}
			else
			{
				List<CardUpGradeMaterialVO> materials = cardUpGradeMaterials[cardUpGradeMaterial.CardModelId];
				materials.Add(cardUpGradeMaterial);
			}
		}
    }
}
