/*
 * Animates one sweep-result entry: the times label slides in, then exp and gold slide in as "+"
 * amounts. Reward icons then appear one by one in a grid of seven per row. Awake caches the child
 * widgets and their resting positions, which Show relies on. When every icon is in, itemHeight is
 * set from the rows used and SWEEP_ITEM_COMPLETE is broadcast.
 */
using UnityEngine;
using System.Collections;
using Civil.Data.Card;

public class CruciataSweepItem : MonoBehaviour {

    private Transform expContainer;
    private GameObject itemPrefab;
    private GameObject container;

    private UILabel labelExp;
    private UILabel labelGold;
    private UILabel lblTimes;

    private Vector3 expContainerPosition;
    private Vector3 lblTimesPos;
    private Vector3 lblFirstTimesPos;
    private Vector3 expContainerFirstPos;

    /// <summary>
    /// Peak scale of the pulse each reward icon plays.
    /// </summary>
    private Vector3 scaleVector3 = Vector3.one * 1.3f;

    /// <summary>
    /// Icons per grid row, used both for placement and for counting rows in itemHeight.
    /// </summary>
    private int lineNum = 7;

    /// <summary>
    /// Stays -175 until ShowAwardItem finishes and replaces it.
    /// </summary>
    public float itemHeight = -175f;
    /// <summary>
    /// Base step for every tween and wait; each reward icon takes exactly this long (0.3 plus 0.7
    /// of it).
    /// </summary>
    public float detalTime = 0.1f;


    private void Awake()
    {
        lblTimes = transform.FindChild("Sprite_Times/Label_Times").GetComponent<UILabel>();
        expContainer = transform.FindChild("Sprite_Times/ExpContainer");
        labelExp = expContainer.FindChild("Label_Exp").GetComponent<UILabel>();
        labelGold = expContainer.FindChild("Label_Gold").GetComponent<UILabel>();
        itemPrefab = transform.FindChild("CitySweepAward").gameObject;
        container = transform.FindChild("Container").gameObject;

        // Resting positions are kept; the start positions lie 600 units left of the times label
        // and 600 right of the exp container.
        lblTimesPos = lblTimes.transform.localPosition;
        lblFirstTimesPos = lblTimesPos;
        lblFirstTimesPos.x -= 600f;

        expContainerPosition = expContainer.localPosition;
        expContainerFirstPos = expContainerPosition;
        expContainerFirstPos.x += 600f;
    }

    internal void Show(SweepVO sweepVo)
    {
        AudioManager.Play(AudioEnum.Audio_Low_Goods);
        lblTimes.text = LS.Str("file_cs_CruciataSweepItem_0")+sweepVo.index+LS.Str("file_cs_CruciataSweepItem_1");
        // Places the label off to the left so the first tween in ShowAwardItem slides it in.
        lblTimes.transform.localPosition = lblFirstTimesPos;
        labelExp.text = sweepVo.exp.ToString();
        labelGold.text = sweepVo.gold.ToString();

        StartCoroutine(ShowAwardItem(sweepVo));
    }

    private IEnumerator ShowAwardItem(SweepVO sweepVo)
    {
        LeanTween.moveLocalX(lblTimes.gameObject, lblTimesPos.x, detalTime).setEase(LeanTweenType.easeOutBack);

        yield return new WaitForSeconds(detalTime);

        // Positive amounts get a "+" and anything else shows as 0.
        labelExp.text = sweepVo.exp > 0 ? "+" + sweepVo.exp : "0";
        labelGold.text = sweepVo.gold > 0 ? "+" + sweepVo.gold : "0";
        LeanTween.moveLocalX(expContainer.gameObject, expContainerPosition.x, detalTime).setEase(LeanTweenType.easeOutBounce);

        yield return new WaitForSeconds(detalTime);

        int itemIndex = 0;

        // Rewards come in fixed order: diamond, strategos exp, meritorious coin, cards, then
        // items. Each takes the next grid slot and pulses to 1.3 and back.
        if (sweepVo.diamond > 0)
        {
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowDiamond(sweepVo.diamond);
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

        if(sweepVo.meritoriousCoin > 0)
        {
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowDebris(sweepVo.meritoriousCoin);
            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);
            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }

        int count = sweepVo.cards.Count;
        for (int i = 0; i < count; i++)
        {
            CardVO card = sweepVo.cards[i];
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowItem(card.CardModelId, card.CardItemNum, card.CardQuality);
            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);
            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }

        count = sweepVo.list.Count;
        for (int i = 0; i < count; i++)
        {
            ItemVo good = sweepVo.list[i];
            CitySweepAwardControl control = CreateItem(itemIndex++, container.gameObject);
            control.ShowItem(good.itemModelId, good.numb, good.quality);
            LeanTween.scale(control.gameObject, scaleVector3, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.3f);
            LeanTween.scale(control.gameObject, Vector3.one, detalTime * 0.3f);
            yield return new WaitForSeconds(detalTime * 0.7f);
        }

        yield return new WaitForSeconds(detalTime * 3f);

        // Rows used times -140: 9 icons give ceil(9/7) = 2, so -280, and no icons give 0.
        itemHeight = -140 * Mathf.Ceil(itemIndex * 1f / lineNum);
        Messenger.Broadcast(CruciataEvent.SWEEP_ITEM_COMPLETE.ToString());
    }

    /// <summary>
    /// Puts icon i at column i mod 7 and row i / 7, spacex apart, so i = 8 lands at (120, -120).
    /// </summary>
    private CitySweepAwardControl CreateItem(int i, GameObject go, int spacex = 120)
    {
        GameObject control = NGUITools.AddChild(go, itemPrefab);
        CitySweepAwardControl control2 = control.AddComponent<CitySweepAwardControl>();
        control.SetActive(true);
        control.transform.localPosition = new Vector3(spacex * (i% lineNum), -spacex * Mathf.FloorToInt(i * 1.0f / lineNum));
        control.transform.parent = go.transform;

        return control2;
    }
}
