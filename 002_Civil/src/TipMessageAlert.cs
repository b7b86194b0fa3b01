/*
 * Drives a reusable modal prompt that shows either a single confirm button or a pair of buttons,
 * each tied to an optional callback. Initialize must run first: it looks up the labels and
 * buttons, loads the localized default captions and binds the three click handlers. Each Show
 * method activates the window and sets TipType, whose setter hides both button groups and reveals
 * the requested one. The Show methods then store the text and callbacks that the click handlers
 * read later. A click on either button of the pair hides the window before its callback runs; the
 * single button hides it only when the prompt was opened with isClose set.
 */
using UnityEngine;using System;using System.Collections;

[CustomLuaClass]
public class TipMessageAlert : WindowControl
{
    //提示窗口
    private GameObject singleBtnSprite, twoButtonSprite;
    private UIWidget frame, inframe;
    private UIButton firstBtn, singleBtn, secondBtn;
    /// <summary>
    /// Callbacks saved by the most recent Show call and run by the matching click handler; a later
    /// Show of the same kind replaces them.
    /// </summary>
    private Action firstCall_back, secondCall_back, call_back;
    private UILabel contentLabel;
    private UILabel firstBtnLabel, secondBtnLabel, singleBtnLabel ,lblTitle;

    //是否关闭窗口
    private bool isClose;

    /// <summary>
    /// Default captions, loaded once in Initialize and used by the overloads that take no button
    /// names.
    /// </summary>
    private string ensureStr,cancelStr,rechargeStr;//确定和取消按钮
    private TipWindownType tipType;

    public TipMessageAlert()
    {

    }

    /// <summary>
    /// Setting the type also refreshes which button group is visible; NON hides both groups and
    /// shows neither.
    /// </summary>
    public TipWindownType TipType
    {
        get
        {
            return this.tipType;
        }

        set
        {
            this.tipType = value;
            this.HideAll();
            this.ShowGameObject(value);
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
    }

    public override void Initialize()
    {
        base.Initialize();

        this.contentLabel = this.Find("Content_Label") as UILabel;

        this.singleBtnSprite = this.Find("SingleSprite") as GameObject;
        this.twoButtonSprite = this.Find("TwoSprite") as GameObject;

        ensureStr = LS.StrFromXml("file_cs_TipWinControl_0");
        cancelStr = LS.StrFromXml("file_cs_TipWinControl_1");
        rechargeStr = LS.StrFromXml("file_cs_TipWinControl_2");

        this.singleBtn = this.Find("SingleButton") as UIButton;
        this.singleBtnLabel = this.Find("SingleButton_Label") as UILabel;

        this.firstBtn = this.Find("FirstButton") as UIButton;
        this.firstBtnLabel = this.Find("FirstButton_Label") as UILabel;
        this.secondBtn = this.Find("SecondButton") as UIButton;
        this.secondBtnLabel = this.Find("SecondButton_Label") as UILabel;
        this.lblTitle = this.Find("title") as UILabel;

        // Handlers are assigned with = rather than +=, so calling Initialize again replaces them
        // instead of adding a second copy.
        UIEventListener.Get(this.singleBtn.gameObject).onClick = this.OnClick;
        UIEventListener.Get(this.firstBtn.gameObject).onClick = this.OnFirstClick;
        UIEventListener.Get(this.secondBtn.gameObject).onClick = this.OnSecondClick;
    }

    /// <summary>
    /// 显示相应是游戏物体
    /// </summary>
    private void ShowGameObject(TipWindownType value)
    {
        switch (value)
        {
            case TipWindownType.NON:
                break;
            case TipWindownType.SINGLE_BUTTON:
                this.singleBtnSprite.gameObject.SetActive(true);
                break;
            case TipWindownType.TWO_BUTTON:
                this.twoButtonSprite.gameObject.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// 隐藏所有的游戏物体
    /// </summary>
    private void HideAll()
    {
        this.singleBtnSprite.gameObject.SetActive(false);
        this.twoButtonSprite.gameObject.SetActive(false);
    }

    /// <summary>
    /// 单按钮窗口
    /// </summary>
    /// <param name="content"></param>
    public void ShowSingleButtonWin(string title, string content, Action action = null, Boolean _isClose = true)
    {
        // Uses the localized default confirm caption as the button text.
        this.ShowSingleButtonWin(title, content, action, ensureStr, _isClose);
    }

    public void ShowSingleButtonWin(string title, string content, Action action,string btnName, Boolean _isClose = true)
    {
        AudioManager.Play(AudioEnum.Audio_Warn_Tips);
        // Stored on each call, so every single-button prompt decides for itself whether its button
        // closes the window.
        this.isClose = _isClose;
        this.gameObject.SetActive(true);
        this.lblTitle.text = title;

        // Set after the window is activated so that only the single-button group is visible for
        // this prompt.
        this.TipType = TipWindownType.SINGLE_BUTTON;
        this.contentLabel.text = content;
        this.singleBtnLabel.text = btnName;
        this.call_back = action;
    }

    /// <summary>
    /// 点击事件
    /// </summary>
    /// <param name="go"></param>
    private void OnClick(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        if (this.isClose)
        {
            this.gameObject.SetActive(false);
        }

        if (this.call_back != null)
        {
            this.call_back();
        }
    }

    /// <summary>
    /// 双按钮窗口
    /// </summary>
    /// <param name="content"></param>
    public void ShowTwoButtonWin(string content, string title)
    {
        // The shorter overloads supply no callbacks or only some of them, the default captions and
        // a content font size of 20.
        this.ShowTwoButtonWin(content, null, null, ensureStr, cancelStr, 20, title);
    }

    /// <summary>
    /// 双按钮窗口
    /// </summary>
    /// <param name="content"></param>
    public void ShowTwoButtonWin(string content, Action firstaction, string title)
    {
        this.ShowTwoButtonWin(content, firstaction, null, ensureStr, cancelStr, 20, title);
    }

    /// <summary>
    /// 双按钮窗口
    /// </summary>
    /// <param name="content"></param>
    public void ShowTwoButtonWin(string content, Action firstaction, Action secondaction, string title)
    {
        this.ShowTwoButtonWin(content, firstaction, secondaction, ensureStr, cancelStr, 20, title);
    }

    /// <summary>
    /// 双按钮窗口
    /// </summary>
    /// <param name="content"></param>
    /// <param name="firstaction"></param>
    /// <param name="secondaction"></param>
    /// <param name="btnName1"></param>
    /// <param name="btnName2"></param>
    /// <param name="fontSize"></param>
    /// <param name="title"></param>
    public void ShowTwoButtonWin(string content, Action firstaction, Action secondaction, string btnName1, string btnName2, int fontSize, string title)
    {
        AudioManager.Play(AudioEnum.Audio_Warn_Tips);
        this.gameObject.SetActive(true);
        this.TipType = TipWindownType.TWO_BUTTON;
        this.contentLabel.text = content;
        this.lblTitle.text = title;
        contentLabel.fontSize = fontSize;
        // Captions and callbacks are crossed over: btnName1 and firstaction go to the second
        // button, and btnName2 and secondaction go to the first. Passing ensureStr, cancelStr
        // therefore puts the confirm text on the second button, which runs firstaction.
        this.firstBtnLabel.text = btnName2;
        this.secondBtnLabel.text = btnName1;
        this.firstCall_back = secondaction;
        this.secondCall_back = firstaction;
    }

    /// <summary>
    /// 双按钮之左按钮的点击
    /// </summary>
    /// <param name="go"></param>
    private void OnFirstClick(GameObject go)
    {
        // The window is hidden before the callback, so a callback that opens another prompt on
        // this same window is not hidden again right away.
        this.gameObject.SetActive(false);
        if (this.firstCall_back != null)
        {
            this.firstCall_back();
        }
    }

    /// <summary>
    /// 双按钮之右按钮的点击
    /// </summary>
    /// <param name="go"></param>
    private void OnSecondClick(GameObject go)
    {
        this.gameObject.SetActive(false);
        if (this.secondCall_back != null)
        {
            this.secondCall_back();
        }
    }

    /// <summary>
    /// 提示
    /// </summary>
    public void AlertError(object errorCode)
    {
        // The error object is converted to a 16-bit code for the lookup. Convert.ToInt16 throws if
        // the value cannot be converted or lies outside the Int16 range. The prompt has a null
        // title and no callback, and its button closes the window.
        ShowSingleButtonWin(null, ErrorInfo.GetInfo(Convert.ToInt16(errorCode)), null, true);
    }

    public override void Dispose()
    {
        
    }

}
