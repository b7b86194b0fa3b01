/*
 * Renders a result row from a string array: the first element as the caption and the second as its
 * value.
 */
using UnityEngine;

public class UIGangWarResultItem : UIItemRenderer
{
    //显示
    private UILabel lblShow;
    //具体信息
    private UILabel lblNum;

    protected override void Start()
    {
        lblShow = transform.FindChild("LabelShow").GetComponent<UILabel>();
        lblNum = transform.FindChild("LabelNum").GetComponent<UILabel>();
        base.Start();
    }

    protected override void CommitData()
    {
        if (mData == null) return;
        string[] results = mData as string[];
        // Arrays with fewer than two entries leave the labels as they were.
        if (results.Length < 2)return;
        lblShow.text = results[0];
        lblNum.text = results[1];
    }
}
