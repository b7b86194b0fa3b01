/*
 * Fills one tips row with line indx of the description list for group id data, taken from the
 * global card group dictionary; a missing id or index throws.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardGroupTipItem : MonoBehaviour
{
    UILabel label_content;

    private void Awake()
    {
        label_content = transform.Find("Label_Info").GetComponent<UILabel>();
    }

    public void SetTipsInfo(int data,int indx)
    {
        Dictionary<int, CardGroupStruct> allList = GlobalData.CardGroupDataMng.CardGroupDictionary;
        List<string> cop = allList[data].cardgroupDescription;
        label_content.text = cop[indx];
    }
    
}
