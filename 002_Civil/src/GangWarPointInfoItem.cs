using UnityEngine;

public class GangWarPointInfoItem : BaseItem
{
    UILabel gonghuimingzi;
    UILabel gonghuizhanyou;

    void Awake()
    {
        gonghuimingzi = transform.Find("Label_GHMZ").GetComponent<UILabel>();
        gonghuizhanyou = transform.Find("Label_HZ").GetComponent<UILabel>();
    }

    public override void SetData(object data)
    {
        base.SetData(data);
        listProgress progress = data as listProgress;
        if (progress == null)
            return;
        gonghuimingzi.text = progress.gangName;
        gonghuizhanyou.text = progress.progress.ToString();
    }
}
