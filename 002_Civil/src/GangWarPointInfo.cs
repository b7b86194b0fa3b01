using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GangWarPointInfo : MonoBehaviour
{
    UILabel otherTitle;
    UILabel gonghuierzi;
    UILabel zhenyoudusanzi;
    CustomItemList itemList;
    GameObject infoMask;
    GameObject prefItem;
    bool init = false;

    void Awake()
    {
        Init();
    }

    void Init()
    {
        if (init) return;
        otherTitle = transform.Find("Left/LocalLabel_QB").GetComponent<UILabel>();
        itemList = transform.Find("Left/ScrollView").GetComponent<CustomItemList>();
        gonghuierzi = transform.Find("Left/LocalLabel_gonghui").GetComponent<UILabel>();
        zhenyoudusanzi = transform.Find("Left/LocalLabel_zhanyoudu").GetComponent<UILabel>();
        prefItem = transform.Find("Left/InfoMembers").gameObject;
        prefItem.SetActive(false);
        infoMask = transform.Find("Mask").gameObject;
        UIEventListener.Get(infoMask).onClick = OnInfoMaskClick;
        otherTitle.text = LS.Str("gang_war_DFZYD");
        gonghuierzi.text = LS.Str("gang_gonghui");
        zhenyoudusanzi.text = LS.Str("gang_zhanyoudu");
    }

    void OnInfoMaskClick(GameObject obj)
    {
        gameObject.SetActive(false);
    }

    public void ProgressDeal(List<listProgress> progressList)
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        Init();
        int max = GlobalData.CommonValue.GetInt(2062002);

        List<listProgress> newProgressList = progressList.OrderByDescending(x => x.progress).ToList();
        if (newProgressList.Count > max)
        {
            newProgressList.RemoveRange(max, newProgressList.Count - max);
        }

        List<object> datalist = CommonUtil.GetList(newProgressList);
        itemList.SetItemData(datalist, prefItem);
    }
}
