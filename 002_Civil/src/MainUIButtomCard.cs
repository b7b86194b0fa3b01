/*
 * Holds a single draggable card in the bottom hand. Pressing its quality sprite selects the card,
 * raises its depth by 500, records the start position and broadcasts CARDED_START. While the card
 * is selected, LateUpdate moves it under the pointer through the UI camera, and Update toggles the
 * big-card view and tooltip depending on whether it has left a 60-unit radius. Releasing the card
 * beyond that radius broadcasts CARD_REQUEST; otherwise release broadcasts cancel, sort and
 * clear_skill_state. InitBigCard must run after Initialize, because it uses the animator and card
 * info that Initialize finds.
 */
using Civil.Data.Card;
using UnityEngine;

public class MainUIButtomCard : WindowControl, ICheckOutArea
{
    /// <summary>
    /// This is a radius in local units, and a release farther than 60 from startPos counts as
    /// playing the card. For example, a card dropped at (0,80,0) from (0,0,0) is 80 away, so
    /// CARD_REQUEST is sent; at (30,40,0) the distance is 50, so the card is cancelled.
    /// </summary>
    private const float CHECK_OUT_AREA = 60;

    private CardPrefabInfoManager card;
    private CardVO cardVO;
    private UIWidget panel;

    private UISprite BgSprite;

    private bool isSelect = false;


    private Vector3 startPos;
    private Animator animator;
    /// <summary>
    /// This flag is set once the entry animation has finished or was skipped, and after that
    /// PlayCardAnimation does nothing.
    /// </summary>
    private bool playEnd = false;

    private GameObject root;
    private GameObject container;
    private TweenPosition contween;

    private float screenScalex;
    private float screenScaley;

    private bool CanUse = false;

    public bool IsGuideCard;

    public bool Locked
    {
        get
        {
            // When the scene's FightScript is 10012 or the scene has a battle guide, only cards
            // flagged IsGuideCard respond to presses; outside those scenes no card is locked.
            return !IsGuideCard && (GlobalData.SceneVo.FightScript == 10012 || GlobalData.SceneVo.HasBattleGuide);
        }
    }

    public CardVO CardVO
    {
        get { return cardVO; }
    }

    public bool CheckOutArea()
    {
        // A card detached from the panel while it waits for a play result has no parent, so it
        // never reports being out of the area.
        if (!transform.parent)
            return false;
        return Vector3.Distance(transform.localPosition, startPos) > CHECK_OUT_AREA;
    }

    private bool dragRangleLimited = true;

    public override void Initialize()
    {
        animator = GetComponent<Animator>();
        if (animator)
        {
            animator.enabled = false;
        }
        // Expects a Container child holding CardPrefab, which in turn has a Sprite_Quality child;
        // if any of these is missing, Find returns null and the following access throws.
        Transform containerObject = transform.Find("Container");
        container = containerObject.gameObject;
        contween = container.GetComponent<TweenPosition>();
        root = transform.Find("Container/CardPrefab").gameObject;
        panel = transform.GetComponent<UIWidget>();
        card = root.GetComponent<CardPrefabInfoManager>();
        BgSprite = root.transform.Find("Sprite_Quality").GetComponent<UISprite>();

        // startPos is refreshed on every press, so this value only matters until the first press.
        startPos = transform.localPosition;


        screenScalex = Screen.width / UITool.DefaultScreenX;
        screenScaley = Screen.height / UITool.DefaultScreenY;

        UIEventListener.Get(BgSprite.gameObject).onPress = OnPress;

    }


    protected override void Update()
    {
        PlayCardAnimation();

        if (isSelect)
        {
            if (dragRangleLimited)
            {
                // Dragging out of the area hides the big-card root and closes the tooltip, and
                // moving back inside shows both again.
                ShowBigCard(!CheckOutArea());
            }
            // This is a second route to release. OnPress ignores a release while the card is not
            // selected, so a card already released through onPress is not released twice.
            if (Input.GetButtonUp("Fire1"))
            {
                OnPress(gameObject, false);
            }
        }
    }

    public GameObject GetCardContent()
    {
        if (container == null)
            return gameObject;
        return container;
    }

    protected override void LateUpdate()
    {
        if (isSelect && SceneManager.Instance != null && SceneManager.Instance.UICamera != null)
        {
            transform.position = SceneManager.Instance.UICamera.ScreenToWorldPoint(Input.mousePosition);
        }
    }

    private void OnPress(GameObject go, bool state)
    {
        if (cardVO == null)
            return;
        if (Locked)
            return;
        // While another drag controller owns the current drag, presses on this card are ignored.
        if (DragAndDropManager.Instance != null && DragAndDropManager.Instance.CurrController != null && DragAndDropManager.Instance.CurrController != this)
        {
            return;
        }
        if (!state && !isSelect)
            return;
        isSelect = state;
        if (state)
        {
            // The +500 lifts the dragged card above its neighbours and is subtracted again on
            // release, so press and release must stay paired for depths to stay correct.
            panel.depth = panel.depth + 500;
            startPos = transform.localPosition;
            Messenger.Broadcast(CardEvent.CARDED_START.ToString(), cardVO, this);
            ApplicationGlobal.tooltip.TooltipCardInfo(cardVO);
        }
        else
        {
            panel.depth = panel.depth - 500;
            ApplicationGlobal.tooltip.CloseBattleTooltip();
            if (Vector3.Distance(transform.localPosition, startPos) > CHECK_OUT_AREA)
            {
                // Playing the card returns before cancel and sort, and the card stays where it was
                // dropped until a listener of CARD_REQUEST acts on it.
                Messenger.Broadcast(CardEvent.CARD_REQUEST.ToString(), cardVO, this);
                return;
            }
            Messenger.Broadcast(CardEvent.CARD_CANCEL.ToString(), cardVO.FightCardId);
            Messenger.Broadcast(CardEvent.CARDS_SORT.ToString());
            Messenger.Broadcast("clear_skill_state");
        }
    }

    private void PlayCardAnimation()
    {
        if (playEnd || animator == null)
        {
            return;
        }

        AnimatorStateInfo currentBaseState = animator.GetCurrentAnimatorStateInfo(0);
        // Once BigCardAnimation is past 98 percent, the card is snapped to y and z 0 with no
        // rotation and its animator is destroyed. A sort is then requested so the hand is laid out
        // again.
        if (currentBaseState.IsName("BigCardAnimation")
            && currentBaseState.normalizedTime > 0.98f)
        {
            transform.localPosition = new Vector3(transform.localPosition.x, 0, 0);
            transform.localRotation = Quaternion.Euler(Vector3.zero);
            playEnd = true;
            GameObject.Destroy(animator);
            Messenger.Broadcast(CardEvent.CARDS_SORT.ToString());
        }
    }

    public void InitBigCard(CardVO vo, bool showAnimator = true)
    {
        cardVO = vo;
        // With showAnimator false, the card skips the entry animation: it is halved in scale, its
        // animator is destroyed and a sort is broadcast immediately.
        playEnd = !showAnimator;
        if (animator != null)
        {
            animator.enabled = showAnimator;
        }
        if (!showAnimator)
        {
            transform.localScale = new Vector3(.5f, 0.5f, 1);
            if (animator != null)
            {
                GameObject.Destroy(animator);
            }
            Messenger.Broadcast(CardEvent.CARDS_SORT.ToString());
        }
        card.UpdateInfo(vo);
    }

    /// <summary>
    /// 卡牌复位
    /// </summary>
    public void ReturePos()
    {
        // Tweens back to startPos in 0.1 seconds, then sets the position exactly once the tween
        // finishes.
        var twlocal = TweenPosition.Begin(gameObject, 0.1f, startPos);
        twlocal.AddOnFinished(() =>
        {
            gameObject.transform.localPosition = startPos;
        });
    }

    public void ReplaceAnimation()
    {
        // Slides the card to local x 960 over 0.1 seconds and destroys its GameObject when the
        // tween is done.
        var twlocal = TweenPosition.Begin(gameObject, 0.1f, new Vector3(960, 0, 0));
        twlocal.AddOnFinished(() =>
        {
            Destroy(gameObject);
        });
    }

    public void ShowBigCard(bool state)
    {
        NGUITools.SetActive(this.root, state);

        if (isSelect)
        {
            if (state)
            {
                ApplicationGlobal.tooltip.TooltipCardInfo(cardVO);
            }
            else
            {
                ApplicationGlobal.tooltip.CloseBattleTooltip();
            }
        }
    }

    public void UpdateDepth(int depth)
    {
        // Adds the offset to every active sprite and label under the card prefab, so two calls
        // with 10 shift each one by 20.
        UISprite[] array = root.GetComponentsInChildren<UISprite>();
        foreach (UISprite s in array)
        {
            s.depth += depth;
        }
        UILabel[] labelArray = root.GetComponentsInChildren<UILabel>();
        foreach (UILabel l in labelArray)
        {
            l.depth += depth;
        }
    }


    public void ChangeToGray()
    {
        LeanTween.cancel(container.gameObject);
        // A gray card sinks to container y 0 in 0.4 seconds with linear ease, while a white one
        // rises to y 50 in 0.8 seconds with elastic ease. Cancelling first stops a running rise or
        // sink from competing with the new tween.
        LTDescr ltd = LeanTween.moveLocal(container.gameObject, new Vector3(0, 0, 0), 0.4f);
        ltd.setEase(LeanTweenType.linear);
        changeColor(Color.gray);
    }

    public void ChangToWhite()
    {
        LeanTween.cancel(container.gameObject);
        LTDescr ltd = LeanTween.moveLocal(container.gameObject, new Vector3(0, 50, 0), 0.8f);
        ltd.setEase(LeanTweenType.easeOutElastic);
        changeColor(Color.white);
    }
    private void changeColor(Color color)
    {
        // Only active sprites are tinted, because GetComponentsInChildren skips inactive children
        // by default.
        var array = gameObject.GetComponentsInChildren<UISprite>();
        foreach (UISprite u in array)
        {
            u.color = color;
        }
    }
}
