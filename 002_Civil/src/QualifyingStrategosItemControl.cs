/*
 * One tile in a scrolling list of generals. OnSetItemData stores the StrategosItemVO, fills the
 * name, icon and power, and restores the selection mark when the tile's index matches the static
 * SelectedIndex. Clicking the background or icon frame makes this tile the static SelectedItem,
 * shrinks and unmarks the previous one, and scales this one to full size. Because SelectedItem and
 * SelectedIndex are static, all tiles of this type share one selection, which survives tiles being
 * reused for other rows.
 */
using UnityEngine;
using Civil.Data.Scene;
using Civil.Data.Strategos;


/// <summary>
/// 征集武将界面的条目
/// </summary>
public class QualifyingStrategosItemControl : BaseCustomItem
{


    /// <summary>
    ///  头像
    /// </summary>
    private UISprite icon;
    /// <summary>
    /// 头像背景
    /// </summary>
    private UISprite iconBg;

   /// <summary>
   /// Index of the selected row, shared by all tiles; -1 means no row is selected. It lets a reused
   /// tile show the mark again when it receives that row's data.
   /// </summary>
   public static int SelectedIndex = -1;
    /// <summary>
    /// 选中标志
    /// </summary>
    private UISprite selected;


    /// <summary>
    ///  背景
    /// </summary>
    private UISprite backGround;
    /// <summary>
    ///  背景
    /// </summary>
    private UISprite backGround1;
    /// <summary>
    ///  武将名字
    /// </summary>
    private UILabel nameLabel;
    
    /// <summary>
    ///  武将战力
    /// </summary>
    private UILabel labelFight;

    /// <summary>
    ///  武将进度条
    /// </summary>
    private GameObject progressBar;
    /// <summary>
    /// 武将进度条
    /// </summary>
    private UISlider strategosProgress;
    /// <summary>
    /// 武将信息
    /// </summary>
    public StrategosItemVO Strategosvo
    {
        get { return strategosvo; }
    }
    /// <summary>
    /// 武将信息
    /// </summary>
    private StrategosItemVO strategosvo;

    /// <summary>
    /// 选择条目
    /// </summary>
    public static QualifyingStrategosItemControl SelectedItem;

    /// <summary>
    /// Scale a tile tweens to when it loses selection: 90% of normal size.
    /// </summary>
    private Vector3 donwVector3 = Vector3.one * 0.9f;

    /// <summary>
    /// Dimmed tint halfway between white and grey, applied to unselected generals whose HasNow is
    /// true.
    /// </summary>
    private Color colorVector4 = Color.Lerp(Color.white, Color.grey, 0.5f);

    protected override void Awake()
    {
        base.Awake();
        icon = transform.FindChild("Sprite/IconSprite").GetComponent<UISprite>();
        iconBg = transform.FindChild("Sprite").GetComponent<UISprite>();
        selected = transform.FindChild("SelectedSprite").GetComponent<UISprite>();
        nameLabel = transform.FindChild("NameLabel").GetComponent<UILabel>();
        labelFight = transform.FindChild("Label_Fight").GetComponent<UILabel>();
        progressBar = transform.FindChild("Progress Bar").gameObject;
        progressBar.SetActive(false);
       
        backGround = transform.FindChild("Background1").GetComponent<UISprite>();
        backGround1 = transform.FindChild("Background1/Background1").GetComponent<UISprite>();
        strategosProgress = transform.FindChild("Progress Bar").GetComponent<UISlider>();
        // At this point strategosvo is still null, so only the selection mark is hidden.
        UnSelected();
        strategosProgress.gameObject.SetActive(false);
        UIEventListener.Get(backGround.gameObject).onClick = OnSelected;
        UIEventListener.Get(iconBg.gameObject).onClick = OnSelected;     
    }


    public void OnSelected(GameObject go)
    {
 
        // Clicks on a tile without data are ignored.
        if (strategosvo != null)
        {
            if (SelectedItem != null)
            {
                // The previous tile tweens to 0.9 scale over 0.2 seconds before this tile becomes
                // the selected one.
                TweenScale.Begin(SelectedItem.gameObject, 0.2f, donwVector3);
                SelectedItem.UnSelected();
            }

            SelectedItem = this;
           
           SelectedIndex = itemIndex;
            TweenScale.Begin(gameObject, 0.2f, Vector3.one);            
           selected.gameObject.SetActive(true);


        }
        
    }
    public void UnSelected()
    {
        if (selected == null)
            return;
        UpdateSelecteItem(false);
        selected.gameObject.SetActive(false);
    }

    private void UpdateSelecteItem(bool isSelected)
    {
        // Colors change only for generals whose HasNow is true; other tiles keep their current
        // tint.
        if (strategosvo == null || !strategosvo.HasNow)
            return;

        icon.color = isSelected ? Color.white : colorVector4;
        nameLabel.color = isSelected ? Color.white : colorVector4;
        backGround.color = isSelected ? Color.white : colorVector4;
        backGround1.color = isSelected ? Color.white : colorVector4;
        iconBg.color = isSelected ? Color.white : colorVector4;
    }

    /// <summary>
    /// 渲染列表数据
    /// </summary>
    /// <param name="obj"></param>
    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        strategosvo = obj as StrategosItemVO;
        if (strategosvo == null)
            return;

        // A matching index re-marks the tile and makes it SelectedItem, so scrolling back to the
        // selected row keeps the mark.
        if (SelectedIndex == index)
        {
            SelectedItem = this;
           
            selected.gameObject.SetActive(true);
        }
        else
        {
            UnSelected();
        }
        nameLabel.text = strategosvo.BaseData.Name;
        icon.spriteName = strategosvo.BaseData.Id.ToString();
        // Concatenating with string.Empty turns the Sword value into text.
        labelFight.text = string.Empty + strategosvo.Sword;       
    }
}
