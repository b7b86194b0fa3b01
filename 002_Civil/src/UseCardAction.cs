/*
 * Guide step that leads the player to drag one card onto a map point. RunCurAction saves the card
 * id and the target (tx, 0, tz), asks the bottom card panel for the card's object and data, locks
 * the card list to that card, and 0.1 s later StartGuide shows the track and the highlight. The
 * step is skipped instead if no card object came back or its provision cost is above the current
 * provision. While the player drags, OnStartDragCard limits the drop point only for the guided
 * card. The step advances on CARD_USE_DONE for that card, or on a successful UPDATE_PROP_CARD for
 * its fight id; OnClear releases the lock, the drag limit and the timer.
 */
using UnityEngine;
using SimpleJson;
using Civil;
using Civil.Data.Card;

class UseCardAction : BasicAction
{
    /// <summary>
    /// cardId is the card id from the step, compared with FixedData.CardId; cId is the FightCardId
    /// compared in OnUseCardRef.
    /// </summary>
    private int cardId;
    private GameObject cardsObj;
    private DragAndDropManager mng;
    private int cId;
    private int useProvision;
    private Vector3 limitedPos;
    private TimerTask actionTimerTask;


    public UseCardAction()
    {

    }

    protected override void InitEventListeners()
    {
        base.InitEventListeners();
        Messenger.AddListener(BattleGuideEvent.guide_start_card.ToString(), OnStartDragCard);
        Messenger.AddListener(BattleEvent.UPDATE_PROP_CARD.ToString(), OnUseCardRef);
        Messenger.AddListener<CardVO>(CardEvent.CARD_USE_DONE.ToString(), OnUseCardOk);
    }

    protected override void RemoveEventListeners()
    {
        base.RemoveEventListeners();
        Messenger.RemoveListener(BattleGuideEvent.guide_start_card.ToString(), OnStartDragCard);
        Messenger.RemoveListener(BattleEvent.UPDATE_PROP_CARD.ToString(), OnUseCardRef);
        Messenger.RemoveListener<CardVO>(CardEvent.CARD_USE_DONE.ToString(), OnUseCardOk);
    }

    public override void Run(int guideId, JsonObject jd)
    {
        // The lock is taken before the base run and released by UnLockeOp in OnClear.
        LockeOp();
        base.Run(guideId, jd);
    }


    protected override void OnClear()
    {
        base.OnClear();
        cardsObj = null;
        if (mng != null)
        {
            mng.LimitedPos = Vector3.zero;
        }
        mng = null;

        TimerTaskManager.Instance.UnRegister(actionTimerTask);

        // guide_use_troop_card_finish is broadcast even if no drag began; GuideLockCard(-1) then
        // releases the card lock.
        Messenger.Broadcast<int>(BattleGuideEvent.guide_use_troop_card_finish.ToString(), cardId);
        WarInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as WarInstance;
        if (instance != null)
        {
            instance.mainUIBattlePanel.mainUIButtomCardListPanel.GuideLockCard(-1);
        }
        UnLockeOp();
    }

    protected override void Dispose()
    {
        TimerTaskManager.Instance.UnRegister(actionTimerTask);
        base.Dispose();
    }

    protected override void RunCurAction()
    {
        cardId = int.Parse(curAction["id"].ToString());
        int tx = int.Parse(curAction["tx"].ToString());
        int tz = int.Parse(curAction["tz"].ToString());
        limitedPos = new Vector3(tx, 0, tz);


        WarInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as WarInstance;
        if (instance != null)
        {
            instance.mainUIBattlePanel.mainUIButtomCardListPanel.ReqCardInfo(cardId, OnGetCardInfor);
            instance.mainUIBattlePanel.mainUIButtomCardListPanel.GuideLockCard(cardId);
        }

        // Removes any earlier timer first so that a rerun does not schedule two StartGuide calls.
        TimerTaskManager.Instance.UnRegister(actionTimerTask);
        actionTimerTask = TimerTaskManager.Instance.Register(StartGuide, 0.1f);

        
    }

    private void StartGuide()
    {
        // cardsObj and useProvision are set by the OnGetCardInfor callback. Example: a cost of 5
        // with LastProvision 3 skips the step.
        if (cardsObj == null || useProvision > GlobalData.PlayerVo.LastProvision)
        {
            RunNextAction();
            return;
        }


        Messenger.Broadcast<int>(BattleGuideEvent.guide_use_troop_card_start.ToString(), cardId);

        int width = int.Parse(curAction["width"].ToString());
        int height = int.Parse(curAction["height"].ToString());
        int trackW = int.Parse(curAction["twidth"].ToString());
        int trackH = int.Parse(curAction["theight"].ToString());
        int left = int.Parse(curAction["left"].ToString());
        string talkStr = curAction["content"].ToString();
        int audio = int.Parse(curAction["audio"].ToString());
        // Both ends of the track are screen points: the target through the scene camera, the card
        // through the UI camera.
        Vector3 worldPos = SceneManager.Instance.SceneCamera.WorldToScreenPoint(limitedPos);
        worldPos.z = 0;
        Vector3 uiPos = SceneManager.Instance.UICamera.WorldToScreenPoint(cardsObj.transform.position);
        uiPos.z = 0;
        PlayTrackEffect.Invoke(uiPos, worldPos, new Vector2(trackW, trackH), true);
        ShowSelectRectEffect.Invoke(cardsObj.transform.position, new Vector2(width, height), talkStr, (left == 1));
        PlayAudio(audio);
    }

    private void OnGetCardInfor(GameObject go, CardVO cardVo)
    {
        cardsObj = go;
        // A null cardVo keeps the values from before instead of resetting them.
        cId = cardVo != null ? cardVo.FightCardId : cId;
        useProvision = cardVo != null ? cardVo.FixedData.Provision : useProvision;
    }

    private void OnStartDragCard(object mng, object cardVo)
    {
        if (mng == null)
        {
            return;
        }
        if (cardVo != null && ((CardVO)cardVo).FixedData.CardId == cardId)
        {
            this.mng = (DragAndDropManager)mng;
            cId = ((CardVO)cardVo).FightCardId;
            ((DragAndDropManager)mng).LimitedPos = limitedPos;
        }
        else
        {
            ((DragAndDropManager)mng).LimitedPos = Vector3.zero;
        }

    }

    /// <summary>
    /// The track stops on any card use, but only the guided card advances the step.
    /// </summary>
    private void OnUseCardOk(CardVO cardVo)
    {
        if (cardVo != null && cardVo.FixedData.CardId == cardId)
        {
            RunNextAction();
        }
        StopTrackEffect.Invoke();
    }

    /// <summary>
    /// Once the action list is used up, the step advances only when a refresh reports error code 0
    /// for the guided fight id; otherwise the current action runs again. The event must send a
    /// boxed short and a boxed int, or the casts throw.
    /// </summary>
    private void OnUseCardRef(object errorCode, object id)
    {
        if (actionIndex >= actionCount)
        {
            if ((int)id == cId && (short)errorCode == 0)
            {
                RunNextAction();
            }

        }
        else
        {
            RunCurAction();
        }
      

    }
}
