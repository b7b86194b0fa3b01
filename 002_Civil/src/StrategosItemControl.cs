/*
 * Drives one cell of a strategos list, showing the portrait, the star count or item progress, a
 * selection highlight and a notice icon. All cells share one selection through the static
 * SelectedItem and SelectedIndex. Clicking a cell unhighlights the previous one and broadcasts the
 * SELECTED event. Because the list binds data by index through OnSetItemData, the highlight is
 * restored by matching SelectedIndex rather than by instance. The notice icon comes from five
 * flags and is recomputed on each bind until the user clicks the cell; the strategosPanelClose
 * message clears that click state.
 */
using System.Collections.Generic;
using UnityEngine;
using Civil.Data;

public class StrategosItemControl : BaseCustomItem
{
    /// <summary>
    /// Notice flags; SetTipIcon shows the icon when any of them is true.
    /// </summary>
    private bool isAdd = false;
    private bool isEquip = false;
    private bool isLevel = false;
    private bool isSkill = false;
    private bool isStrar = false;
    /// <summary>
    /// Set by a real click and cleared on strategosPanelClose. While it is true, OnSetItemData
    /// skips recomputing the notice flags.
    /// </summary>
    protected bool isClick = false;
    private UISprite icon;
    protected UISprite selected;
    private UISprite background;
    /// <summary>
    /// Shared by all cells: the cell currently highlighted and its list index, with -1 when nothing
    /// has been selected.
    /// </summary>
    public static StrategosItemControl SelectedItem;
    public static int SelectedIndex = -1;
    public Civil.Data.Strategos.StrategosItemVO Strategosvo
    {
        get
        {
            return this.strategosvo;
        }
    }
    protected Civil.Data.Strategos.StrategosItemVO strategosvo;
    private List<UISprite> stars = new List<UISprite>();
    private UISprite iconBg;
    private UISprite spriteIcon;
    private UILabel lblNum;
    protected GameObject spriteTipIcon;
    private GameObject starContaner;
    
    /// <summary>
    /// Scale used for both resting and selected cells, since it equals Vector3.one.
    /// </summary>
    protected Vector3 donwVector3 = Vector3.one;

    protected override void Awake()
    {
        base.Awake();
        this.icon = this.transform.FindChild("IconSprite").GetComponent<UISprite>();
        this.iconBg = this.transform.FindChild("Sprite").GetComponent<UISprite>();
        this.selected = this.transform.FindChild("SelectedSprite").GetComponent<UISprite>();
        this.background = this.transform.FindChild("Background1").GetComponent<UISprite>();
        this.spriteTipIcon = this.transform.FindChild("Sprite_TipIcon").gameObject;
        this.spriteTipIcon.SetActive(false);

        // Exactly five star sprites are looked up, and OnSetItemData indexes them by star count.
        for (int i = 0; i < 5; i++)
        {
            UISprite star = this.transform.FindChild("Container/Container/Sprite_Star" + i).GetComponent<UISprite>();
            this.stars.Add(star);
        }
        this.starContaner = this.transform.FindChild("Container/Container").gameObject;
        this.starContaner.SetActive(false);
        this.spriteIcon = this.transform.FindChild("Container/Sprite_Icon").GetComponent<UISprite>();
        this.spriteIcon.gameObject.SetActive(false);
        this.lblNum = this.transform.FindChild("Container/Label_Num").GetComponent<UILabel>();
        this.lblNum.gameObject.SetActive(false);
        // Starts unhighlighted; OnSetItemData restores the highlight when this cell's index
        // matches SelectedIndex.
        this.UnSelected();
        UIEventListener.Get(background.gameObject).onClick += OnSelected;
        UIEventListener.Get(iconBg.gameObject).onClick += OnSelected;
        TweenScale.Begin(this.gameObject, 0.2f, donwVector3);

        Messenger.AddListener("strategosPanelClose", OnCloseHandler);
    }
    
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Messenger.RemoveListener("strategosPanelClose", OnCloseHandler);
    }

    protected void OnCloseHandler()
    {
        this.isClick = false;
    }
    
    /// <summary>
    /// On press the cell scales to one. On release it scales to donwVector3 unless this cell holds
    /// the shared selected index.
    /// </summary>
    private void OnPressItem(GameObject go, bool state)
    {
        if (!state)
        {
            if (SelectedIndex != this.itemIndex)
            {
                TweenScale.Begin(this.gameObject, 0.2f, donwVector3);
            }
        }
        else//按下才触发动画
        {
            TweenScale.Begin(this.gameObject, 0.2f, Vector3.one);

        }
    }

    /// <summary>
    /// A non-null go marks a user click: the notice icon and the data's IsTipShow are cleared and
    /// isClick is set. A null go selects the cell without touching the notice.
    /// </summary>
    public void OnSelected(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        if (strategosvo != null)
        {
            if (go != null)
            {
                this.spriteTipIcon.SetActive(false);
                strategosvo.IsTipShow = false;
                this.isClick = true;
            }
            // The previous cell is scaled and unhighlighted before this one takes the shared
            // selection, so it does not keep its highlight.
            if (SelectedItem != null)
            {
                TweenScale.Begin(SelectedItem.gameObject, 0.2f, this.donwVector3);
                SelectedItem.UnSelected();
            }
            SelectedItem = this;
            SelectedIndex = this.itemIndex;
            TweenScale.Begin(this.gameObject, 0.2f, Vector3.one);
            this.selected.gameObject.SetActive(true);
            this.iconBg.gameObject.SetActive(false);
            Messenger.Broadcast(StrategosModuleEvent.SELECTED.ToString());
        }        
    }

    public void UnSelected()
    {
        if (this.selected == null)
        {
            return;
        }
        this.selected.gameObject.SetActive(false);
        this.iconBg.gameObject.SetActive(true);
    }

    /// <summary>
    /// Called when the list binds data to this cell at the given index. If the object is null or
    /// not a strategos, only the notice icon is hidden and the other visuals stay as they were.
    /// </summary>
    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        this.strategosvo = obj as Civil.Data.Strategos.StrategosItemVO;
        this.spriteTipIcon.SetActive(false);
        if (this.strategosvo == null)
        {
            return;
        }
        // Cells are reused for different indexes, so the highlight follows SelectedIndex, and this
        // cell becomes SelectedItem when it now shows that index.
        if (StrategosItemControl.SelectedIndex == index)
        {
            SelectedItem = this;
            this.selected.transform.localScale = Vector3.one;
            this.selected.gameObject.SetActive(true);
            this.iconBg.gameObject.SetActive(false);
        }
        else 
        {
            UnSelected();
        }
       
        this.icon.spriteName = this.strategosvo.BaseData.Id.ToString();
        // Stars are cleared first so a reused cell does not keep stars from its previous data.
        this.ResetStar();
        if (this.strategosvo.HasNow)
        {
            // Owned strategos light their first StrategosStar stars. The loop indexes the
            // five-star list directly, so the value is expected to lie between 0 and 5.
            for (int i = 0; i < this.strategosvo.StrategosStar; i++)
            {
                UISprite star = this.stars[i];
                star.spriteName = "icon-stars-d";
            }
        }
        else
        {
            // Unowned strategos show the owned item count over the required count, green when
            // there are enough and red otherwise, e.g. 12/10 green, 3/10 red.
            int num = GlobalData.ItemDataMng.GetItemNumByModelId(this.strategosvo.StrategosItemId);
            if (num >= this.strategosvo.StrategosItemNeedNum)
            {
                this.lblNum.text = "[47d44a]" + num + "[-]/" + this.strategosvo.StrategosItemNeedNum;
            }
            else
            {
                this.lblNum.text = "[f2100a]" + num + "[-]/" + this.strategosvo.StrategosItemNeedNum;
            }
        }
        this.UpdateItemIcon();
        if (!this.isClick)
        {
            this.SetEquipTip();
            this.SetlvTip();
        }
        // When the shown data is not the player's own, the notice icon is hidden whatever the
        // flags say.
        if (!GlobalData.Strategosvo.IsMine)
        {
            this.spriteTipIcon.SetActive(false);
        }
    }

    private void UpdateItemIcon()
    {
        bool has = this.strategosvo.HasNow;
        this.icon.color = has ? Color.white : Color.black;
        this.background.color = has ? Color.white : Color.black;
        this.spriteIcon.color = has ? Color.white : Color.black;
        this.starContaner.SetActive(has);
        this.lblNum.gameObject.SetActive(!has);
        this.spriteIcon.gameObject.SetActive(!has);
    }

    /// <summary>
    /// isLevel is reset so a stale level flag does not survive. SetTipIcon runs after each flag
    /// update, and its last call leaves the icon on when any flag is set.
    /// </summary>
    private void SetEquipTip()
    {
        this.isLevel = false;
        bool equipFlag = GlobalData.Strategosvo.isTipShow(strategosvo.StrategosId);
        this.isEquip = equipFlag;
        this.SetTipIcon();
        // isAdd and isStrar both come from IsStrategosItemNeed called with the same data.
        equipFlag = GlobalData.Strategosvo.IsStrategosItemNeed(strategosvo);
        this.isAdd = equipFlag;
        this.SetTipIcon();
        equipFlag = GlobalData.Strategosvo.IsStrategosItemNeed(this.strategosvo);
        this.isStrar = equipFlag;
        this.SetTipIcon();
        this.SkillLvTip();
        // The level flag is considered only when the GeneralLevelup feature is open and the
        // strategos is owned; otherwise it stays false from the reset above.
        if (GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralLevelup) && this.strategosvo.HasNow)
        {
            equipFlag = GlobalData.Strategosvo.IsShoStrategosLv(this.strategosvo.StrategosId);
            this.isLevel = equipFlag;
            this.SetTipIcon();
        }
    }

    /// <summary>
    /// isSkill becomes true when any skill hole of the owned strategos reports isUpLevel. With the
    /// GeneralSkill feature closed it is set false, and the icon is not updated here.
    /// </summary>
    private void SkillLvTip()
    {
        this.isSkill = false;
        if (!GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralSkill))
        {
            return;
        }
        // The entry is looked up again by its base id through GlobalData rather than using the
        // cell's own data.
        Civil.Data.Strategos.StrategosItemVO strategosItemVO = GlobalData.Strategosvo.GetStrategosById(this.strategosvo.BaseData.Id);
        if (!strategosItemVO.HasNow)
        {
            this.isSkill = false;
        }
        else
        {
            List<object> skillList = strategosItemVO.GetSkillList();
            for (int i = 0; i < skillList.Count; i++)
            {
                Civil.Data.Strategos.StrategosSkillHoleVO strategosSkillHoleVO = skillList[i] as Civil.Data.Strategos.StrategosSkillHoleVO;
                if (strategosSkillHoleVO.isUpLevel && !this.isSkill)
                {
                    this.isSkill = strategosSkillHoleVO.isUpLevel;
                }
            }
        }
        this.SetTipIcon();
    }

    /// <summary>
    /// Re-applies the notice icon from the current flags when level-up is open and the strategos is
    /// owned; the flags themselves are not changed here.
    /// </summary>
    private void SetlvTip()
    {
        if (GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralLevelup) && this.strategosvo.HasNow)
        {
            bool levelFlag = GlobalData.Strategosvo.IsShoStrategosLv(this.strategosvo.StrategosId);
            this.SetTipIcon();
        }
    }

    private void SetTipIcon()
    {
        if (this.isEquip || this.isLevel || this.isSkill || this.isStrar || this.isAdd)
        {
            this.spriteTipIcon.SetActive(true);
        }
        else
        {
            this.spriteTipIcon.SetActive(false);
        }
    }

    /// <summary>
    /// Sets every star to the empty sprite so OnSetItemData can light only as many as the current
    /// data needs.
    /// </summary>
    private void ResetStar()
    {
        for (int i = 0; i < this.stars.Count; i++)
        {
            this.stars[i].spriteName = "icon-stars-e";
        }
    }
}
