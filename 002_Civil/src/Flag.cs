/*
 * Shows one fort on the map: its icon, name, power cost, a 0–3 star rating, up to three reward
 * previews and a button tray that slides up when the fort is selected. SetData binds a FortData.
 * Many handlers read that fort, so they rely on SetData having run first. Clicking the flag only
 * broadcasts its Id; the owner then calls SetSelectState to show or hide the tray and tint the
 * buttons by fort state and stars. Fight and sweep clicks check the fort state, stars and the
 * player's power before sending requests through CruciataModel. After a battle, ShowStarEffect
 * lights the stars one by one with a shared particle effect.
 */
using UnityEngine;
using System.Collections;

using Assets.Scripts.utils;
using System.Collections.Generic;

public class Flag : MonoBehaviour
{

    private GameObject fightBtn;
    private GameObject sweepBtn1;
    private GameObject sweepBtn5;

    private UISprite spriteTip;
    private UISprite spriteFight;
    private UISprite spriteSweep1;
    private UISprite spriteSweep5;

    private UITexture spriteIcon;
    private UILabel labelTip;
    private UILabel labelPower;
    private UILabel labelName;
    private UILabel spriteFight_label;
    private UILabel spriteSweep1_label;
    private UILabel spriteSweep5_label;

    private GameObject spriteSelect;
    private GameObject maskGo;
    private GameObject effectStar;

    private Transform containerBtn;
    private Vector3 vectDown;

    private FortData fortData;

    /// <summary>
    /// Star sprites in StarContainer order; a lit star is white and an unlit star is black, and
    /// index i stands for the (i+1)th star.
    /// </summary>
    private List<UISprite> stars = new List<UISprite>();
    private List<UISprite> starsList = new List<UISprite>();
    /// <summary>
    /// Reward preview slots; SetData fills at most these three.
    /// </summary>
    private List<OutputItem> items = new List<OutputItem>();

    public float timeV = 0.3f;

    public CruciataPanel cruciataPanel;
    public int Id;

    private void Awake()
    {
        spriteIcon = transform.FindChild("Sprite_Icon").GetComponent<UITexture>();
        labelName = transform.FindChild("Sprite_Bg3/Label").GetComponent<UILabel>();
        spriteSelect = transform.FindChild("Sprite_Select").gameObject;
        spriteSelect.SetActive(false);
        labelPower = transform.FindChild("LabelPower").GetComponent<UILabel>();
        maskGo = transform.FindChild("SpriteMask").gameObject;

        containerBtn = transform.FindChild("ContainerBtn");
        labelTip = containerBtn.FindChild("LabelTip").GetComponent<UILabel>();
        spriteTip = containerBtn.FindChild("SpriteIcon").GetComponent<UISprite>();

        fightBtn = containerBtn.transform.FindChild("Button_Fight").gameObject;
        sweepBtn1 = containerBtn.transform.FindChild("Button_Sweep1").gameObject;
        sweepBtn5 = containerBtn.transform.FindChild("Button_Sweep5").gameObject;

        spriteFight = fightBtn.transform.FindChild("Background").GetComponent<UISprite>();
        spriteSweep1 = sweepBtn1.transform.FindChild("Background").GetComponent<UISprite>();
        spriteSweep5 = sweepBtn5.transform.FindChild("Background").GetComponent<UISprite>();

        spriteFight_label = containerBtn.transform.Find("Button_Fight/Label").GetComponent<UILabel>();
        spriteFight_label.text = LS.Str("cruciata_fighting");
        spriteSweep1_label = containerBtn.transform.Find("Button_Sweep1/Label").GetComponent<UILabel>();
        spriteSweep1_label.text = LS.Str("cruciata_wipe_out_one");
        spriteSweep5_label = containerBtn.transform.Find("Button_Sweep5/Label").GetComponent<UILabel>();
        spriteSweep5_label.text = LS.Str("cruciata_wipe_out_five");

        maskGo.SetActive(false);
        labelPower.gameObject.SetActive(false);
        labelTip.gameObject.SetActive(false);
        spriteTip.gameObject.SetActive(false);

        for (int i = 1; i <= 3; i++)
        {
            UISprite sp = transform.FindChild("StarContainer/Sprite" + i).GetComponent<UISprite>();
            stars.Add(sp);
            sp.color = Color.black;
        }

        for (int i = 1; i <= 3; i++)
        {
            GameObject go = transform.FindChild("ItemContainer/Item" + i).gameObject;
            go.AddComponent<OutputItem>();
            go.SetActive(false);
            OutputItem item = go.GetComponent<OutputItem>();
            items.Add(item);
        }
        // The tray's hidden offset: 350 units below its shown position at local zero.
        vectDown = new Vector3(0f, -350f, 0f);
        // The tray starts hidden; ShowButtons slides it up from here.
        HideButtons();

        UIEventListener.Get(this.gameObject).onClick = OnFlagClick;
        UIEventListener.Get(fightBtn).onClick = FightBtnClick;
        UIEventListener.Get(sweepBtn1).onClick = SweepBtnClick;
        UIEventListener.Get(sweepBtn5).onClick = SweepBtnClick;
    }

    private void SweepBtnClick(GameObject go)
    {
        // Both sweep buttons share this handler and tell the two apart by comparing go with
        // sweepBtn1.
        if (fortData.state == FortState.closed)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CruciataModule_3"));
            return;
        }

        // Sweeping needs a full three-star clear; SetSelectState tints the sweep buttons black in
        // the same case.
        if (fortData.star < 3)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CruciataModule_4"));
            return;
        }

        if (go == sweepBtn1)
        {
            bool has = CheckPower(fortData.cost);
            if (!has) return;

            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            CruciataModel.Instance.CG_SWEEP(fortData.id, 1);
        }
        else
        {
            // Five sweeps are priced up front. For example, a cost of 6 needs 30 power before any
            // request is sent.
            bool has = CheckPower(fortData.cost * 5);
            if (!has) return;

            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            CruciataModel.Instance.CG_SWEEP(fortData.id, 5);
        }
    }

    private void FightBtnClick(GameObject go)
    {
        // SweepBtnClick has no such guard and reads fortData directly.
        if (fortData == null) return;

        if (fortData.state == FortState.closed)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CruciataModule_3"));
            return;
        }

        float toIndex = 0.8f;
        // A shared click check is given 0.8f; when it returns false the click is dropped before
        // any power check or window change.
        bool isCanClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(toIndex);
        if (!isCanClick) return;

        bool has = CheckPower(fortData.cost);
        if (!has) return;

        // The fight request is not sent here. It is stored as a callback in GlobalData, and the
        // battle lineup window, opened with this panel as argument, is the one that triggers it.
        GlobalData.StartFightFun = FightCallFun;
        GameCommonValue.Battle = BattleType.Chaos;
        // Records this panel's window id, and the battle type is set to Chaos just above.
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.CruciataPanel;
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, cruciataPanel);
    }

    /// <summary>
    /// Returns true when current power covers num. For example, num 6 with 10 power gives leftPower
    /// -4, so it succeeds; with 4 power leftPower is 2, the buy prompt is shown and false is
    /// returned.
    /// </summary>
    private bool CheckPower(int num)
    {
        bool has = false;
        int leftPower = num - GlobalData.PlayerVo.CurrPower;
        if (leftPower > 0)
        {
            ConsumeUtil.CheckRationAndTipBuy();
        }
        else
        {
            has = true;
        }

        return has;
    }

    private void FightCallFun()
    {
        CruciataModel.Instance.CG_REQUEST_FIGHT(fortData.id);
    }

    private void OnFlagClick(GameObject obj)
    {
        // The flag does not select itself; listeners decide and call SetSelectState.
        Messenger.Broadcast<int>(CruciataEvent.FLAG_ON_CLICK.ToString(), Id);
    }

    public void ShowButtons()
    {
        // If the tray is already in place, no new tween is started.
        if (containerBtn.localPosition.Equals(Vector3.zero))
        {
            return;
        }
        LeanTween.moveLocal(containerBtn.gameObject, Vector3.zero, 0.3f);
    }

    public void HideButtons()
    {
        // Snaps instantly, with no tween, unlike ShowButtons.
        containerBtn.localPosition = vectDown;
    }

    public void SetData(FortData fort, int index)
    {
        TextureProxy.SetProxyTexture(spriteIcon, "Texture/Cruciata/" + fort.icon);
        labelName.text = fort.name;
        Id = fort.id;
        fortData = fort;
        // The cost and power labels are built from localized prefixes followed by the raw numbers.
        labelTip.text = LS.Str("file_cs_Flag_0") + fort.cost;
        labelPower.text = LS.Str("file_cs_Flag_1") + fort.power;

        // Every star is set back to black before the first fort.star are lit. For example, star 2
        // lights stars[0] and stars[1].
        ResetStar();
        for (int i = 0; i < fort.star; i++)
        {
            UISprite sp = stars[i];
            sp.color = Color.white;
        }

        // Rewards are looked up by the output id turned into a string; only the first three
        // entries are shown because there are three slots.
        OutputDataVO output = GlobalData.OutputDataMng.GetNewOutPut(fort.output + "");
        for (int i = 0, lenght = output.NewOwnLists.Count; i < lenght; i++)
        {
            if (i > 2) continue;

            OutputItem item = items[i];
            item.gameObject.SetActive(true);
            item.UpdateItem(output.NewOwnLists[i].outputid);
        }

        if (fort.state == FortState.closed)
        {
            SetBgState(false);
        }
        else
        {
            SetBgState(true);
        }

        // Binding new data always leaves the flag unselected, with the tray hidden.
        SetSelectState(false);
    }

    /// <summary>
    /// 战斗结束后播放星星特效
    /// </summary>
    public void ShowStarEffect(FortData fort)
    {
        // Plays only when the fort has not already shown its stars; otherwise the stars keep
        // whatever SetData set.
        if (fort != null && !fort.isShowStar)
        {
            ResetStar();
            StartCoroutine(ShowStar(fort.star));
        }

        // The current-fight fort id is cleared even when no effect plays.
        GlobalData.CruciataVO.currentFightFortId = 0;
    }

    private IEnumerator ShowStar(int count)
    {
        // The effect object is created once, on first use, and reused for every star afterwards.
        if(effectStar == null)
        {
            effectStar = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIHLxxshouji01");
            effectStar.SetActive(false);
        }
        yield return new WaitForSeconds(1f); //		胜利目录完全落定后出现星星

        // Each star gets the effect moved onto it, then turns white 0.1s later, then waits 0.3s
        // before the next one. Three stars take about 1.2s after the first wait.
        for (int i = 0; i < count; i++)
        {
            ShowEffect(stars[i].gameObject, effectStar);
            yield return new WaitForSeconds(0.1f);
            stars[i].color = Color.white;
            yield return new WaitForSeconds(0.3f);
        }

        // The effect is hidden once the last star has had time to finish.
        yield return new WaitForSeconds(0.2f);
        effectStar.SetActive(false);
    }

    private IEnumerator LoadIcon(int iconId)
    {
        spriteIcon.gameObject.SetActive(false);
        yield return new WaitForEndOfFrame();
        spriteIcon.gameObject.SetActive(true);
    }

    private void SetBgState(bool isOpen)
    {
        // Closed forts show name and power in gray, and icon and tip icon in black; open forts
        // show all four in white.
        Color color = isOpen ? Color.white : GameColorUtils.GrayColor;
        labelName.color = color;
        labelPower.color = color;

        color = isOpen ? Color.white : GameColorUtils.BlackColor;
        spriteIcon.color = color;
        spriteTip.color = color;
    }

    public void SetSelectState(bool isSelect)
    {
        if (isSelect)
        {
            ShowButtons();
        }
        else
        {
            HideButtons();
        }

        spriteSelect.SetActive(isSelect);
        labelTip.gameObject.SetActive(isSelect);
        spriteTip.gameObject.SetActive(isSelect);

        // Button tints follow the click rules. A closed fort blacks out all three buttons. A
        // captured fort allows fighting and allows sweeping only at 3 stars. Any other state
        // allows fighting only.
        if (fortData.state == FortState.closed)
        {
            spriteSweep1.color = spriteSweep5.color = spriteFight.color = Color.black;
        }
        else if (fortData.state == FortState.capture)
        {
            spriteFight.color = Color.white;
            if (fortData.star == 3)
            {
                spriteSweep1.color = spriteSweep5.color = Color.white;
            }
            else
            {
                spriteSweep1.color = spriteSweep5.color = Color.black;
            }
        }
        else
        {
            spriteSweep1.color = spriteSweep5.color = Color.black;
            spriteFight.color = Color.white;
        }
    }

    private void ShowEffect(GameObject parentGo, GameObject effect)
    {
        // effectStar is turned off before it is reparented, so the SetActive(true) below
        // reactivates it under the new star. Callers pass effectStar itself as effect.
        effectStar.SetActive(false);
        effect.transform.parent = parentGo.transform;
        effect.transform.localPosition = Vector3.zero;
        // Resets position and scale so the effect sits centred on the new parent at unit scale.
        effect.transform.localScale = Vector3.one;
        effect.SetActive(true);
    }

    private void ResetStar()
    {
        for (int i = 0; i < stars.Count; i++)
        {
            UISprite sp = stars[i];
            sp.color = Color.black;
        }
    }
}
