/*
 * Shows one equipment suit: six slots with icon, quality frame and name for the suit's level-0
 * equipment, a suit title, and a list of set-bonus lines built from the strategos_suit table.
 * UpdateStrategosSuit is the entry point. It caches the child widgets on first use, filters
 * item_equip by suit id, then fills the slots and rebuilds the bonus list. The filtered list is
 * kept in suitDatas so that a click on a slot icon can be mapped back to its equipment row, and
 * the parent panel is then asked to show where to obtain that item.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class StrategosSuitItem : MonoBehaviour
{
    /// <summary>
    /// Parallel lists filled in the same order by InitComponent; index i in each one refers to
    /// ItemContainer/Item{i}.
    /// </summary>
    private List<UISprite> spriteBgs = new List<UISprite>();
    private List<UISprite> spriteIcons = new List<UISprite>();
    private List<UILabel> labelNames = new List<UILabel>();
    private List<Transform> spriteIconTrans = new List<Transform>();

    private bool isInit;
    private UIGrid descGrid;
    private GameObject itemObj;
    private UILabel labelTitle;

    public StrategosEquipSuitPanel ParControl;
    /// <summary>
    /// Level-0 item_equip rows of the current suit, in dictionary order; slot i displays entry i.
    /// </summary>
    private List<object> suitDatas;

    private void InitComponent()
    {
        labelTitle = transform.FindChild("LabelName").GetComponent<UILabel>();
        descGrid = transform.Find("DescContainer").GetComponent<UIGrid>();
        itemObj = transform.Find("descItem").gameObject;
        // Exactly six slots are looked up, and each of these child paths must exist or
        // GetComponent is called on a missing transform.
        for (var i = 0; i < 6; i++)
        {
            var spriteIconBg = transform.FindChild("ItemContainer/Item" + i + "/SpriteIconBg").GetComponent<UISprite>();
            var spriteIcon = transform.FindChild("ItemContainer/Item" + i + "/SpriteIcon").GetComponent<UISprite>();
            var labelName = transform.FindChild("ItemContainer/Item" + i + "/LabelName").GetComponent<UILabel>();
            spriteBgs.Add(spriteIconBg);
            spriteIcons.Add(spriteIcon);
            spriteIconTrans.Add(spriteIcon.transform);
            labelNames.Add(labelName);
            // Only the icon is clickable, and its transform is what ClickHandler searches for.
            UIEventListener.Get(spriteIcon.gameObject).onClick = ClickHandler;
        }
        isInit = true;
    }

    //点击装备跳转
    private void ClickHandler(GameObject go)
    {
        // Finds the slot by its icon transform, which lines up with suitDatas because
        // SetItemEquipData filled slot i from entry i.
        var index = spriteIconTrans.IndexOf(go.transform);
        var equip_id = ((Item_equipData)suitDatas[index]).id;
        var own_num = GlobalData.ItemDataMng.GetItemNumByModelId(equip_id);
        // Owned count over a fixed need of one, e.g. owning 2 gives "2/1".
        var needshoW = own_num + "/" + 1;
        ParControl.ShowOutputGotoPanel(equip_id, needshoW);
    }

    public void UpdateStrategosSuit(int obj)
    {
        // Widgets are cached on the first call, even when the suit id is then rejected.
        if (!isInit) InitComponent();
        var suitId = obj;
        // A zero or negative id leaves the previous suit on screen.
        if (suitId <= 0) return;
        var dict = (Dictionary<int, object>)DATA.GetItemsByFilename("item_equip");
        suitDatas = dict.Values.ToList().Where(i => ((Item_equipData)i).suit == suitId && ((Item_equipData)i).level == 0).ToList();
        SetItemEquipData(suitDatas);
        SetDescData(suitId);
    }

    private void SetItemEquipData(List<object> items)
    {
        // Loops over the six slots and indexes items with the same i, so items needs at least six
        // entries.
        for (int i = 0, length = spriteBgs.Count; i < length; i++)
        {
            var spriteIconBg = spriteBgs[i];
            var spriteIcon = spriteIcons[i];
            var labelName = labelNames[i];
            var obj = (Item_equipData)items[i];
            var isActivate = GlobalData.Strategosvo.StrategosContainEquip(obj.id);
            Color color;
            // Pieces the strategos is wearing are shown in full colour; the others get a black
            // tint and a coloured name tag.
            if (isActivate)
            {
                color = Color.white;
                labelName.text = obj.name;
            }
            else
            {
                color = Color.black;
                labelName.text = "[dbcda0]" + obj.name + "[-]";
            }
            var itemData = GlobalData.ItemDataMng.GetItemData(obj.id);
            if (itemData != null)
            {
                SpriteProxy.SetSpriteProxy(spriteIcon, itemData.atlasType);
            }
            spriteIconBg.color = color;
            spriteIcon.color = color;
            spriteIcon.spriteName = obj.id.ToString();
            spriteIconBg.spriteName = Assets.Scripts.utils.GameColorUtils.GetIconSpriteNameByQuality((byte)obj.quality);
            // Written on every pass, but all entries share one suit, so the title ends up the
            // same.
            labelTitle.text = LS.Str("suit_title_" + obj.suit);
        }
    }

    private void SetDescData(int Id)
    {
        //清空上一次描述
        var lenght = descGrid.transform.childCount;
        // Always takes child 0 and detaches it, so the next pass sees the following child.
        // Detaching also removes the child from the grid at once, because Destroy only takes
        // effect at the end of the frame. Inactive children are detached but not destroyed.
        for (var i = 0; i < lenght; i++)
        {
            var obj = descGrid.transform.GetChild(0).gameObject;
            obj.transform.parent = null;

            if (obj.activeSelf)
                Destroy(obj);
        }
        //获取配置表内容
        var dict = (Dictionary<int, object>)DATA.GetItemsByFilename("strategos_suit");
        var vo = (Strategos_suitData)null;
        var list = dict.Values.ToList().Where(i => ((Strategos_suitData)i).suit_id == Id).ToList();
        UILabel label;
        // Number of suit pieces worn, compared against each row's threshold.
        var containNum = GlobalData.Strategosvo.StrategosSuitNum(Id);
        for (var i = 0; i < list.Count; i++)
        {
            vo = (Strategos_suitData)list[i];
            var obj = NGUITools.AddChild(descGrid.gameObject, itemObj);
            obj.SetActive(true);
            var tar = obj.transform;
            label = tar.Find("LabelDesc").GetComponent<UILabel>();
            string color;
            // Rows whose threshold is not yet reached keep the muted tag, and reached rows turn
            // green. For example, with 3 pieces worn, a 4-piece row is muted and reads "(4/6)".
            if (containNum < vo.suit_num)
                color = "[dbcda0]";
            else
                color = "[47d44a]";

            label.text = color + vo.info + "    (" + vo.suit_num + "/6)[-]";
        }
        // Lays out the new children once all rows have been added.
        descGrid.Reposition();
    }
}
