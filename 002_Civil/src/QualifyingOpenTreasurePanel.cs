/*
 * Plays the chest-opening sequence. SetTreasureData picks one of four box models, animators and
 * glow effects by chest type, resets the reward index and, after a two-second intro coroutine,
 * reveals the first reward by itself. Each later tap on the background advances index and shows
 * the next entry of rewardList through the card or item control, and the last entry plays the
 * full-open animation. The tap after the last reward refreshes the effect state, asks the view
 * control to update its hint and closes the panel. isClick blocks input while a step runs, and
 * ResetClickStatus releases it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class QualifyingOpenTreasurePanel : DomamolDialogBase
{	
    /// <summary>
    /// True while a reward step is running; taps are ignored until it is cleared.
    /// </summary>
    private bool isClick;
    /// <summary>
    /// One-based position of the reward now shown; 0 before the first reveal.
    /// </summary>
    private int index;
    /// <summary>
    /// Chest type used as an index 0 to 3 into bgEffects, boxGameobjects and boxControllers, so all
    /// three lists must be filled in the same order.
    /// </summary>
    private int treasureType;
    private GameObject spriteBg;
    private GameObject overBoxEffect;
    private GameObject fxObj;
    private GameObject cardItem;
    private GameObject item;
    private Animator fxAnimator;
    private Animator currentBoxCtl;
    private List<Transform> bgEffects;
    private List<Transform> boxGameobjects;
    private List<Animator> boxControllers;
    private RewardList[] rewardList;
    public  QualifyingViewControl qualifyingViewControl;
    private QualifyingTreasureCardControl cardControl;
    private QualifyingTreasureItemControl itemControl;
    
    protected override void Initialize()
    {
        base.Initialize();
        spriteBg = Find("spriteBgObj") as GameObject;
        overBoxEffect = Find("boxOpenEffectObj") as GameObject;
        cardItem = Find("cardItemObj") as GameObject;
        item = Find("itemObj") as GameObject;
        fxObj = (Find("fxAimatorobj") as GameObject);
        fxAnimator = fxObj.GetComponentInChildren<Animator>();

        bgEffects = new List<Transform>();
        bgEffects.Add((Find("box_mu") as GameObject).transform);
        bgEffects.Add((Find("box_huangjin") as GameObject).transform);
        bgEffects.Add((Find("box_shi") as GameObject).transform);
        bgEffects.Add((Find("box_zi") as GameObject).transform);

        boxGameobjects = new List<Transform>();
        boxGameobjects.Add((Find("900109") as GameObject).transform);
        boxGameobjects.Add((Find("900111") as GameObject).transform);
        boxGameobjects.Add((Find("900110") as GameObject).transform);
        boxGameobjects.Add((Find("900112") as GameObject).transform);

        boxControllers = new List<Animator>();
        boxControllers.Add((Find("animatorObj0") as GameObject).GetComponent<Animator>());
        boxControllers.Add((Find("animatorObj1") as GameObject).GetComponent<Animator>());
        boxControllers.Add((Find("animatorObj2") as GameObject).GetComponent<Animator>());
        boxControllers.Add((Find("animatorObj3") as GameObject).GetComponent<Animator>());

        // Card rewards and item rewards each get their own control, bound to its child object and
        // given this panel.
        cardControl = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<QualifyingTreasureCardControl>(cardItem,string.Empty);
        cardControl.Initialize();
        cardControl.ParentCardItem(this);

        itemControl = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<QualifyingTreasureItemControl>(item, string.Empty);
        itemControl.Initialize();
        itemControl.ParentItem(this);

        HideAll();

        UIEventListener.Get(spriteBg).onClick += OnClickBox;
    }

    private void OnClickBox(GameObject go)
    {
        // Ignores taps while a step is running or before SetTreasureData has chosen a box.
        if (isClick || currentBoxCtl == null)
        {
	       return;
        }
        
        isClick = true;
        index++;

        // With three rewards, taps bring index to 1, 2 and 3 and show each one; the fourth tap
        // makes index 4 and closes the panel.
        if (index <= rewardList.Length)
        {
            ShowReward();
        }
        else
        {
	       AudioManager.Play(AudioEnum.Audio_Label_Switching);
            UpdateTreasureState();
            qualifyingViewControl.UpdateHint();
            isClick = false;
            overBoxEffect.SetActive(false);
            Close();
        }
    }

    private void ShowReward()
    {
        RewardList reward = rewardList[index-1];
        if (reward == null)
            return;
        // Rewards before the last play only the half-open animation; the last plays the full-open
        // animation and, one second later, turns on the open-box effect.
        if (index < rewardList.Length)
        {
            AudioManager.Play(AudioEnum.Audio_Ajar_Box);
            fxAnimator.Play("Fx_boxbankai");
            currentBoxCtl.Play("idea3");
        }
        else
        {
            AudioManager.Play(AudioEnum.Audio_Open_Box);
            fxAnimator.Play("FX_boxquankai");
            currentBoxCtl.Play("idea5");
            StartCoroutine(ShowBoxOverEffect());
        }

        HideAllItem();
        // Both displays are hidden first so only one shows; cards go to the card control and every
        // other reward type to the item control.
        if (reward.type == (int)RewardType.CARD)
        {
            cardControl.ShowTreasureAward(reward);
        }
        else
        {
            itemControl.ShowTreasureAward(reward);
        }
    }

    public void SetTreasureData(TreasureChestType treasure,RewardList[] list)
    {
        gameObject.SetActive(true);
        // Taps stay blocked until ShowBoxEffect ends.
        isClick = true;
        HideAll();
        treasureType = (int)treasure;
        rewardList = list;
        index = 0;
        // treasureType must be 0 to 3, because each list holds four entries.
        boxGameobjects[treasureType].gameObject.SetActive(true);
        currentBoxCtl = boxControllers[treasureType];

        fxAnimator.Play("FX_boxhuode");
        currentBoxCtl.Play("NullState");
        AudioManager.Play(AudioEnum.Audio_Fly_Box);
        StartCoroutine (ShowBoxEffect());
    }

    private IEnumerator ShowBoxEffect()
    {
        yield return new WaitForSeconds (1f);
        bgEffects[treasureType].gameObject.SetActive(true);
        yield return new WaitForSeconds (1f);
        isClick = false;
        // The first reward appears without a tap because the click handler is called directly.
        OnClickBox(null);
    }

    private IEnumerator ShowBoxOverEffect()
    {
        yield return new WaitForSeconds(1f);
        overBoxEffect.SetActive(true);
    }

    private void HideAll()
    {
        HideAllItem();
        // The loop bound of 4 matches the four entries added to each list in Initialize.
        for (int i = 0; i < 4; i++)
        {
            bgEffects[i].gameObject.SetActive(false);
            boxGameobjects[i].gameObject.SetActive(false);
        }
    }

    private void HideAllItem()
    {
        cardItem.SetActive(false);
        item.SetActive(false);
    }

    public void UpdateTreasureState()
    {
        if (currentBoxCtl == null)
            return;
        // Unless the box animator is in its full-open state, the effect animator returns to "New
        // State".
        if (!currentBoxCtl.GetCurrentAnimatorStateInfo(0).IsName("Base Layer.idea5"))
        {
            fxAnimator.Play("New State");
        }
    }
    public void ResetClickStatus() {
        isClick = false;
    }
}
