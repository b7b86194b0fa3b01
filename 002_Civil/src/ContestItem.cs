/*
 * Drives one room card in a contest's room list. ContestPanel creates the card, calls Initialize
 * once, then calls SetItemData each time the room data changes. The data decides whether the card
 * shows an occupant with a gold pool or an empty-room label, and whether a reward box with an
 * effect is offered. It also decides whether the card is marked as the local player's room.
 * Clicking the card opens the room's site window; clicking the box sends a champion reward claim
 * for this contest type and room.
 */
using Civil.Data.Scene;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ContestItem : WindowControl
{
    private UIButton btnBox;
    private GameObject btnItem;
    private GameObject persionObj;
    private GameObject effectObj;
    private UISprite SpriteSign;
    private UISprite SpriteFrame;
    private UISprite SpriteIcon;
    private UILabel lblPondNum;
    private UILabel lblTitle;
    private UILabel lblPlayerName;
    private UILabel lblPond;
    private UILabel lblSeverName;
    private UILabel lblPondTips;
    private UILabel lblAward;
    private UILabel lblNull;
    /// <summary>
    /// Set by ContestPanel and used as the parent window when the site window opens.
    /// </summary>
    public ContestPanel contestPanel;
    /// <summary>
    /// Room number from 1 upward, set by SetItemData; it also picks the title in SetRoomTitle.
    /// </summary>
    private int contestRoomIndex;
    private int contestType;

    public ContestItem()
    {
    }

    private IEnumerator GetReceiveEffect()
    {
        yield return new WaitForSeconds(0.1f);
        // The effect is created once under the box and reused; later calls only reactivate it.
        if (this.effectObj == null)
        {
            this.effectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_ui_wulindahui_baoxiang1", this.btnBox.gameObject);
            this.effectObj.SetActive(false);
        }
        this.effectObj.SetActive(true);
    }

    private void GetTreasureAward(GameObject go)
    {
        // The card does not change here; the box goes away only when a later SetItemData call sees
        // zero reward gold.
        ContestController.Instance.CG_CONTEST_RECEIVE_CHAMPION_REWARD(this.contestType, this.contestRoomIndex);
    }

    /// <summary>
    /// Must run before SetItemData, which writes into the objects found here.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        this.btnItem = base.transform.Find("TextureBg").gameObject;
        this.btnBox = base.transform.Find("SpriteBox").GetComponent<UIButton>();
        this.persionObj = base.transform.Find("TextureBg/persionObj").gameObject;
        this.SpriteSign = base.transform.Find("TextureBg/SpriteSign").GetComponent<UISprite>();
        this.SpriteFrame = base.transform.Find("TextureBg/SpriteBg").GetComponent<UISprite>();
        this.SpriteIcon = base.transform.Find("TextureBg/persionObj/SpriteIcon").GetComponent<UISprite>();
        this.lblPondNum = base.transform.Find("SpriteBox/LabelPondNum").GetComponent<UILabel>();
        this.lblPlayerName = base.transform.Find("TextureBg/persionObj/LabelName").GetComponent<UILabel>();
        this.lblPond = base.transform.Find("TextureBg/persionObj/LabelNum").GetComponent<UILabel>();
        this.lblSeverName = base.transform.Find("TextureBg/persionObj/ServerName").GetComponent<UILabel>();
        this.lblTitle = base.transform.Find("TextureBg/LabelTitle").GetComponent<UILabel>();
        this.lblPondTips = base.transform.Find("SpriteBox/LabelPondTips").GetComponent<UILabel>();
        this.lblAward = base.transform.Find("TextureBg/persionObj/LabelAward").GetComponent<UILabel>();
        this.lblNull = base.transform.Find("TextureBg/LabelNull").GetComponent<UILabel>();
        this.lblPondTips.text = LS.Str("biwu_wanfa_05");
        this.lblAward.text = LS.Str("biwu_saichang_12");
        this.lblNull.text = LS.Str("biwu_saichang_13");
        UIEventListener.Get(this.btnItem).onClick = new UIEventListener.VoidDelegate(this.OpenContestSitePanel);
        UIEventListener.Get(this.btnBox.gameObject).onClick = new UIEventListener.VoidDelegate(this.GetTreasureAward);
    }

    /// <summary>
    /// The title is rebuilt from the room index, so a room outside 1 to 8 opens with an empty
    /// title.
    /// </summary>
    private void OpenContestSitePanel(GameObject go)
    {
        ((ContestSitePanel) WindowStack.Instance.OpenWindow(WindowResId.ContestSitePanel, this.contestPanel, false)).SetContestSite(this.contestType, this.contestRoomIndex, this.SetRoomTitle(this.contestRoomIndex));
    }

    public void SetItemData(ContestItemData data, int roomIndex, int type, int myRoomIndex)
    {
        if (data == null)
        {
            return;
        }
        this.contestRoomIndex = roomIndex;
        this.contestType = type;
        // Marks the card when its room index equals the player's own room index from the list
        // data.
        this.SpriteSign.gameObject.SetActive(this.contestRoomIndex == myRoomIndex);
        this.lblTitle.text = this.SetRoomTitle(this.contestRoomIndex);
        this.lblSeverName.text = data.serverName;
        this.lblPlayerName.text = data.playerName;
        // An icon id of 0 means no one holds the room: the box and occupant are hidden, the frame
        // switches to the -c sprite and the empty label shows.
        if (data.icondId == 0)
        {
            this.btnBox.gameObject.SetActive(false);
            this.persionObj.gameObject.SetActive(false);
            this.SpriteFrame.spriteName = "icon_biwu_touxiang-c";
            this.lblNull.gameObject.SetActive(true);
        }
        else
        {
            this.lblNull.gameObject.SetActive(false);
            this.lblPond.text = data.goldPool.ToString();
            this.persionObj.gameObject.SetActive(true);
            this.SpriteFrame.spriteName = "icon_biwu_touxiang-e";
            this.SpriteIcon.spriteName = Util.Instance.GetPlayerIcon(data.icondId);
            // No reward gold: the box and any earlier effect are removed.
            if (data.rewardGold == 0)
            {
                if (this.effectObj != null)
                {
                    UnityEngine.Object.Destroy(this.effectObj);
                }
                this.btnBox.gameObject.SetActive(false);
            }
            else
            {
                this.btnBox.gameObject.SetActive(true);
                // Each call starts the effect coroutine, which reuses the existing effect object.
                base.StartCoroutine(this.GetReceiveEffect());
                this.lblPondNum.text = data.rewardGold.ToString();
            }
        }
    }

    private string SetRoomTitle(int roomIndex)
    {
        string titleStr = string.Empty;
        // Rooms 1 to 8 map in order to titles biwu_saichang_03 through _10; other indexes give an
        // empty string.
        switch (roomIndex)
        {
            case 1:
                titleStr = LS.Str("biwu_saichang_03");
                break;

            case 2:
                titleStr = LS.Str("biwu_saichang_04");
                break;

            case 3:
                titleStr = LS.Str("biwu_saichang_05");
                break;

            case 4:
                titleStr = LS.Str("biwu_saichang_06");
                break;

            case 5:
                titleStr = LS.Str("biwu_saichang_07");
                break;

            case 6:
                titleStr = LS.Str("biwu_saichang_08");
                break;

            case 7:
                titleStr = LS.Str("biwu_saichang_09");
                break;

            case 8:
                titleStr = LS.Str("biwu_saichang_10");
                break;
        }
        return titleStr;
    }
}
