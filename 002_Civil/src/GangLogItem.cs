/*
 * Shows one gang log line: a formatted timestamp and the log text. The label resizes to fit the
 * text, and the collider height is set to match it. Its height property is the label height, which
 * the hall uses to stack the items.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// 创建帮会日志记录
/// </summary>
public class GangLogItem : MonoBehaviour
{
    UILabel labelTime;
    UILabel labelLog;

    BoxCollider boxColloderItem;

    Dictionary<string, string> LogParameterDic;

    public int height
    {
        get
        {
            return this.labelLog.height;
        }
    }
    /// <summary>
    /// Caches the labels, the collider and the empty dictionary in Awake, so SetData can run right
    /// after the item is cloned.
    /// </summary>
    void Awake() 
    {
        LogParameterDic = new Dictionary<string, string>();

        labelTime = transform.Find("LabelTime").GetComponent<UILabel>();
        labelLog = transform.Find("LabelContent").GetComponent<UILabel>();

        boxColloderItem = this.gameObject.GetComponent<BoxCollider>();
    }
    public void SetData(GangLogVo vo)
    {
        labelTime.text = TimeUtility.FormatDate(vo.recordTime);    //Time 时间戳
        labelLog.text = vo.logContent ;  //Log

        // Resizing the label to its content first makes both the collider height and the height
        // property match the text that is shown.
        labelLog.MakePixelPerfect();

        boxColloderItem.size = new Vector3(boxColloderItem.size.x, labelLog.height);
    }
}
