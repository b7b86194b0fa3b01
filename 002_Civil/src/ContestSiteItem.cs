/*
 * Fills and drives one competitor slot on the contest site. The panel calls Initialize once to
 * find the child widgets and hook the clicks. It then calls SetCompetitorData each time room data
 * arrives; that sets the frame, the colored labels, the pool amount and, through SetBetOnState,
 * the bet button look. A click on the slot opens either the line-up flow (own slot) or a role
 * details window (any other player). A click on the bet button opens the bet panel only after
 * checking the same shared ContestManager timers and counters.
 */
using Assets.Scripts.utils;
using UnityEngine;

public class ContestSiteItem : WindowControl
{
    private GameObject infoObj;
    private UISprite btnBetOn;
    private UISprite spriteFrame;
    private UISprite spriteIcon;
    private UISprite spriteWaiver;

    private UILabel lblName;
    private UILabel lblServerName;
    private UILabel lblPondNum;
    private UILabel lblBetOn;
    private UILabel lblNull;

    private int contestType;
    private int roomIndex;
    public ContestSitePanel contestSitePanel;
    private ContestItemData contestItemData;

    /// <summary>
    /// Child paths are fixed strings, so renaming a child in the prefab makes Find return null and
    /// the GetComponent call throw here. Both click handlers read contestItemData, so they need
    /// SetCompetitorData to have run first.
    /// </summary>
    public override void Initialize()
    {
        infoObj = transform.Find("InfoObj").gameObject;
        spriteFrame = transform.Find("SpriteBg").GetComponent<UISprite>();
        spriteIcon = transform.Find("InfoObj/SpriteIcon").GetComponent<UISprite>();
        btnBetOn = transform.Find("InfoObj/BetOnBtn").GetComponent<UISprite>();
        spriteWaiver = transform.Find("InfoObj/SpriteGiveUp").GetComponent<UISprite>();

        lblName = transform.Find("InfoObj/LabelName").GetComponent<UILabel>();
        lblServerName = transform.Find("InfoObj/severName").GetComponent<UILabel>();
        lblPondNum = transform.Find("InfoObj/SpritePond/LabelPondNum").GetComponent<UILabel>();
        lblBetOn = transform.Find("InfoObj/BetOnBtn/LabelBetOn").GetComponent<UILabel>();
        lblNull = transform.Find("LabelNull").GetComponent<UILabel>();

        lblBetOn.text = LS.Str("biwu_jingcai_01");
        lblNull.text = LS.Str("biwu_saichang_13");


        UIEventListener.Get(gameObject).onClick = ChenkInfoOrBattle;
        UIEventListener.Get(btnBetOn.gameObject).onClick = OnClickBetOn;
    }

    /// <summary>
    /// A null data is ignored and the slot keeps whatever it showed before. The type and room index
    /// are stored so that the bet panel later gets the same values the site panel used.
    /// </summary>
    public void SetCompetitorData(ContestItemData data, int type,int _roomIndex)
    {
        if (data == null) return;

        contestItemData = data;
        contestType = type;
        roomIndex = _roomIndex;

        long playerId = GlobalData.PlayerVo.playerId;

        lblNull.gameObject.SetActive(false);
        // A playerId of 0 marks an empty slot: the info block is hidden, the placeholder label is
        // shown, and the rest of the method (including SetBetOnState) is skipped.
        if (contestItemData.playerId == 0)
        {
            infoObj.SetActive(false);
            lblNull.gameObject.SetActive(true);
            spriteFrame.spriteName = "icon_biwu_touxiang-c";
            return;
        }

        infoObj.SetActive(true);
        spriteIcon.gameObject.SetActive(true);

        // The player's own slot gets the "b" frame and Unique color, except at position 1, which
        // falls through to the "a" frame and ThinYellow like every other player.
        if (contestItemData.playerId == playerId && contestItemData.position != 1)
        {
            spriteFrame.spriteName = "icon_biwu_touxiang-b";
            lblName.text = Util.Instance.GetStringColor(contestItemData.playerName, ColorType.Unique);
            // Only CONTEST_NORAML and CONTEST_CROSS write the server label, and cross shows the
            // name in square brackets. Any other type leaves the label text as it was.
            if (contestType == (int)ContestType.CONTEST_NORAML)
            {
                lblServerName.text = Util.Instance.GetStringColor(contestItemData.serverName, ColorType.Unique);
            }
            else if (contestType == (int)ContestType.CONTEST_CROSS)
            {
                lblServerName.text = Util.Instance.GetStringColor("["+contestItemData.serverName+"]", ColorType.Unique);
            }
                
        }
        else
        {
            spriteFrame.spriteName = "icon_biwu_touxiang-a";
            lblName.text = Util.Instance.GetStringColor(contestItemData.playerName, ColorType.ThinYellow);
            if (contestType == (int)ContestType.CONTEST_NORAML)
            {
                lblServerName.text = Util.Instance.GetStringColor(contestItemData.serverName, ColorType.ThinYellow);
            }else if (contestType == (int)ContestType.CONTEST_CROSS)
            {
                lblServerName.text = Util.Instance.GetStringColor("[" + contestItemData.serverName + "]", ColorType.ThinYellow);
            }
        }

        spriteWaiver.gameObject.SetActive(contestItemData.isWaiver);
        lblPondNum.text = contestItemData.goldPool + "";
        spriteIcon.spriteName = Util.Instance.GetPlayerIcon(contestItemData.icondId);

        SetBetOnState();
    }

    /// <summary>
    /// The button is tinted black when betting time is over, when this slot was already bet on, or
    /// when the loop rule below blocks it. Example: loop 2 at position 5 gives 5 &gt;= 4, so the
    /// button goes black and its collider is disabled.
    /// </summary>
    private void SetBetOnState()
    {
        long guessEndTime = GlobalData.ContestManager.guessEndTime;
        long guessCountDown = guessEndTime - TimeManager.Instance.ServerTimeNow;
        // Returns before the loop check, so in this case the collider is left as it was.
        if (guessCountDown <= 0)
        {
            btnBetOn.color = Color.black;
            return;
        }

        if (contestItemData.isGuess)
        {
            btnBetOn.color = Color.black;
        }
        else
        {
            btnBetOn.color = Color.white;
        }

        // Only loops 1 and 2 have a position limit. Any other loop count keeps the color chosen
        // just above.
        int loopCount = GlobalData.ContestManager.currentLoopCount;
        switch (loopCount)
        {
            case 1:
                if (contestItemData.position >= 8)
                {
                    btnBetOn.color = Color.black;
                    btnBetOn.GetComponent<BoxCollider>().enabled = false;
                }
                break;
            case 2:
                if (contestItemData.position >= 4)
                {
                    btnBetOn.color = Color.black;
                    btnBetOn.GetComponent<BoxCollider>().enabled = false;
                }
                break;
        }
    }

    /// <summary>
    /// Wired to a click on the whole slot. Empty slots do nothing.
    /// </summary>
    private void ChenkInfoOrBattle(GameObject go)
    {
        if (contestItemData.playerId == 0)
        {
            return;
        }

        long playerId = GlobalData.PlayerVo.playerId;
        if (contestItemData.playerId == playerId)
        {
            // The own slot can enter the line-up only while the embattle end time is still ahead
            // of server time. Otherwise a tooltip is shown.
            long contestEndTime = GlobalData.ContestManager.embattleEndTime;
            long embattleCountDown = contestEndTime - TimeManager.Instance.ServerTimeNow;
            if (embattleCountDown <= 0)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_10"));
                return;
            }

            OnBattleLineUp();
        }
        else
        {
            // The site panel is passed as the owner window. The second argument to
            // SetRoleDetailsData is always 0 here.
            CheckRoleDetailsPanel cop = WindowStack.Instance.OpenWindow(WindowResId.CheckRoleDetailsPanel, contestSitePanel, false) as CheckRoleDetailsPanel;
            cop.SetRoleDetailsData(contestItemData.playerId, 0);
        }

    }

    /// <summary>
    /// The checks run cheapest first: already bet, time over, no guesses left. Only the last one
    /// tells the user why. The loop and position rule is not checked here; it acts only through the
    /// collider disabled in SetBetOnState.
    /// </summary>
    private void OnClickBetOn(GameObject go)
    {
        if (contestItemData.isGuess)
        {
            return;
        }

        long guessEndTime = GlobalData.ContestManager.guessEndTime;
        long guessCountDown = guessEndTime - TimeManager.Instance.ServerTimeNow;
        if (guessCountDown <= 0)
        {
            return;
        }

        int leftGuessCount = GlobalData.ContestManager.leftGuessCount;
        if (leftGuessCount <= 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_09"));
            return;
        }

        ContestBetOnPanel cop = WindowStack.Instance.OpenWindow(WindowResId.ContestBetOnPanel, contestSitePanel, false) as ContestBetOnPanel;
        cop.SetBetOnData(contestType, contestItemData, roomIndex);
    }

    /// <summary>
    /// Sets the global battle type and records the site panel as LastSceneWindow before it opens
    /// the line-up panel.
    /// </summary>
    private void OnBattleLineUp()
    {
        GameCommonValue.Battle = BattleType.Contest;
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.ContestSitePanel;
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, contestSitePanel, false);
    }


}
