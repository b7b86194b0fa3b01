/*
 * Animates one sweep round as a row. Show sets the round label and starts a coroutine that slides
 * the label in. It then adds one reward cell for each positive currency amount and each entry of
 * GoodList, popping each cell to 1.3 scale and back. CreateItem lays the cells out seven per line.
 * When all cells are shown, the coroutine records the row's height in itemHeight and broadcasts
 * CHECK_SWEEP, which DiscoveryResultPanel uses to place and start the next row.
 */
using System.Collections;
using UnityEngine;

public class DiscoverySweepItem : MonoBehaviour
{
    private UILabel labelTimes;
    private GameObject itemPrefab;
    private GameObject container;

    private Vector3 labelTimesPosition;
    private Vector3 timesFirstPosition;

    private int lineNum = 7;
    /// <summary>
    /// Negative height of this row; the default applies until ShowAwardItem finishes and replaces
    /// it.
    /// </summary>
    public float itemHeight = -165;
    /// <summary>
    /// Base duration of every step; each reward cell takes detalTime in total.
    /// </summary>
    public float detalTime = 0.1f;

    private Vector3 expContainerFirstPosition = Vector3.zero;
    private Vector3 scaleVector3 = Vector3.one * 1.3f;

    void Awake()
    {
        labelTimes = transform.FindChild("Sprite_Times/Label_Times").GetComponent<UILabel>();
        itemPrefab = transform.FindChild("CitySweepAward").gameObject;
        container = transform.FindChild("Container").gameObject;

        labelTimesPosition = labelTimes.transform.localPosition;
        timesFirstPosition = labelTimesPosition;
        // The label starts 600 units left of its scene position and slides back to it.
        timesFirstPosition.x -= 600;

        expContainerFirstPosition = Vector3.zero;
        expContainerFirstPosition.x += 600;
    }

    internal void Show(DiscoverySweepVo sweepVo)
    {
		AudioManager.Play (AudioEnum.Audio_Low_Goods);
        // The label text is one of two localized strings, chosen by whether the round index is
        // even.
        if (sweepVo.index % 2 == 0)//奇数偶数的背景
        {
            labelTimes.text = LS.Str("file_cs_DiscoverySweepItem_0");
        }
        else
        {
            labelTimes.text = LS.Str("file_cs_DiscoverySweepItem_1");
        }
        labelTimes.transform.localPosition = timesFirstPosition;
        StartCoroutine(ShowAwardItem(sweepVo));
    }

    private IEnumerator ShowAwardItem(DiscoverySweepVo sweepVo)
    {
        LeanTween.moveLocalX(labelTimes.gameObject, labelTimesPosition.x, detalTime).setEase(LeanTweenType.easeOutBack);
        yield return new WaitForSeconds(detalTime);

        int itemIndex = 0;

        if (sweepVo.exp > 0)
        {
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowExp(sweepVo.exp);

            // Pops the cell up over 0.3 of detalTime, then shrinks it over another 0.3 while
            // waiting 0.7. Each cell therefore takes detalTime before the next starts, 0.1 s with
            // the default.
            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);

            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }

        if (sweepVo.gold > 0)
        {
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowGold(sweepVo.gold);

            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);

            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }

        if (sweepVo.diamond > 0)
        {
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowDiamond(sweepVo.diamond);

            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);

            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }

        if (sweepVo.gangCoin > 0)
        {
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowGangCoin(sweepVo.gangCoin);

            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);

            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }

        if (sweepVo.meritoriousCoin > 0)
        {
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowDebris(sweepVo.meritoriousCoin);

            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);

            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }
        if (sweepVo.strategosExp > 0)
        {
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowStrategosExp(sweepVo.strategosExp);

            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);

            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }

        // Item rewards follow the currencies and continue the same itemIndex, so they fill the
        // same grid.
        int count = sweepVo.GoodList.Count;
        for (int i = 0; i < count; i++)
        {
            SweepsGoodItemVo good = sweepVo.GoodList[i];
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowItem(good.GoodModelId, good.GoodNum, good.GoodQuality);

			LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
			yield return new WaitForSeconds(detalTime * 0.3f);

			LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
			yield return new WaitForSeconds(detalTime * 0.7f);
        }
        // Extra pause of three steps before the next row is requested.
        yield return new WaitForSeconds(detalTime * 3);

        // Counts 140 units per started line of seven cells: 8 cells give ceil(8/7) = 2 lines, so
        // -280; a round with no cells gives 0.
        itemHeight = -140 * Mathf.Ceil(itemIndex * 1f / lineNum);
		Messenger.Broadcast(CityDiscoveryEvent.CHECK_SWEEP.ToString());
    }

    private CitySweepAwardControl CreateItem(int i,GameObject go,int spacex = 120)
    {
        GameObject item = NGUITools.AddChild(go, itemPrefab);
        CitySweepAwardControl control =  item.AddComponent<CitySweepAwardControl>();
        item.SetActive(true);
        // Places seven cells per line, 120 units apart both ways: cell 9 goes to x = 120 * 2 =
        // 240, y = -120 * 1 = -120.
        item.transform.localPosition = new Vector3(spacex * (i % lineNum), -spacex * Mathf.FloorToInt(i * 1f / lineNum));
        item.transform.parent = go.transform;
        return control;
    }
}
