/*
 * Shows one strategos entry as a list item and keeps one selection shared by every instance
 * through the static SelectedItem and SelectedIndex. Clicking the icon background clears the old
 * item's highlight, marks this item, stores its row index and broadcasts the selection event. Item
 * controls can be refilled with other rows, so OnSetItemData compares the stored index with the
 * new row index to put the highlight back on the right row. Entries the player does not own are
 * drawn black and grey, and selection changes leave that tint alone.
 */
using UnityEngine;
using Civil.Data.Strategos;
using Assets.Scripts.utils;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
public class BattleLineupStrategosItemControl : BaseCustomItem
{
    /// <summary>
    /// Shared by all item instances, so at most one item holds the highlight at a time.
    /// </summary>
    public static BattleLineupStrategosItemControl SelectedItem;
    public static int SelectedIndex = -1;

    private StrategosItemVO strategosvo;
    private UISprite icon;
    private UISprite selected;
    private UISprite iconBg;
    private Vector3 donwVector3 = Vector3.one*0.85f;

    /// <summary>
    /// Halfway between white and grey; used to dim an owned entry when it is not selected.
    /// </summary>
    private Color colorVector4 = Color.Lerp(Color.white, Color.grey, 0.5f);

    public StrategosItemVO Strategosvo
    {
        get { return strategosvo; }
    }

    protected override void Awake()
    {
        base.Awake();
        icon = transform.FindChild("Sprite/IconSprite").GetComponent<UISprite>();
        iconBg = transform.FindChild("Sprite").GetComponent<UISprite>();
        selected = transform.FindChild("SelectedSprite").GetComponent<UISprite>();
        UnSelected();

        UIEventListener.Get(iconBg.gameObject).onClick += OnSelected;
    }

    public void OnSelected(GameObject go)
    {
        // Empty slots cannot be selected.
        if (strategosvo == null) return;
        if (SelectedItem != null)
            SelectedItem.UnSelected();
        SelectedItem = this;

        // The index is kept as well as the reference because a refilled control may later show
        // another row.
        SelectedIndex = itemIndex;
        selected.gameObject.SetActive(true);
        UpdateSelecteItem(true);
        Messenger.Broadcast(BattleLineupEvent.se_selected_strategos.ToString());
    }

    public void UnSelected()
    {
        if (selected == null) return;
        UpdateSelecteItem(false);
        selected.gameObject.SetActive(false );
    }

    private void UpdateSelecteItem(bool isSelected)
    {
        // Items that are not owned return here and keep the black and grey set by UpdateItemIcon.
        if (strategosvo == null || !strategosvo.HasNow) return;

        icon.color =  isSelected? Color.white:colorVector4;
        iconBg.color= isSelected ? Color.white : colorVector4;
    }

    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        strategosvo = obj as StrategosItemVO;
        if (strategosvo == null)
        {
            // Clears the shared reference so an emptied slot does not stay selected.
            if (SelectedItem == this)
                SelectedItem = null;
            UnSelected();
            icon.spriteName = string.Empty;
            return;
        }
        if (SelectedIndex == index)
        {
            SelectedItem = this;
            selected.transform.localScale = Vector3.one;
            selected.gameObject.SetActive(true);
        }
        else
        {
            UnSelected();
        }
        icon.spriteName = strategosvo.BaseData.Id.ToString();
        // This runs after the select or unselect step, so a freshly filled owned item ends up
        // fully white either way. The dimmed tint appears only when UnSelected is called later,
        // for example when another item is clicked.
        UpdateItemIcon(strategosvo.HasNow);
    }

    private void UpdateItemIcon(bool isHas)
    {
        icon.color = isHas ? Color.white : Color.black;
        iconBg.color = isHas ? Color.white : Color.grey;
    }
}
