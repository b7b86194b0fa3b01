/*
 * Animates the rewards of one sweep run inside a row. Awake caches the widgets and the slide-in
 * start and end positions. Show labels the row with the run number, moves its labels to their
 * start positions and starts the ShowAwardItem coroutine. The coroutine slides in the run label
 * and the exp/gold box, writes two kinds of goods into those labels, and clones the hidden
 * CitySweepAward template for each other good, giving each a short pop. When it ends, it stores
 * the row height in itemHeight and broadcasts ShowSweepResult, which is how listeners learn that
 * this row has finished.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// 一次扫荡的奖励
/// </summary>

public class CitySweepAwardItemControl : MonoBehaviour
{
    /// <summary>
    /// Hidden template under this row. CreateItem clones it once for each displayed good.
    /// </summary>
    private GameObject itemPrefab;
    private GameObject container;

    /// <summary>
    /// Cells per grid row, used both for placing cells and for the final height.
    /// </summary>
    private int lineNum = 7;
    /// <summary>
    /// Public so the caller can read the row's height. It is rewritten at the end of each
    /// animation.
    /// </summary>
    public float itemHeight = -175f;
    /// <summary>
    /// Base time unit in seconds for every slide, pop and pause in the animation.
    /// </summary>
    public float detalTime = 0.1f;

    private Transform expContainer;

    private UILabel lblTimes;
    private UILabel lblExp;
    private UILabel lblGold;

    /// <summary>
    /// Resting positions from the layout, plus start positions 600 units to the left for the run
    /// label and 600 units to the right for the exp/gold box.
    /// </summary>
    private Vector3 lblTimesPos, firstTimesPos, expContainerPos, expContainerFirstPos;

    private Vector3 scaleVector3 = Vector3.one * 1.3f;
    void Awake()
    {
        lblTimes = transform.FindChild("Sprite_Times/Label_Times").GetComponent<UILabel>();
        expContainer = transform.FindChild("Sprite_Times/ExpContainer");
        lblExp = expContainer.FindChild("Label_Exp").GetComponent<UILabel>();
        lblGold = expContainer.FindChild("Label_Gold").GetComponent<UILabel>();
        itemPrefab = transform.FindChild("CitySweepAward").gameObject;
        container = transform.FindChild("Container").gameObject;

        lblTimesPos = lblTimes.transform.localPosition;
        firstTimesPos = lblTimesPos;
        firstTimesPos.x -= 600f;
        expContainerPos = expContainer.localPosition;
        expContainerFirstPos = expContainerPos;
        expContainerFirstPos.x += 600f;
    }

    internal void Show(CitySystemSweepVo sweepVo)
    {
        AudioManager.Play(AudioEnum.Audio_Low_Goods);
        lblTimes.text = LS.Str("file_cs_CitySweepAwardItemControl_0") + GameUtils.GetBigSimpleChaneseNumber((int)sweepVo.Times) + LS.Str("file_cs_CitySweepAwardItemControl_1");
        // Snaps both parts to their off-screen starts so the coroutine can slide them back to
        // their layout positions.
        lblTimes.transform.localPosition = firstTimesPos;
        expContainer.localPosition = expContainerFirstPos;
        StartCoroutine(ShowAwardItem(sweepVo));
    }

    private IEnumerator ShowAwardItem(CitySystemSweepVo sweepVo)
    {
        LeanTween.moveLocalX(lblTimes.gameObject, lblTimesPos.x, detalTime).setEase(LeanTweenType.easeOutBack);
        yield return new WaitForSeconds(detalTime);
        LeanTween.moveLocalX(expContainer.gameObject, expContainerPos.x, detalTime).setEase(LeanTweenType.easeOutBounce);
        yield return new WaitForSeconds(detalTime);

        //显示副本一次的战斗经验
        int itemIndex = 0;

        // Each label defaults to "0" when the run has no matching good.
        lblExp.text = "0";
        lblGold.text = "0";

        int count = sweepVo.GoodList.Count;
        for (int i = 0; i < count; i++)
        {

            SweepGoodItemVo good = sweepVo.GoodList[i];
            // A good with a zero or negative count gets no label and no cell, and does not advance
            // itemIndex.
            if (good.GoodNum > 0)
            {
                // Goods 900106 and 900102 only update the text labels, with a leading plus. Every
                // other good gets its own cell.
                if (good.GoodModelId == 900106)
                {
                    lblExp.text = good.GoodNum > 0 ? ("+" + good.GoodNum) : "0";
                }
                else if (good.GoodModelId == 900102)
                {
                    lblGold.text = good.GoodNum > 0 ? ("+" + good.GoodNum) : "0";
                }
                else if (good.GoodModelId == 900101)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowDiamond(good.GoodNum);
                    // Pop: the cell grows to 1.3x over 0.3 units, shrinks back over 0.3, then
                    // waits 0.7. Each cell therefore costs one detalTime (0.1 s by default) before
                    // the next appears.
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if (good.GoodModelId == 900108)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowStrategosExp(good.GoodNum);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if (good.GoodModelId == 900107)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowGangCoin(good.GoodNum);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if (good.GoodModelId == 900103)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowDebris(good.GoodNum);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else if (good.GoodModelId == 900105)
                {
                    CitySweepAwardControl awardControl = CreateItem(itemIndex++, container.gameObject);
                    awardControl.ShowRation(good.GoodNum);
                    LeanTween.scale(awardControl.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(awardControl.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
                else
                {
                    CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
                    control.ShowItem(good.GoodModelId, good.GoodNum, good.GoodQuality);
                    LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.3f);
                    LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
                    yield return new WaitForSeconds(detalTime * 0.7f);
                }
            }
        }
        // Pauses before reporting so the last pop has settled.
        yield return new WaitForSeconds(detalTime * 3);
        // Height is 140 per started grid row, negative because rows run downward. For example, 8
        // cells with 7 cells per row give ceil(8/7) = 2, so the height is -280.
        itemHeight = -140f * Mathf.Ceil(itemIndex * 1f / lineNum);

        // Broadcast after itemHeight is set, so a listener can read the final height.
        Messenger.Broadcast(CitySystemModuleEvent.ShowSweepResult.ToString());
    }

    private CitySweepAwardControl CreateItem(int i, GameObject go, int spacex = 120)
    {
        GameObject control = NGUITools.AddChild(go, itemPrefab);
        CitySweepAwardControl comControl = control.AddComponent<CitySweepAwardControl>();
        control.SetActive(true);
        // Cells fill left to right, lineNum per row, spacex apart in both directions. With the
        // default 120, index 9 lands at (240, -120).
        control.transform.localPosition = new Vector3(spacex * (i % lineNum), -spacex * Mathf.FloorToInt(i * 1f / lineNum));
        control.transform.parent = go.transform;
        return comControl;
    }

}
