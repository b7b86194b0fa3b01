/*
 * Scatters a battle's rewards at random over numbered groups. SetData stores the raw list,
 * Allocation assigns the pieces to groups 1..mun, and GetDropByGroup reads a group back. Clear
 * empties the groups, the boss list and the stored list.
 */
using System.Collections.Generic;

namespace Civil.Data.Scene
{
		public class DropVO : IDispose
		{
				private Dictionary<int,List<RewardList>> dropDic = new Dictionary<int, List<RewardList>>();

				private List<RewardList> bossDrop = new List<RewardList>();

				//是否拥有金币掉落
				public bool HasGold {
						get;
						private set;
				}
				
				private RewardList[] dropList;

				public List<RewardList> GetBossDrop(){
						return bossDrop;
				}
				
				/// <summary>
				/// Returns null, not an empty list, for a group that received nothing.
				/// </summary>
				public List<RewardList> GetDropByGroup(int grop){
						List<RewardList> dropList = null; 
						if(dropDic.ContainsKey(grop)){
								dropList = dropDic[grop];
						}
						return dropList;
				}

				public void Clear ()
				{
						dropDic.Clear();
						bossDrop.Clear();

						dropList = null;
				}

				public void SetData (RewardList[] dropList)
				{
						this.dropList = dropList;
				}

				/// <summary>
				/// Entries are added to existing groups without clearing them first. If no list has
				/// been set, the method returns at once and HasGold keeps its previous value.
				/// </summary>
				public void Allocation (int mun)
				{
						if(dropList == null){
								return;
						}

						HasGold = false;
						for (int i = 0; i < dropList.Length; i++) {

								RewardList td = dropList [i];
				
								if (td.type == 2) {//金币
										HasGold = true;
								}
					
								bool isPropItem = isItem (td.type, td.id);
					
								// Splittable items become count entries of 1 each, each placed on
								// its own; everything else is placed as one entry with its full
								// count. For example, type 5 with count 3 and mun 4 gives three
								// single entries in random groups 1–4.
								for (int count = isPropItem ? td.count : 1, j = 0; j < count; j++) {
					
										RewardList def = new RewardList ();
										def.id = td.id;
										def.type = td.type;
					
										def.count = isPropItem ? 1 : td.count;
						
										// Random.Range with integers excludes the maximum, so rdn
										// falls in 1..mun inclusive.
										int rdn = UnityEngine.Random.Range (1, mun + 1);
										if (!dropDic.ContainsKey (rdn)) {
												dropDic.Add (rdn, new List<RewardList> ());
										}
										dropDic [rdn].Add (def);
								}
						}
				}
		
				/// <summary>
				/// Type 5 is always split, and type 1 is split unless the item config gives
				/// drop_type 1. The lookup result is cast without a null check.
				/// </summary>
				private bool isItem (int type, int id)
				{
						switch (type) {
						case 1:
								ItemData prop = (ItemData)DATA.GetItemInFileById ("item", id);	
								if (prop.drop_type != 1) {//卡牌
										return true;
								}
								return false;
						case 5:
								return true;
						default:
								return false;
						}
				}

				public override void Dispose (bool gc = false)
				{

				}
		}
}
