/*
 * Shows a quick-chat popup. Awake caches the mask, the item template and the list from fixed child
 * paths. ShowQuickItems then loads the "fast_chat" table, keeps the qualifying rows and hands them
 * to the list, which calls InitFun once per row. Clicking the mask or calling Close hides the
 * panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///  说明：快速聊天-弹出界面
/// </summary>
public class ChatQuickSelectPanel : MonoBehaviour
{
    private UIWidget mask;
    private CustomItemList customItemList;
    private GameObject itemPrefab;
    void Awake()
    {
        mask = transform.FindChild("mask").gameObject.GetComponent<UIWidget>();

        itemPrefab = transform.FindChild("bg/scrollView/quickChatItem").gameObject;
        customItemList = transform.FindChild("bg/scrollView").GetComponent<CustomItemList>();
        UIEventListener.Get(mask.gameObject).onClick = OnMaskClick;
    }

    public void ShowQuickItems()
    {
        List<object> datas = new List<object>();
        System.Object tempData = DATA.GetItemsByFilename("fast_chat");
        // The cast throws if the table is not a Dictionary<int, object>.
        Dictionary<int, object> allDic = (Dictionary<int, System.Object>)tempData;
        var enumerator = allDic.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Fast_chatData item = (Fast_chatData)enumerator.Current.Value;
            // Only rows with id 100 or less are listed; id 101 is skipped.
            if (item.id <= 100)
            {
                datas.Add(item);
            }
        }
        customItemList.SetItemData(datas, itemPrefab, InitFun);
    }
    void InitFun(GameObject obj,object data)
    {
        var type = (Fast_chatData)data;
        // AddMissingComponent reuses an existing component, so a reused item gets no duplicate.
        ChatQuickSelectItem item = obj.AddMissingComponent<ChatQuickSelectItem>();
        item.SetData(gameObject, type);
    }
    private void OnMaskClick(GameObject obj)
    {
        gameObject.SetActive(false);
    }

    public void Close()
    {
        this.gameObject.SetActive(false);
    }
}
