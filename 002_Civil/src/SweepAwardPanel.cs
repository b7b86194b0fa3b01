/*
 * Plays the sweep reward summary. Each showing empties the container, then sizes the background
 * and places the container from a count of reward entries. A coroutine spawns one item per good
 * with a positive amount, popping each in turn. Afterwards all items fly toward a fixed bag
 * position, the panel deactivates and the stored callBack runs, set by whichever ShowSweepAward
 * call ran last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SweepAwardPanel : JallavanDialogBase
{
    /// <summary>
    /// Items per row; CreateItem and the layout maths both wrap after this many.
    /// </summary>
    private int lineNum = 7;
    /// <summary>
    /// Half of CreateItem's default 120 spacing; used to centre the container and to grow the
    /// background per row.
    /// </summary>
    private int containerOffset = 60;
    /// <summary>
    /// Base time unit: items pop in 0.1 s apart, and the closing pauses and flight are multiples of
    /// it.
    /// </summary>
    private float detalTime = 0.1f;
    private Vector3 scaleVector3 = Vector3.one * 1.3f;
    private Vector3 bagVector3 = new Vector3(600f, -300f);

    private int bgHeight;
    private UISprite bg;
    private Transform container;
    private GameObject awardGameObject;

    private List<CitySweepAwardControl> controls;

    private Vector3 containerOffsetVector, containerOffsetVectorY;

    private Action callBack;

    protected override void OnEnable()
    {
        base.OnEnable();

        // Every enable starts the animation with no callback; ShowSweepAward sets its own
        // callback again once this enable returns.
        ShowSweepAward(null);
    }

    protected override void Initialize()
    {
        base.Initialize();

        container = (Find("Container") as GameObject).transform;
        bg = Find("Bg") as UISprite;
        awardGameObject = Find("SweepAward") as GameObject;

        containerOffsetVector = new Vector3(-containerOffset, 0f, 0f);
        containerOffsetVectorY = new Vector3(0f, containerOffset, 0f);

        controls = new List<CitySweepAwardControl>();

        // 奖励背景高度
        bgHeight = bg.height;
    }

    public void ShowSweepAward(Action callAction)
    {
        callBack = callAction;

        if (!gameObject.activeSelf)
        {
            // Enabling runs OnEnable, which starts the animation; only the callback is kept here.
            gameObject.SetActive(true);
            callBack = callAction;
            return;
        }

        gameObject.SetActive(true);

        // Loops childCount times but always takes child 0, since DestroyImmediate removes it at
        // once and the next child shifts to index 0.
        for (var i = container.childCount; i > 0; i--)
        {
            DestroyImmediate(container.GetChild(0).gameObject);
        }

        StartCoroutine(ShowAwardItem(GlobalData.CitySystemVo.TotalSweepVo));
    }

    private IEnumerator ShowAwardItem(CitySystemSweepVo sweepVo)
    {
        int index = 0;

        List<SweepGoodItemVo> list_goods = sweepVo.TotalGoodItemVos.Values.ToList();

        int count = list_goods.Count;
        for (int i = 0; i < count; i++)
        {
            var good = list_goods[i];
            if (good.GoodNum > 0)
            {
                if (good.GoodModelId == 900101 ||
                    good.GoodModelId == 900108 ||
                    good.GoodModelId == 900107 ||
                    good.GoodModelId == 900103)
                {
                    index++;
                }
            }
        }

        // The layout count is the dictionary's full entry count, including zero amounts, plus one
        // for each positive entry carrying one of the four special ids handled below.
        index += sweepVo.TotalGoodItemVos.Count;

        var t_index = index;
        var t_line = index / lineNum;

        // Example: 12 counted entries give t_line 1, so the background grows by 1 × 60 × 2 = 120,
        // t_index caps at 7, and the container sits at 6 × (-60,0) + (0,60) = (-360, 60). With 5
        // entries it sits at (-240, 0), centring one row of 120 spacing.
        if (index > lineNum)
        {
            bg.height = t_line * containerOffset * 2 + bgHeight;
            t_index = lineNum;
        }

        container.localPosition = (t_index - 1) * containerOffsetVector + t_line * containerOffsetVectorY;

        var itemIndex = 0;
        controls.Clear();
        for (int i = 0; i < count; i++)
        {
            var good = list_goods[i];
            if (good.GoodNum > 0)
            {
                // 钻石
                if (good.GoodModelId == 900101)
                {
                    // itemIndex counts only created items, so skipped zero-amount goods leave no
                    // gap in the grid.
                    var awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowDiamond(good.GoodNum);
                    controls.Add(awardControl);

                    // Pop: grow to 1.3 over 0.03 s, shrink back over 0.03 s, then wait 0.07 s;
                    // every branch uses this timing.
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                // 阵法经验
                else if (good.GoodModelId == 900108)
                {
                    var awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowStrategosExp(good.GoodNum);
                    controls.Add(awardControl);

                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                // 纹章金钱
                else if (good.GoodModelId == 900107)
                {
                    var awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowGangCoin(good.GoodNum);
                    controls.Add(awardControl);

                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                // 碎片
                else if (good.GoodModelId == 900103)
                {
                    var awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowDebris(good.GoodNum);
                    controls.Add(awardControl);

                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else
                {
                    var control = CreateItem(itemIndex++, container.gameObject);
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
            // The target subtracts the container's offset because each item's position is local to
            // the container.
            LeanTween.moveLocal(controls[i].gameObject, bagVector3 - container.localPosition, detalTime);
        }

        yield return new WaitForSeconds(detalTime * 2);

        // The panel is deactivated before callBack runs.
        gameObject.SetActive(false);

        if (callBack != null)
        {
            callBack();
        }
    }

    /// 创建组建的函数
    private CitySweepAwardControl CreateItem(int i, GameObject go, int spacex = 120)
    {
        var item = NGUITools.AddChild(go, awardGameObject);
        var itemScript = item.AddComponent<CitySweepAwardControl>();
        item.SetActive(true);
        item.transform.localPosition = new Vector3(spacex * (i % lineNum),
            -spacex * Mathf.FloorToInt(i * 1f / lineNum));
        item.transform.parent = go.transform;
        return itemScript;
    }

    protected override void Hide()
    {
        Close();
    }
}
