/*
 * A red-packet reward dialog. On every enable it pops in with a two-stage scale tween and prepares
 * a hidden effect. The open button plays that effect and slides the top flap off-screen, and the
 * background close handler works only after that sequence has set isClick. SetPraise fills the
 * title, honour text, icon and amount from a praise message. ClosePanel resets the flap, labels,
 * flag and button so that the next enable starts from the same state.
 */
using UnityEngine;
using System.Collections;


public class CityWarRedPacketPanel : JallavanDialogBase
{

    private UIButton btnOpen;
    private UISprite redContent;
    private UISprite redTop;
    private UISprite iconAward;
    private UILabel lblTitle, lblAwardNum, lblHonour;

    private TweenScale redWindowTweenScale;
    private GameObject effectHongbao;

    /// <summary>
    /// 关闭按钮背景
    /// </summary>
    private GameObject closeBg;
    /// <summary>
    /// 是否正在开启红包中
    /// </summary>
    private bool isClick;

    /// <summary>
    /// OnEnable runs on every show, not only the first, so the pop-in animation replays each time
    /// the dialog opens.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        StartCoroutine(RedWindowAnimation());
    }

    protected override void Initialize()
    {
        base.Initialize();
        redWindowTweenScale = gameObject.GetComponent<TweenScale>() as TweenScale;
        btnOpen = Find("Button_Open") as UIButton;

        redTop = Find("Top") as UISprite;

        lblTitle = Find("Title_label") as UILabel;
        redContent = Find("red") as UISprite;
        lblAwardNum = Find("icon_num") as UILabel;
        lblHonour = Find("honour_Label") as UILabel;
        iconAward = Find("icon_diamond") as UISprite;

        closeBg = Find("bottom") as GameObject;

        (Find("Title_label") as UILabel).text = LS.Str("city_war_gxndzm");
        (Find("Button_Open_Label") as UILabel).text = LS.Str("city_war_chb");
        // Tapping the open button hides it, which prevents a second tap from restarting the effect
        // coroutine.
        UIEventListener.Get(btnOpen.gameObject).onClick = OpenRedPacket;
        UIEventListener.Get(closeBg.gameObject).onClick = ClosePanel;
    }

    protected override void Dispose()
    {
        base.Dispose();
        // The effect is created lazily in RedWindowAnimation, so it may still be null if the panel
        // was never enabled.
        if (effectHongbao != null)
        {
            Destroy(effectHongbao);
        }
    }

    void OpenRedPacket(GameObject go)
    {
        NGUITools.SetActive(btnOpen.gameObject, false);
        StartCoroutine(LodingEffect());
    }

    void ClosePanel(GameObject go)
    {
        // Close taps are ignored until LodingEffect has set isClick, so the dialog cannot be
        // dismissed before the packet has been opened.
        if (isClick == false)
        {
            return;
        }
        Close();
        // This puts the top flap back at its resting position. The x value matches the tween in
        // LodingEffect, which left the flap at y 2000.
        redTop.transform.localPosition = new Vector3(-111.5f, 92.5f, 0);
        lblTitle.text = string.Empty;
        lblHonour.text = string.Empty;
        isClick = false;
        NGUITools.SetActive(btnOpen.gameObject, true);
    }


    IEnumerator LodingEffect()
    {
        // This expects effectHongbao to exist already; RedWindowAnimation creates it on enable and
        // leaves it hidden until this point.
        effectHongbao.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        // The flap moves straight up to y 2000 over 0.7 seconds, keeping x at -111.5.
        TweenPosition.Begin(redTop.gameObject, 0.7f, new Vector3(-111.5f, 2000, 0));
        yield return new WaitForSeconds(0.2f);
        // isClick turns true 0.4 seconds after the tap, while the 0.7-second flap tween is still
        // running.
        isClick = true;
    }

    IEnumerator RedWindowAnimation()
    {
        if (effectHongbao == null)
        {
            effectHongbao = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIhongbao", gameObject);
        }
        effectHongbao.transform.localPosition = new Vector3(0, 45, 0);
        effectHongbao.SetActive(false);
        // Stage one grows the window from 0.1 to 1.2 in 0.2 seconds. Waiting for duration plus
        // delay lets it finish before stage two settles from 1.2 back to 1 in 0.1 seconds, which
        // gives an overshoot bounce.
        redWindowTweenScale.duration = 0.2f;
        redWindowTweenScale.from = new Vector3(0.1f, 0.1f, 0.1f);
        redWindowTweenScale.to = new Vector3(1.2f, 1.2f, 1.2f);
        redWindowTweenScale.ResetToBeginning();
        redWindowTweenScale.PlayForward();
        yield return new WaitForSeconds(redWindowTweenScale.duration + redWindowTweenScale.delay);
        redWindowTweenScale.duration = 0.1f;
        redWindowTweenScale.from = new Vector3(1.2f, 1.2f, 1.2f);
        redWindowTweenScale.to = Vector3.one;
        redWindowTweenScale.ResetToBeginning();
        redWindowTweenScale.PlayForward();

    }

    public void SetPraise(C3036_GC_CITY_PRAISE data)
    {
        // An isPraise value of 1 shows diamonds and 0 shows physical strength. Any other value
        // leaves the previous texts and icon unchanged.
        if (data.isPraise == 1)
        {
            lblTitle.text = LS.Str("file_cs_CityWarCastellan_10");
            lblHonour.text = LS.Str("file_cs_CityWarCastellan_11");
            iconAward.spriteName = "icon-diamond";
            lblAwardNum.text = string.Format(LS.Str("file_cs_CityWarCastellan_8"), data.diamond);

        }
        else if (data.isPraise == 0)
        {
            lblTitle.text = LS.Str("file_cs_CityWarCastellan_12");
            lblHonour.text = LS.Str("file_cs_CityWarCastellan_13");
            iconAward.spriteName = "icon-physical strength";
            lblAwardNum.text = string.Format(LS.Str("file_cs_CityWarCastellan_9"), data.tili);
        }
    }
}
