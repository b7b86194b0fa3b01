/*
 * List cell for one strategos in the strengthening panel. It shows the portrait, a five-star row
 * when the strategos is owned, or owned pieces against pieces needed when it is not. Selection is
 * tracked in two static fields shared by every cell: the selected instance and the selected
 * strategos id. Because list cells are reused, OnSetItemData works out the selected instance again
 * from the stored id. Clicking a cell unselects the old one, records the new one and asks
 * ParControl to show that strategos.
 */
using System.Collections.Generic;
using UnityEngine;

public class StrengthenStrategosItem : BaseCustomItem
{
    protected Civil.Data.Strategos.StrategosItemVO strategosvo;
    /// <summary>
    /// Shared by all instances, so at most one cell is marked as selected at a time.
    /// </summary>
    public static StrengthenStrategosItem SelectedStrengthenItem = null;
    private UISprite icon, selected, background, iconBg;
    protected GameObject spriteTipIcon;
    private GameObject starContaner;

    /// <summary>
    /// Strategos id of the current selection, or -1 when there is none; this id, not the instance,
    /// is what survives rebinding.
    /// </summary>
    public static int SelectedStrengthenIndex = -1;

    /// <summary>
    /// Target scale for unselected cells; as set here it equals the selected scale of Vector3.one.
    /// </summary>
    protected Vector3 donwVector3 = Vector3.one;

    private UISprite spriteIcon;
    private UILabel label_num;


    private List<UISprite> stars = new List<UISprite>();

    public Civil.Data.Strategos.StrategosItemVO Strategosvo
    {
        get { return strategosvo; }
    }

    public StrategosStrengthenPanel ParControl;

    protected override void Awake()
    {
        base.Awake();

        icon = transform.FindChild("IconSprite").GetComponent<UISprite>();
        iconBg = transform.FindChild("Sprite").GetComponent<UISprite>();
        selected = transform.FindChild("SelectedSprite").GetComponent<UISprite>();
        background = transform.FindChild("Background1").GetComponent<UISprite>();
        spriteTipIcon = transform.FindChild("Sprite_TipIcon").gameObject;
        spriteTipIcon.SetActive(false);
        // Five star sprites, which is the highest star count drawn below.
        for (int i = 0; i < 5; i++)
        {
            UISprite star = transform.FindChild("Container/Container/Sprite_Star" + i).GetComponent<UISprite>();
            stars.Add(star);
        }
        starContaner = transform.FindChild("Container/Container").gameObject;
        starContaner.SetActive(false);

        spriteIcon = transform.FindChild("Container/Sprite_Icon").GetComponent<UISprite>();
        spriteIcon.gameObject.SetActive(false);
        label_num = transform.FindChild("Container/Label_Num").GetComponent<UILabel>();
        label_num.gameObject.SetActive(false);
        // Every cell starts unselected before any data arrives.
        UnSelected();
        UIEventListener.Get(background.gameObject).onClick += OnSelected;
        UIEventListener.Get(iconBg.gameObject).onClick += OnSelected;

        TweenScale.Begin(gameObject, 0.2f, donwVector3);
    }

    public void OnSelected(GameObject go)
    {
        // Clicks on a cell with no data are ignored.
        if (strategosvo != null)
        {
            AudioManager.Play(AudioEnum.Audio_Button_Click);
            // Clicking the cell that is already selected does not open the panel again.
            if (SelectedStrengthenItem == this)
                return;
            if (SelectedStrengthenItem != null)
            {
                TweenScale.Begin(SelectedStrengthenItem.gameObject, 0.2f, donwVector3);
                SelectedStrengthenItem.UnSelected();
            }
            SelectedStrengthenItem = this;
            SelectedStrengthenIndex = Strategosvo.StrategosId;

            TweenScale.Begin(gameObject, 0.2f, Vector3.one);
            selected.gameObject.SetActive(true);
            iconBg.gameObject.SetActive(false);

            ParControl.ShowPanel(Strategosvo.StrategosId);
        }
    }

    public void UnSelected()
    {
        // Returns while selected is unassigned, which is the case before Awake has run.
        if (selected == null) return;
        selected.gameObject.SetActive(false);
        iconBg.gameObject.SetActive(true);
    }

    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        strategosvo = obj as Civil.Data.Strategos.StrategosItemVO;
        // Null data leaves the cell showing whatever it displayed last.
        if (strategosvo == null)
        {
            return;
        }

        if (SelectedStrengthenIndex == strategosvo.StrategosId)
        {
            SelectedStrengthenItem = this;
            selected.transform.localScale = Vector3.one;
            selected.gameObject.SetActive(true);
            iconBg.gameObject.SetActive(false);
        }
        else
        {
            // The cell now holds a different strategos, so it gives up the shared selection if it
            // had it.
            if (SelectedStrengthenItem == this)
                SelectedStrengthenItem = null;
            UnSelected();
        }

        icon.spriteName = strategosvo.BaseData.Id.ToString();
        // All stars are reset to the empty sprite before the owned count is filled in, because a
        // reused cell may have shown more stars.
        resetStar();
        if (strategosvo.HasNow)
        {
            int startsNum = strategosvo.StrategosStar;
            // StrategosStar must not exceed the five stars in the list.
            for (int i = 0; i < startsNum; i++)
            {
                UISprite star = stars[i];
                star.spriteName = "icon-stars-d";
            }
        }
        else
        {
            int itemNum = GlobalData.ItemDataMng.GetItemNumByModelId(strategosvo.StrategosItemId);
            // The count is green when enough pieces are held and red otherwise, e.g. 30 of 50
            // shows a red 30 over 50.
            if (itemNum >= strategosvo.StrategosItemNeedNum)
                label_num.text = "[47d44a]" + itemNum + "[-]/" + strategosvo.StrategosItemNeedNum;
            else
                label_num.text = "[f2100a]" + itemNum + "[-]/" + strategosvo.StrategosItemNeedNum;
        }

        UpdateItemIcon();
    }

    private void UpdateItemIcon()
    {
        // An owned strategos is shown in full colour with its stars; any other is tinted black and
        // shows the piece icon and count instead.
        var quality = strategosvo.HasNow;
        icon.color = quality == true ? Color.white : Color.black;
        background.color = quality == true ? Color.white : Color.black;
        iconBg.color = quality == true ? Color.white : Color.black;
        spriteIcon.color = quality == true ? Color.white : Color.black;
        starContaner.SetActive(quality);
        label_num.gameObject.SetActive(!quality);
        spriteIcon.gameObject.SetActive(!quality);
    }

    private void resetStar()
    {
        for (int i = 0; i < stars.Count; i++)
        {
            stars[i].spriteName = "icon-stars-e";
        }
    }
}
