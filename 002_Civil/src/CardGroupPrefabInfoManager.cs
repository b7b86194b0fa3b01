/*
 * Shows one card group row: its name, a grid of small card slots and a button that opens the
 * group's tips window. SetData stores the group and calls UpdateUI. On its first call UpdateUI
 * creates one SmallCardInfo slot per entry in the group's id list, and afterwards it refreshes the
 * existing slots. The tips button needs cardGroupPanelManager to be assigned by the owner before
 * any click.
 */
using UnityEngine;

using Civil.Data.Card;
using Civil.Data.Skill;
using Civil.Const;
using System.Collections.Generic;

public class CardGroupPrefabInfoManager : MonoBehaviour {

    Dictionary<int, SmallCardInfo> mapSmallManger = null;
    List<SmallCardInfo> ListSmallCard = null;
    GameObject cardItem;
    UIGrid gridCard;
    UISprite btnTitle;
    UILabel cardgroupName;

    public CardGroupStruct item = null;
    public CardGroupPanelManager cardGroupPanelManager;

    void Awake() {
        InitUI();
    }
    void InitUI() {
        cardgroupName = transform.Find("CardGroupName").GetComponent<UILabel>();
        btnTitle = transform.Find("Sprite_Btn").GetComponent<UISprite>();
        gridCard = transform.Find("Sprite_BG/Grid_Card").GetComponent<UIGrid>();
        cardItem=transform.Find("Sprite_BG/Grid_Card/CardItem").gameObject;
        UIEventListener.Get(btnTitle.gameObject).onClick = OnTipsButton;

    }

    public void SetData(CardGroupStruct data) {
        // Null input is ignored, and so is a group whose id matches the stored one, so repeated
        // calls with the same group do no UI work.
        if (data == null || (item != null && item.id == data.id)) {
            return;
        }
        item = data;
        UpdateUI();

    }

    public void UpdateUI() {
        cardgroupName.text= item.cardgroupName.ToString();
        if (mapSmallManger == null) {
            mapSmallManger = new Dictionary<int, SmallCardInfo>();
            ListSmallCard = new List<SmallCardInfo>();
            // Slots are keyed by their position in cardGroupIdList; for example, a list of 3 ids
            // yields slots 0, 1 and 2, and SetData tells each slot its index.
            for (int i = 0; i < item.cardGroupIdList.Count; i++) {
                GameObject temgo = null;
                temgo = NGUITools.AddChild(gridCard.gameObject, cardItem);
                temgo.SetActive(true);
                SmallCardInfo temSimallCardInfo = NGUITools.AddMissingComponent<SmallCardInfo>(temgo);
                temSimallCardInfo.cardGroupPrefabInfoManager = this;
                temSimallCardInfo.SetData(item, i);
                mapSmallManger.Add(i, temSimallCardInfo);
                ListSmallCard.Add(temSimallCardInfo);
            }
        } else {
            // Reuses the existing slots, passing each one its own stored item with a running
            // index, so the slot count stays as it was first built.
            int ind = 0;
            var sac = mapSmallManger.GetEnumerator();
            while (sac.MoveNext()) {
                SmallCardInfo sci = sac.Current.Value;
                sci.SetData(sci.item, ind);
                ind++;
            }
        }
        gridCard.Reposition();
    }
    void OnTipsButton(GameObject go){
        // Opens the tips window with the owning panel's cardPanel as the parent argument, then
        // tells it which group id to list.
        CardGroupTipsPanel cgt=WindowStack.Instance.OpenWindow(WindowResId.CardGroupTipsPanel,cardGroupPanelManager.cardPanel, false) as CardGroupTipsPanel;
        cgt.SetGroupId(item.id);
    }
}
