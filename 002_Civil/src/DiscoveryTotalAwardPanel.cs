/*
 * Plays the total-reward animation for discovery sweeps, then hides itself and runs an optional
 * callback. ShowSweepAward stores the callback, clears old cells and starts ShowAwardItem on
 * GlobalData.CityDiscoveryDataMng.TotalSweepVo. The coroutine sizes the background, offsets the
 * container, pops in one cell per good with a positive count, slides the cells toward a fixed
 * point and deactivates the panel. Enabling the panel runs OnEnable, which calls ShowSweepAward
 * itself, so the order of activation and callback assignment decides which callback the animation
 * ends with.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System;
using System.Collections.Generic;
public class DiscoveryTotalAwardPanel : JallavanDialogBase
{
    /// <summary>
    /// Cells per grid row, used for both sizing and placement.
    /// </summary>
    private int lineNum = 7;
    /// <summary>
    /// Half the 120 cell spacing. It is used to offset the container and to grow the background.
    /// </summary>
    private int containerOffset = 60;
    /// <summary>
    /// Background height from the layout, kept as the base that extra rows are added to.
    /// </summary>
    private int bgHeight;
    private UISprite bg;
    private Transform container;
    private GameObject awardGameObject;
    private Vector3 containerOffsetVector;
    private Vector3 containerOffsetVectorY;
    private float detalTime = 0.1f;
    /// <summary>
    /// Target of the closing slide, in the container's parent space.
    /// </summary>
    private Vector3 bagVector3 = new Vector3(600f, -300f);
    private Vector3 scaleVector3 = Vector3.one * 1.3f;


    private System.Action callBack;

    /// <summary>
    /// Cells of the current animation in creation order, so index i matches the cell made with
    /// itemIndex i.
    /// </summary>
    List<CitySweepAwardControl> controls;
    protected override void Initialize()
    {
        base.Initialize();
        container = (Find("Container") as GameObject).transform;
        bg = Find("Bg") as UISprite;
        awardGameObject = Find("SweepAward") as GameObject;
        containerOffsetVector = new Vector3(-containerOffset, 0f, 0f);
        containerOffsetVectorY = new Vector3(0f, containerOffset, 0f);

        controls = new List<CitySweepAwardControl>();
        bgHeight = bg.height;
    }




    /// <summary>
    /// Every enable replays the animation with no callback; a ShowSweepAward call that enables the
    /// panel then sets the callback for that replay.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        ShowSweepAward(null);
    }

    public void ShowSweepAward(System.Action callAction)
    {
        // When the panel is inactive, SetActive(true) enters OnEnable, which calls this method
        // again with null and starts the animation. Assigning callAction afterwards overwrites
        // that null, so the running animation ends with this caller's callback.
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
            callBack = callAction;
            return;
        }
        callBack = callAction;
        gameObject.SetActive(true);
        // Removes index 0 as many times as there were children, because DestroyImmediate shifts
        // the remaining children down at once.
        for (int i = container.childCount; i > 0; i--)
        {
            DestroyImmediate(container.GetChild(0).gameObject);
        }
        StartCoroutine(ShowAwardItem(GlobalData.CityDiscoveryDataMng.TotalSweepVo));

    }



    private IEnumerator ShowAwardItem(DiscoverySweepVo sweepVo)
    {
        int itemIndex = 0;

        // The dictionary's values are taken in its enumeration order, which sets the cell order.
        List<SweepsGoodItemVo> list_goods = sweepVo.TotalGoodItemVos.Values.ToList();
        int cout = list_goods.Count;

        int index = 0;
        for (int i = 0; i < cout; i++)
        {
            SweepsGoodItemVo good = list_goods[i];
            if (good.GoodNum > 0)
            {
                if (good.GoodModelId == 900101 || good.GoodModelId == 900108 || good.GoodModelId == 900107 || good.GoodModelId == 900103)
                {
                    index++;
                }
            }

        }
        // index ends as the number of goods that have a positive count and one of the four listed
        // ids, plus the count of all entries. For example, 3 such goods among 10 entries give 13.
        index += sweepVo.TotalGoodItemVos.Count;

        int _index = index;
        // Continuing the example, 13 / 7 gives a _line of 1. Since 13 exceeds 7, the background
        // grows by 1 * 60 * 2 = 120 and _index is capped at 7. The container then moves to 6 *
        // (-60, 0, 0) + (0, 60, 0) = (-360, 60, 0).
        int _line = index / lineNum;
        if (index > lineNum)
        {
            bg.height = _line * containerOffset * 2 + bgHeight;
            _index = lineNum;
        }

        container.localPosition = (_index - 1) * containerOffsetVector + _line * containerOffsetVectorY;

        itemIndex = 0;
        // Cleared here, so the list holds only the cells of this run.
        controls.Clear();

        for (int i = 0; i < cout; ++i)
        {

            SweepsGoodItemVo good = list_goods[i];
            if (good.GoodNum > 0)
            {
                if (good.GoodModelId == 900101)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowDiamond(good.GoodNum);
                    controls.Add(awardControl);
                    // Each cell pops to 1.3x and back, taking one detalTime of waiting in total.
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if (good.GoodModelId == 900108)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowStrategosExp(good.GoodNum);
                    controls.Add(awardControl);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if (good.GoodModelId == 900107)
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
                    CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
                    control.ShowItem(good.GoodModelId, good.GoodNum, good.GoodQuality);
                    controls.Add(control);
                    LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
            }

        }



        yield return new WaitForSeconds(detalTime * 2);
        

        for (int i = 0; i < itemIndex; i++)
        {
            // Cell positions are local to the container, so subtracting the container's offset
            // makes each cell end at bagVector3 in the container's parent space, provided the
            // container is unscaled and unrotated.
            LeanTween.moveLocal(controls[i].gameObject, bagVector3 - container.localPosition, detalTime);
        }
        yield return new WaitForSeconds(detalTime * 2);

        // The callback runs after deactivation, so it sees the panel already hidden.
        gameObject.SetActive(false);
        if (callBack != null)
            callBack();
    }

    private CitySweepAwardControl CreateItem(int i, GameObject go, int spacex = 120)
    {
        GameObject control = NGUITools.AddChild(go, awardGameObject);
        CitySweepAwardControl comControl = control.AddComponent<CitySweepAwardControl>();
        control.SetActive(true);
        // Same grid as the sweep row: lineNum cells per row, spacex apart. With the default 120,
        // index 8 lands at (120, -120).
        control.transform.localPosition = new Vector3(spacex * (i % lineNum), -spacex * Mathf.FloorToInt(i * 1f / lineNum));
        control.transform.parent = go.transform;
        return comControl;
    }

    /// <summary>
    /// Hiding goes through Close.
    /// </summary>
    protected override void Hide()
    {
        Close();
    }
}
