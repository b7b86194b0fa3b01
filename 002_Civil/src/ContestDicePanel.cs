/*
 * Runs the dice-roll duel window. When enabled it fills the two player cards from the contest
 * manager, resets both dice faces and starts a five-second countdown. Pressing the dice button
 * only sends a roll request. The result comes back through the ChangeDiceState message, which
 * greys out the button for the local player and plays a short effect that ends by showing the
 * rolled face: on the left for the local player, on the right for the opponent. Once the manager
 * reports a winner, the mask can dismiss the window, and the fight scene closes on its own four
 * seconds later.
 */
using Civil.Data.Scene;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ContestDicePanel : WindowControl
{
    /// <summary>
    /// Set only once a winner is known; until then, clicks on the mask are ignored.
    /// </summary>
    private bool isClick;
    /// <summary>
    /// Seconds left on the countdown label; ShowTime counts it down.
    /// </summary>
    private int times;
    private GameObject diceObj;
    private UILabel lblCountDown;
    private UISprite btnDice;
    private UISprite spriteLeftDice;
    private UISprite spriteRightDice;
    private UISprite spriteMask;
    private TimerTask timerTask;
    private GameObject[] itemObj;
    private List<ContestDiceItem> ContestDiceList;

    public ContestDicePanel()
    {
    }

    protected override void Awake()
    {
        base.Awake();
        this.btnDice = base.Find("diceButton") as UISprite;
        this.spriteLeftDice = base.Find("LeftDice") as UISprite;
        this.spriteRightDice = base.Find("ReftDice") as UISprite;
        this.spriteMask = base.Find("SpriteMask") as UISprite;
        this.diceObj = base.Find("DiceObj") as GameObject;
        this.lblCountDown = base.Find("LabelTimes") as UILabel;
        // Two fixed player cards, found as Item0 and Item1.
        this.itemObj = new GameObject[2];
        this.ContestDiceList = new List<ContestDiceItem>();
        int index = 0;
        int length = this.itemObj.Length;
        while (index < length)
        {
            this.itemObj[index] = base.Find("Item" + index) as GameObject;
            ContestDiceItem item = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ContestDiceItem>(this.itemObj[index], string.Empty);
            item.Initialize();
            this.ContestDiceList.Add(item);
            index++;
        }
        (base.Find("LabelBtn") as UILabel).text = LS.Str("biwu_saichang_14");
        (base.Find("LabelTex0") as UILabel).text = LS.Str("biwu_shuoming_08");
        (base.Find("LabelTex1") as UILabel).text = LS.Str("biwu_shuoming_09");
        UIEventListener.Get(this.btnDice.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickDiceButton);
        UIEventListener.Get(this.spriteMask.gameObject).onClick = new UIEventListener.VoidDelegate(this.ClosePanel);
        // The message carries the roller's player id and the rolled point, both typed as object.
        Messenger.AddListener(ContestEvent.ChangeDiceState.ToString(), new Callback2(this.SetDicData));
    }

    private void ClosePanel(GameObject go)
    {
        // Keeps the player from leaving the duel before GetDiceEffect has seen a winner.
        if (!this.isClick)
        {
            return;
        }
        this.CloseFightScene();
    }

    private void CloseFightScene()
    {
        SingletonMono<GameController>.Instance.EnterScene(SceneDefinition.sdBigMap, null, LoadType.ltNormal, false);
        Messenger.Broadcast(GameEvent.ExitFightScene.ToString());
    }

    public override void Dispose()
    {
        TimerTaskManager.Instance.UnRegister(this.timerTask);
        Messenger.RemoveListener(ContestEvent.ChangeDiceState.ToString(), new Callback2(this.SetDicData));
    }

    /// <summary>
    /// Timing from the call: the effect appears after 0.1 s, hides at 0.28 s, and the face shows at
    /// 0.38 s. With a winner, mask clicks are accepted at 0.58 s and the scene closes at 4.58 s.
    /// </summary>
    private IEnumerator GetDiceEffect(int point, long _playerId)
    {
        yield return new WaitForSeconds(0.1f);
        GameObject diceEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_ui_wulindahui_shanzi", this.diceObj.gameObject);
        diceEffect.transform.localPosition = new Vector3(0f, 43f, 0f);
        diceEffect.SetActive(false);
        diceEffect.SetActive(true);
        yield return new WaitForSeconds(0.18f);
        diceEffect.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        long myPlayerId = ((ScenePlayerVO) GlobalData.PlayerVo).playerId;
        if (myPlayerId == _playerId)
        {
            this.spriteLeftDice.gameObject.SetActive(true);
            // Sprite names follow icon_biwu_shaizi-N, so a point of 4 shows icon_biwu_shaizi-4.
            this.spriteLeftDice.spriteName = "icon_biwu_shaizi-" + point;
        }
        else
        {
            this.spriteRightDice.gameObject.SetActive(true);
            this.spriteRightDice.spriteName = "icon_biwu_shaizi-" + point;
        }
        long winnerId = GlobalData.ContestManager.winnerId;
        // A winner id of zero or below means the duel is still undecided, so the panel waits for
        // another roll.
        if (winnerId > 0L)
        {
            yield return new WaitForSeconds(0.2f);
            this.isClick = true;
            yield return new WaitForSeconds(4f);
            this.CloseFightScene();
        }
    }

    private void OnClickDiceButton(GameObject go)
    {
        int diceType = GlobalData.ContestManager.currentType;
        ContestController.Instance.CG_CONTEST_DICE(diceType);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        this.isClick = false;
        this.btnDice.color = Color.white;
        // Re-enables the button that SetDicData disabled after the local player's last roll.
        this.btnDice.GetComponent<BoxCollider>().enabled = true;
        List<ContestDiceData> ContestDicelist = GlobalData.ContestManager.ContestDiceList;
        int index = 0;
        // The loop runs over the manager's list but indexes the two cards, so that list must hold
        // at most two entries.
        int length = ContestDicelist.Count;
        while (index < length)
        {
            ContestDiceItem listItem = this.ContestDiceList[index];
            listItem.SetDiceData(ContestDicelist[index]);
            index++;
        }
        this.spriteLeftDice.spriteName = "icon_biwu_shaizi-1";
        this.spriteRightDice.spriteName = "icon_biwu_shaizi-1";
        this.SetCountDown();
    }

    private void SetCountDown()
    {
        TimerTaskManager.Instance.UnRegister(this.timerTask);
        // Unregistering first keeps a re-enable from running two timers; the loop then fires every
        // second, starting from 5.
        this.times = 5;
        this.timerTask = TimerTaskManager.Instance.RegisterLoop(new Action(this.ShowTime), 1f);
    }

    private void SetDicData(object _playerId, object point)
    {
        long myPlayerId = ((ScenePlayerVO) GlobalData.PlayerVo).playerId;
        // Both payload values are unboxed, so the sender must box exactly a long id and an int
        // point, or the cast throws.
        if (myPlayerId == ((long) _playerId))
        {
            this.btnDice.GetComponent<BoxCollider>().enabled = false;
            this.btnDice.color = Color.black;
            this.spriteLeftDice.gameObject.SetActive(false);
        }
        else
        {
            this.spriteRightDice.gameObject.SetActive(false);
        }
        base.StartCoroutine(this.GetDiceEffect((int) point, (long) _playerId));
    }

    private void ShowTime()
    {
        // Starting from 5, the label reads 4, 3, 2, 1, 0 on successive ticks and is blank from the
        // sixth tick on, while the loop keeps running.
        this.times--;
        if (this.times >= 0)
        {
            this.lblCountDown.text = this.times.ToString();
        }
        if (this.times < 0)
        {
            this.lblCountDown.text = string.Empty;
        }
    }
}
