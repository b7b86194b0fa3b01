/*
 * Drives one entry tile in the contest hall. SetEnityData stores the tile's data and sets its
 * title and schedule text from the contest type. It also dims the picture when the contest has no
 * data and adds or removes an opening effect. Clicking the tile opens the matching contest window
 * when data exists, and otherwise shows an error tooltip. The hall panel reference set by the
 * owner is passed as the parent window.
 */
using Civil.Data.Scene;
using System;
using UnityEngine;

public class ContestEnityItem : WindowControl
{
    private UITexture textureIcon;
    private GameObject effectObj;
    private UILabel lblTitle;
    private UILabel lblTips;
    private ContestEnityData itemData;
    /// <summary>
    /// Alpha used for the picture when the contest has no data; 1 is used otherwise.
    /// </summary>
    private float alphaValue = 0.5f;
    /// <summary>
    /// ContestHallPanel assigns this after Initialize; it is passed as the parent when a contest
    /// window opens.
    /// </summary>
    public ContestHallPanel contestHallPanel;

    public ContestEnityItem()
    {
    }

    /// <summary>
    /// Must run before SetEnityData, which writes into the labels found here.
    /// </summary>
    public override void Initialize()
    {
        this.textureIcon = base.transform.Find("Texture").GetComponent<UITexture>();
        this.lblTitle = base.transform.Find("Texture/LabelTitle").GetComponent<UILabel>();
        this.lblTips = base.transform.Find("Texture/LabelActivityTimes").GetComponent<UILabel>();
        UIEventListener.Get(this.textureIcon.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickEnter);
    }

    private string GetActivityTimes(int contestType)
    {
        string activityTimes = string.Empty;
        // Types 1, 2 and 3 each map to a localized schedule text; any other type leaves the label
        // empty.
        switch (contestType)
        {
            case 1:
                activityTimes = LS.Str("biwu_shuoming_01");
                break;

            case 2:
                activityTimes = LS.Str("biwu_shuoming_04");
                break;

            case 3:
                activityTimes = LS.Str("biwu_shuoming_03");
                break;
        }
        return activityTimes;
    }

    private string GetHallTitle(int contestType)
    {
        string title = string.Empty;
        // Uses the same type keys as GetActivityTimes; unknown types give an empty title.
        switch (contestType)
        {
            case 1:
                title = LS.Str("biwu_dating_01");
                break;

            case 2:
                title = LS.Str("biwu_dating_03");
                break;

            case 3:
                title = LS.Str("biwu_dating_02");
                break;
        }
        return title;
    }

    private void GetOpenEffect(bool isHaveEffect)
    {
        if (!isHaveEffect)
        {
            return;
        }
        string effectStr = string.Empty;
        switch (this.itemData.contestType)
        {
            case 1:
                effectStr = "Effects/YT_pre/Effect_ui_rukou_bfbw";
                break;

            case 2:
                effectStr = "Effects/YT_pre/Effect_ui_rukou_kfbw";
                break;

            case 3:
                effectStr = "Effects/YT_pre/Effect_ui_rukou_kfhx";
                break;
        }
        // Any earlier effect is destroyed first, so repeated updates keep a single effect on the
        // tile.
        if (this.effectObj != null)
        {
            UnityEngine.Object.Destroy(this.effectObj);
        }
        this.effectObj = ResourceLoader.Instantiate(effectStr, base.gameObject);
        this.effectObj.SetActive(true);
    }

    private void OnClickEnter(GameObject go)
    {
        // Tiles that never received data ignore clicks.
        if (this.itemData == null)
        {
            return;
        }
        int contestType = this.itemData.contestType;
        switch (contestType)
        {
            // Types 1 and 2 open the same ContestPanel and differ only in the contest type passed
            // to it.
            case 1:
                if (this.itemData.isData)
                {
                    (WindowStack.Instance.OpenWindow(WindowResId.ContestPanel, this.contestHallPanel, false) as ContestPanel).SetContestPanel(ContestType.CONTEST_NORAML);
                }
                else
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_02"));
                }
                break;

            case 2:
                if (this.itemData.isData)
                {
                    (WindowStack.Instance.OpenWindow(WindowResId.ContestPanel, this.contestHallPanel, false) as ContestPanel).SetContestPanel(ContestType.CONTEST_CROSS);
                }
                else
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_02"));
                }
                break;

            // Type 3 opens the audition window instead of ContestPanel.
            case 3:
                if (this.itemData.isData)
                {
                    (WindowStack.Instance.OpenWindow(WindowResId.ContestAuditionPanel, this.contestHallPanel, false) as ContestAuditionPanel).SetAuditionPanel(ContestType.CONTEST_KNOCKOUT);
                }
                else
                {
                    // Without data, the tooltip is chosen by the manager's current contest type
                    // rather than by this tile's type; types 0 and 1 share one message.
                    switch (GlobalData.ContestManager.contestType)
                    {
                        case 1:
                            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_02"));
                            break;

                        case 2:
                            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_03"));
                            break;

                        case 3:
                            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_01"));
                            break;

                        case 0:
                            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_02"));
                            break;
                    }
                }
                break;
        }
    }

    public void SetEnityData(ContestEnityData data)
    {
        // A null update leaves the tile showing its previous data.
        if (data == null)
        {
            return;
        }
        this.itemData = data;
        this.lblTitle.text = this.GetHallTitle(this.itemData.contestType);
        this.lblTips.text = this.GetActivityTimes(this.itemData.contestType);
        this.SetItemState(this.itemData.isData);
        if (this.itemData.isHaveEffect)
        {
            this.GetOpenEffect(this.itemData.isHaveEffect);
        }
        else if (this.effectObj != null)
        {
            // Tiles without the effect flag lose any effect left from an earlier update.
            UnityEngine.Object.Destroy(this.effectObj);
        }
    }

    private void SetItemState(bool isData)
    {
        if (isData)
        {
            // Only alpha changes; the existing red, green and blue are kept.
            this.textureIcon.color = new Color(this.textureIcon.color.r, this.textureIcon.color.g, this.textureIcon.color.b, 1f);
        }
        else
        {
            this.textureIcon.color = new Color(this.textureIcon.color.r, this.textureIcon.color.g, this.textureIcon.color.b, this.alphaValue);
        }
    }
}
