/*
 * Describes what one card upgrade step costs. ParseXML copies the record's ids as strings and
 * looks up its consume record. It then turns each nonzero card-soul, gold and diamond amount,
 * followed by each listed consume item, into a MaterialVO of module id and amount. These are
 * appended to Materials in that order.
 */
using System;
using System.Collections.Generic;

namespace Civil.Data.Card
{
	public class CardUpGradeMaterialVO
	{
		public CardUpGradeMaterialVO ()
		{
			// Created here so ParseXML can append to it. Calling ParseXML twice appends the costs
			// a second time.
			materials = new List<MaterialVO>();
		}
		
		public class MaterialVO
		{
			private string itemModuleId;
			
			public string ItemModuleId {
				get { return this.itemModuleId; }
			}
			
			private int consumeNum;
			
			public int ConsumeNum {
				get { return this.consumeNum; }
			}
			
			public MaterialVO(string moduleId, int consume)
			{
				itemModuleId = moduleId;
				consumeNum = consume;
			}
		}
		
		private string id;
		
		public string Id {
			get { return this.id; }
		}
		
		private string star;
		
		public string Star {
			get { return this.star; }
		}
		
		private int card_soul_consume;
		
		public int CardSoulConsume {
			get { return card_soul_consume; }
		}
		
		private string card_model_id;
		
		public string CardModelId {
			get { return card_model_id; }
		}
		
		private int consume_gold;
		
		public int ConsumeGold {
			get { return consume_gold; }
		}
		
		private int consume_diamond;
		
		public int ConsumeDiamond {
			get { return consume_diamond; }
		}
		
		private List<MaterialVO> materials;
		
		public List<MaterialVO> Materials {
			get { return this.materials; }
		}
		
		public void ParseXML (Card_upgrand_materialData xml)
		{
			id = xml.id.ToString ();
			star = xml.star.ToString ();
			card_model_id = xml.card_model_id.ToString ();
			ConsumeData consumeData = (ConsumeData)DATA.GetItemInFileById("consume",xml.material_consume_id);
            card_soul_consume = consumeData.consume_cardsoul;
			consume_gold = consumeData.consume_gold;
			consume_diamond = consumeData.consume_diamond;

			if (!card_soul_consume.Equals (0)) {
				// Each currency amount is listed under a fixed module id string, and a zero amount
				// adds no entry.
				MaterialVO cardSoulConsume = new MaterialVO ("900104", card_soul_consume);
				materials.Add (cardSoulConsume);
			}

			if (!consume_gold.Equals (0)) {
				MaterialVO goldConsume = new MaterialVO ("900102", consume_gold);
				materials.Add (goldConsume);
			}

			if (!consume_diamond.Equals (0)) {
				MaterialVO diamondConsume = new MaterialVO ("900101", consume_diamond);
				materials.Add (diamondConsume);
			}    
			// consume_item holds comma-separated consume_item record ids. An entry of "0" is
			// skipped, and every other entry must parse as an int and exist in that table.
			// Example: "0" alone adds nothing, while "3,7" adds two materials.
			string[] moduleIDs = consumeData.consume_item.Split(',');
			for (int i = 0, length = moduleIDs.Length; i < length; ++i) {
				if (moduleIDs [i].Equals ("0")) {
					continue;
				}

				Consume_itemData itemData = (Consume_itemData)DATA.GetItemInFileById ("consume_item",int.Parse(moduleIDs [i]));
				
				MaterialVO materialVO = new MaterialVO (itemData.item_model_id.ToString (), itemData.number);
				materials.Add (materialVO);
			}
		}
	}
}
