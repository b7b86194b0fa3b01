/*
 * Dialog that shows one item, how many the player owns, and the rows of places where more can be
 * obtained. SetFuWenItemId serves stone items and shows an owned-count label; ShowPanel serves
 * other items and shows a progress bar when given a "current/max" string. Both end in
 * UpdateOutput, which fetches the item's goto data, resizes the pool of OutputGoToItem rows to one
 * per goto type, fills each row and repositions the grid. Initialize must have cached the widgets
 * before either entry point is used.
 */
using Civil.CommonItem;
using UnityEngine;
using System.Collections.Generic;
using Civil.Data;
public class OutputGotoPanel : JallavanDialogBase
{
    private UISprite sprite_icon;
    private UISprite sprite_icon2;
    private UISprite sprite_Quality;
    private UILabel label_num;
    private UILabel label_curNum;
    private UILabel label_name;
    private UILabel label_tips;
    private UIPanel panel_output;
    private UIScrollView sv_output;
    private UIGrid grid_output;
    private UISlider progress_bar;

    private GameObject itemBox;

    /// <summary>
    /// One row per goto type, in the order returned by GetGoToType; rows are reused between calls.
    /// </summary>
    private List<OutputGoToItem> list_item = new List<OutputGoToItem>();

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        // A common item widget is placed at (-210, 198); the icon, stone overlay and quality frame
        // sprites are its children.
        itemBox = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(-210, 198));
        sprite_icon = itemBox.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
        sprite_icon2 = itemBox.transform.FindChild("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        sprite_Quality = itemBox.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
        progress_bar = Find("Temp_ProgressBar") as UISlider;
        label_num = Find("Label_Num") as UILabel;
        label_curNum = Find("Label_CurNum") as UILabel;
        label_name = Find("Label_Name") as UILabel;
        label_tips = Find("Label_Tips") as UILabel;
        panel_output = Find("Panel_Output") as UIPanel;
        sv_output = panel_output.transform.GetComponent<UIScrollView>();

        grid_output = Find("Panel_Output_Grid") as UIGrid;
        label_tips.text = LS.Str("file_cs_OutputGoToModule_0");

        UILabel Label_Title = Find("Label_Title") as UILabel;
        Label_Title.text = LS.StrWithCharp("outputgoto_chanchuxiangqing");//产出物详情
    }


    /// <summary>
    /// Name and background come from the stone table and quality from the item table, both keyed by
    /// the same itemId. The owned count is passed on without a slash, so UpdateOutput writes it to
    /// the current-count label.
    /// </summary>
    public void SetFuWenItemId(int itemId)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        NGUITools.SetActive(this.label_curNum.gameObject, true);
        NGUITools.SetActive(this.progress_bar.gameObject, false);

        Law_stone_attrData fuWeninitItemData = GlobalData.StoneDataMng.GetData(itemId);
        ItemVo fuWenItemData = GlobalData.ItemDataMng.GetItemData(itemId);

        label_name.text = fuWeninitItemData.name;
        int quality = fuWenItemData.quality;
        string spriteName_Quality = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)quality, 13);
        this.sprite_Quality.spriteName = spriteName_Quality;

        //icon背景及边框更换
        string remark = string.Empty;
        string _spriteName = StoneMatrixBagItem.BgSprite(fuWeninitItemData.level, (int)fuWeninitItemData.runeType, out remark);
        SpriteProxy.SetSpriteProxy(this.sprite_icon, 4);
        this.sprite_icon.spriteName = _spriteName;

        // Split always returns at least one element, so attrs[0] exists even when the attributes
        // contain no underscore.
        string[] attrs = fuWeninitItemData.attributes.Split('_');
        string _attr = attrs[0];
        //属性方面
        NGUITools.SetActive(this.sprite_icon2.gameObject, true);
        this.sprite_icon2.spriteName = StoneMatrixBagItem.RemarkSprite(remark, _attr);

        int counts = GlobalData.ItemDataMng.GetItemNumByModelId(itemId);
        UpdateOutput(itemId, counts.ToString());
    }

    /// <summary>
    /// itemId must be a boxed int, because the unboxing cast throws otherwise. current may be any
    /// object; its ToString is what decides between progress bar and count text in UpdateOutput.
    /// </summary>
    public void ShowPanel(object itemId, object current)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        NGUITools.SetActive(this.sprite_icon2.gameObject, false);
        NGUITools.SetActive(this.label_curNum.gameObject, false);
        NGUITools.SetActive(this.progress_bar.gameObject, true);
        UpdateOutputItem((int)itemId);
        UpdateOutput((int)itemId, current.ToString());

    }

    private void UpdateOutputItem(int itemId)
    {
        sprite_icon.spriteName = itemId.ToString();
        ItemVo tempItem = GlobalData.ItemDataMng.GetItemData(itemId);
        sprite_Quality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)tempItem.quality, tempItem.type);
        
        SpriteProxy.SetSpriteProxy(this.sprite_icon, tempItem.atlasType);
        label_name.text = Util.Instance.GetColorByQuality(tempItem.name, (byte)tempItem.quality);
    }

    /// <summary>
    /// A string containing "/" is parsed as current/max for the bar, for example "3/10" gives 3f /
    /// 10 = 0.3. Any other string is shown after the localized owned prefix. label_num always
    /// receives the raw string.
    /// </summary>
    private void UpdateOutput(int itemId, string content)
    {
        label_num.text = content;
        if (content.Contains("/"))
        {
            string[] curAndMaxNum = content.Split('/');
            int curNum = int.Parse(curAndMaxNum[0]);
            int maxNum = int.Parse(curAndMaxNum[1]);
            progress_bar.value = (curNum * 1f) / maxNum;
        }
        else
        {
            label_curNum.text = LS.Str("common_DangQianYongYou")+ content;
        }
        sv_output.ResetPosition();
        OutputGoToVo outputGotoVo = GlobalData.OutputGoToMng.GetDataByItemId(itemId);
        // Without goto data the list is empty, so all rows are destroyed and the tips label is
        // shown instead.
        List<OutputGoToType> listType = outputGotoVo == null ? new List<OutputGoToType>() : outputGotoVo.GetGoToType();
        label_tips.gameObject.SetActive(outputGotoVo == null);

        // UpdateListItem must run first so list_item.Count equals listType.Count, which
        // SetListItemData relies on when it indexes listType. When vo is null the list is empty,
        // so vo is never dereferenced.
        UpdateListItem(listType);
        SetListItemData(listType, outputGotoVo);
        grid_output.Reposition();
    }

    /// <summary>
    /// Non-crusade types pass the full list and let the row cap it at three. For the crusade type a
    /// window of three is chosen: the first three entries fill it, each later open fort shifts it
    /// left, and the first closed entry that follows an open last entry is shifted in and ends the
    /// scan. Example A, B, C, D open and E closed: [A,B,C], then [B,C,D], then [C,D,E] and stop.
    /// </summary>
    private void SetListItemData(List<OutputGoToType> listType, OutputGoToVo vo)
    {
        for (int i = 0, imax = list_item.Count; i < imax; i++)
        {
            if (listType[i].Equals(OutputGoToType.CRUCIATA) == false)
            {
                list_item[i].UpdateInfo(vo.GetGoToTypeList(listType[i]));
            }
            else
            {
                List<Output_gotoData> lists = vo.GetGoToTypeList(listType[i]);
                List<Output_gotoData> gotodata = new List<Output_gotoData>();
                for (int j = 0, jmax = lists.Count; j < jmax; j++)
                {
                    // Computed for every entry, but only read once the window already holds three
                    // entries.
                    bool isfirstOpen = (GlobalData.CruciataVO.GetFrotById(lists[j].target_id).state != FortState.closed);
                    if (gotodata.Count < 3)
                    {
                        gotodata.Add(lists[j]);
                    }
                    else
                    {
                        if (isfirstOpen)
                        {
                            gotodata[0] = gotodata[1];
                            gotodata[1] = gotodata[2];
                            gotodata[2] = lists[j];
                        }
                        else
                        {
                            // A closed entry is only kept when the newest kept entry is open, so
                            // at most one closed fort follows the open ones.
                            FortData commprefortData = GlobalData.CruciataVO.GetFrotById(gotodata[gotodata.Count - 1].target_id);
                            if (commprefortData.state != FortState.closed)
                            {
                                gotodata[0] = gotodata[1];
                                gotodata[1] = gotodata[2];
                                gotodata[2] = lists[j];
                                break;
                            }
                        }
                    }
                }
                list_item[i].UpdateInfo(gotodata);
            }
        }
    }

    /// <summary>
    /// Same grow and shrink pattern as the place pool in OutputGoToItem. The object is activated
    /// before AddComponent, so Unity runs the new row's Awake at once and its children are cached
    /// before UpdateInfo is called.
    /// </summary>
    private void UpdateListItem(List<OutputGoToType> listType)
    {
        int oldNum = list_item.Count;
        int currentNum = listType.Count;

        if (currentNum > oldNum)
        {
            GameObject newItemGo = null;
            OutputGoToItem outputGoToItem = null;
            for (int i = oldNum; i < currentNum; i++)
            {
                newItemGo = ResourceLoader.Instantiate("UI/OutputGoto/OutputGotoContainerItem", grid_output.gameObject);
                NGUITools.SetActive(newItemGo, true);
                newItemGo.name = i.ToString();

                outputGoToItem = newItemGo.AddComponent<OutputGoToItem>();
                list_item.Add(outputGoToItem);
            }
        }
        else
        {
            for (int i = currentNum; i < oldNum; i++)
            {
                Destroy(list_item[i].gameObject);
            }
            list_item.RemoveRange(currentNum, oldNum - currentNum);
        }
    }

}
