/*
 * Dialog that lists the collected dungeons. Show asks FuBenCollectModel for data, and when the
 * OnSetFuBenCollectData message arrives, SetFuBenData clears the old rows and starts GetFuBenObj
 * to lay out one cloned item per entry in FuBenCollectManager.FuBenDataList. The listener is added
 * in Initialize and removed in Dispose, so the two must stay paired.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class FuBenCollectPanel : JallavanDialogBase {
    private UISprite backBtn;
    private GameObject[] items;
    private GameObject itemPrefab;
    private GameObject itemParent;
    private List<GameObject> fubenObjList;
    private List<FuBenSingleItem> fuBenList;
    /// <summary>
    /// Local position of the first item; later items are placed relative to it.
    /// </summary>
    private Vector3 transParent = new Vector3(-494, 156, 0);
    protected override void Initialize () {
        base.Initialize();
        backBtn = Find("backBtn") as UISprite;
	    itemPrefab = Find("Item") as GameObject;
        itemParent = Find("ItemList") as GameObject;
	    (Find("lblTitle") as UILabel).text =  LS.Str("yiji_taitou");
        UIEventListener.Get(backBtn.gameObject).onClick = OnClickClose;
        Messenger.AddListener(RelicEvent.OnSetFuBenCollectData.ToString(), SetFuBenData);
	}
    
    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(RelicEvent.OnSetFuBenCollectData.ToString(), SetFuBenData);
    }
    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_First_Window);
        FuBenCollectModel.Instance.CG_GET_FUBEN_INFO();
    }
    private void SetFuBenData()
    {
        // Data that arrives while the panel is hidden is ignored, and the next Show requests it
        // again.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        //destroy后生成新物体会导致物体数目为原有数目+新物体数目,需要卸载新物体
        if (fuBenList == null)
        {
            fubenObjList = new List<GameObject>();
            fuBenList = new List<FuBenSingleItem>();
        }
        else
        {
            for (int i = 0, listCount = fubenObjList.Count; i < listCount; i++)
            {
                DestroyImmediate(fubenObjList[i]);
            }
            fuBenList.Clear();
            fubenObjList.Clear();
        }
        StartCoroutine(GetFuBenObj());
    }
    private IEnumerator GetFuBenObj()
    {
        List<FuBenItem> fuBenData = GlobalData.FuBenCollectManager.FuBenDataList;
        int fuBenListcount = fuBenData.Count;
        for (int i = 0; i < fuBenListcount; i++)
        {
            GameObject temgo = NGUITools.AddChild(itemParent, itemPrefab);
            temgo.name = "FuBenId"+ fuBenData[i].fuBenId;
            temgo.SetActive(true);
            FuBenSingleItem fuBenItemObj = ScriptManager.Instance.WrapperScriptBehaviour<FuBenSingleItem>(temgo, string.Empty);
            fuBenItemObj.Initialize();
            fuBenItemObj.fuBenCollectPanel = this;
            fuBenItemObj.UpdateInfoData(fuBenData[i]);
            // Even indexes sit on the top row and odd ones 300 lower, each 150 further right.
            // Index 0 lands at (-494,156), 1 at (-344,-144) and 2 at (-194,156).
            if (i % 2 == 0)
            {
                temgo.transform.localPosition = new Vector3(transParent.x + i * 150, transParent.y, 0);
            }
            else
            {
                temgo.transform.localPosition = new Vector3(transParent.x + i * 150, transParent.y - 300, 0);
            }
            fuBenList.Add(fuBenItemObj);
            fubenObjList.Add(temgo);
        }
        // All rows are built in one frame; the single yield comes at the end.
        yield return null;
    }

    private void OnClickClose(GameObject go)
    {
        Close();
    }
}
