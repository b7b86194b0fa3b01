/*
 * Plays the sweep reward popup. ShowSweepAward stores an optional callback, clears earlier reward
 * icons and starts the ShowAwardItem coroutine on the totals in
 * GlobalData.CitySystemVo.TotalSweepVo. The coroutine sizes the background and positions the
 * container, then creates one icon per reward with a positive amount through CreateItem, placing
 * them in rows of seven. Each icon gets a short scale pop in turn; then all icons slide toward a
 * fixed bag position, the panel hides, and the stored callback runs.
 */
using UnityEngine;using System;using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class TipsAwardPanelControl : MonoBehaviour {

    private Transform myTrans;

    private Transform container;

    private GameObject awardGameObject;

    /// <summary>
    /// Base time unit in seconds. Each icon scales up and back over 0.3 of it and takes one full
    /// unit in total. The pause before the fly-out and the pause after it each last two units.
    /// </summary>
    private float detalTime = 0.1f;
  
    private Vector3 scaleVector3 = Vector3.one * 1.3f;

    /// <summary>
    /// Icons per row, used both for the grid in CreateItem and for sizing the background.
    /// </summary>
    private int lineNum = 7;

    /// <summary>
    /// Distance the container moves left for each icon in the first row and up for each full row.
    /// </summary>
    private int containerOffset = 60;

    private Vector3 containerOffsetVector ;

    private Vector3 containerOffsetVectorY;

    private List<CitySweepAwardControl> controls;

    /// <summary>
    /// Fly-out target in the panel's local space; the container position is subtracted when it is
    /// used because the icons move in container space.
    /// </summary>
    private Vector3 bagVector3 = new Vector3(600, -300);

    private Action callBack;

    private UISprite bg;

    private int bgHeight;

    void Awake()
    {
        myTrans = transform;
        container = myTrans.FindChild("Container");
        bg = myTrans.FindChild("Bg").GetComponent<UISprite>();
        awardGameObject = myTrans.FindChild("SweepAward").gameObject;
        containerOffsetVector = new Vector3(-containerOffset, 0, 0);
        containerOffsetVectorY = new Vector3(0, containerOffset, 0);
        controls = new  List<CitySweepAwardControl>();
        // The prefab height is stored once, so each show grows the background from this base and
        // not from a height enlarged by an earlier show.
        bgHeight = bg.height;
    }

    /// <summary>
    /// 显示扫荡奖励
    /// </summary>
    public void ShowSweepAward()
    {
        ShowSweepAward(null);
    }

    public void ShowSweepAward(Action callAction)
    {
        callBack = callAction;
        this.gameObject.SetActive(true);
        // Child 0 is removed once for each original child; DestroyImmediate removes it at once, so
        // the next child moves to index 0 and all children end up removed.
        for (var i = container.childCount; i > 0; i--)
        {
            DestroyImmediate(container.GetChild(0).gameObject);
        }
        StartCoroutine(ShowAwardItem(GlobalData.CitySystemVo.TotalSweepVo));
    }

    IEnumerator ShowAwardItem(CitySystemSweepVo sweepVo)
    {
        var index = 0;
        // Icon order follows the order in which the dictionary's values are listed.
        var list_goods = sweepVo.TotalGoodItemVos.Values.ToList();
        int count = list_goods.Count;
        for (int i = 0; i < count; i++)
        {
            SweepGoodItemVo good = list_goods[i];
            if (good.GoodNum > 0)
            {
                // These four ids are counted here once more, in addition to the count of all
                // entries added below.
                if (good.GoodModelId == 900101 || good.GoodModelId == 900108 || good.GoodModelId == 900107 || good.GoodModelId == 900103)
                {
                    index++;
                }
            }
        }

        index += sweepVo.TotalGoodItemVos.Count; 
        
        var t_index = index;
        // With index 10, t_line is 1, the background grows by 1*60*2 = 120, t_index becomes 7 and
        // the container moves to (-(7-1)*60, 60) = (-360, 60). With index 4 there is no growth and
        // the container moves to (-180, 0). With exactly 7, t_line is 1 but the background keeps
        // its base height.
        var t_line = index / lineNum;
        if (index > lineNum)
        {
            bg.height = t_line * containerOffset * 2 + bgHeight;
            t_index = lineNum;
        }
        container.localPosition = (t_index - 1) * containerOffsetVector + t_line * containerOffsetVectorY;
        // Counts the icons actually created; it is the grid index passed to CreateItem and the
        // limit of the fly-out loop.
        int  itemIndex = 0;

        controls.Clear();
        for (int i = 0; i < count; i++)
        {
            SweepGoodItemVo good = list_goods[i];
            if (good.GoodNum > 0)
            {
                // Four ids have their own display methods, and any other id is shown as a regular
                // item with its quality. Every branch uses the same pop timing.
                if (good.GoodModelId == 900101)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowDiamond(good.GoodNum);
                    controls.Add(awardControl);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime*0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if(good.GoodModelId == 900108)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowStrategosExp(good.GoodNum);
                    controls.Add(awardControl);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if(good.GoodModelId == 900107)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowGangCoin(good.GoodNum);
                    controls.Add(awardControl);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if (good.GoodModelId == 900103)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowDebris(good.GoodNum);
                    controls.Add(awardControl);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else
                {
                    var control = CreateItem(itemIndex ++, container.gameObject);
                    control.ShowItem(good.GoodModelId, good.GoodNum, good.GoodQuality);
                    controls.Add(control);
                    LeanTween.scale(control.gameObject, scaleVector3, detalTime*0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime*0.7f);
                }
            }
        }

        yield return new WaitForSeconds(detalTime * 2);
        for (int i = 0; i < itemIndex; i++)
        {
            // Subtracting the container offset makes each icon end at bagVector3 relative to the
            // panel, wherever the container was placed.
            LeanTween.moveLocal(controls[i].gameObject, bagVector3 - container.localPosition, detalTime);
        }
        yield return new WaitForSeconds(detalTime * 2);
        // The panel is hidden before the callback runs, so a callback that shows this panel again
        // is not hidden afterwards.
        this.gameObject.SetActive(false);
        if (callBack != null)
        {
            callBack();
        }
    }

    /// <summary>
    /// Copies the hidden SweepAward template under go, adds a new CitySweepAwardControl and places
    /// the copy on a spacex grid. For i = 9 with seven per row, the column is 9 % 7 = 2 and the row
    /// is 1, which gives (240, -120).
    /// </summary>
    private CitySweepAwardControl CreateItem(int i, GameObject go ,int spacex = 120)
    {
        var item = NGUITools.AddChild(go,awardGameObject);
        var control = item.AddComponent<CitySweepAwardControl>();
        item.SetActive(true);
        item.transform.localPosition = new Vector3(spacex * (i % lineNum), -spacex * Mathf.FloorToInt(i * 1f / lineNum));
        item.transform.parent = go.transform;
        return control;
    }
}
