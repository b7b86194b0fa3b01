/*
 * Shows the inside of one city: a background picked from the city's data, a title and description,
 * a castellan button and portrait, and a slide-out info window. Initialize caches the widgets,
 * sets the fixed label texts, records the info icon's starting rotation and snaps the info window
 * into its collapsed state. ShowPanel is then called with a city; OnClickCastellan reads the city
 * it stored. Whether the info window is open lives in isShowWindow, which OnClickCityInfo flips
 * and ShowPanel resets.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class CityInnerPanel : JallavanDialogBase
{
    private UIButton btnBack;
    private UIButton btnMarket;
    private UIButton btnCastellan;

    //城市信息
    private UIButton btnCityInfo;
    private UISprite spriteCastellanHead;
    private UISprite spriteCastellanIcon;
    private UISprite cityInfoIcon;
    private GameObject castrllan;
    private UITexture textureBg;
    private UILabel lblTitle;
    private UILabel lblInfo;

    //动画
    private TweenPosition windowPos;
    private TweenPosition cityInfoBtnPos;

    /// <summary>
    /// City last passed to ShowPanel. It is compared by reference, so the background and layout
    /// reload only when a different city object arrives.
    /// </summary>
    private CitySystemItemVo cityvo = null;

    /// <summary>
    /// Z rotation of the info button's icon as set in the layout. showWindows adds 180 degrees to
    /// it and hidWindows restores it.
    /// </summary>
    private float citnBtnanlg;

    /// <summary>
    /// True while the info window is slid out. OnClickCityInfo toggles it and ShowPanel clears it.
    /// </summary>
    private bool isShowWindow;





    protected override void Initialize()
    {
        base.Initialize();
        textureBg = Find("Texture") as UITexture;
        lblTitle = Find("LabelTitle") as UILabel;

        btnBack = Find("BackBtn") as UIButton;

        btnMarket = Find("Button_Market") as UIButton;


        windowPos = Find("Sprite_Bg2") as TweenPosition;
        lblInfo = Find("Label_Info") as UILabel;
        castrllan = Find("Castellan") as GameObject;
        btnCastellan = Find("Castellan_Button") as UIButton;
        spriteCastellanHead = Find("Head") as UISprite;
        spriteCastellanIcon = Find("Head_Icon") as UISprite;

        btnCityInfo = Find("City_Info_Button") as UIButton;
        cityInfoIcon = Find("City_Info_Button_Icon") as UISprite;

        cityInfoBtnPos = btnCityInfo.GetComponent<TweenPosition>();


        (Find("Button_Market_Label") as UILabel).text = LS.Str("bagmapcity_innercity_market");
        (Find("Castellan_Button_Label") as UILabel).text = LS.Str("bagmapcity_innercity_palace");
        (Find("City_Info_Button_Label") as UILabel).text = LS.Str("citydiscovery_city_hint");

        // This is read before hidWindows runs, because hidWindows writes this rotation back.
        citnBtnanlg = cityInfoIcon.transform.localRotation.eulerAngles.z;

        // Plays both tweens in reverse so the panel opens with the info window collapsed, matching
        // isShowWindow being false.
        hidWindows();
        isShowWindow = false;

        UIEventListener.Get(btnBack.gameObject).onClick += OnClickBack;
        UIEventListener.Get(btnCastellan.gameObject).onClick += OnClickCastellan;
        UIEventListener.Get(btnCityInfo.gameObject).onClick += OnClickCityInfo;

    }

    private void OnClickCastellan(GameObject go)
    {
        // Needs ShowPanel to have set cityvo. A held city stores its id in the shared city-war
        // field before the castellan window opens over this panel. Any other city gets a warning
        // sound and an error tooltip instead.
        if (cityvo.isHold)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            GlobalData.CitySystemVo.CityWarCityId = cityvo.Id;
            WindowStack.Instance.OpenWindow(WindowResId.CityWarCastellanPanel, this, false);
        }
        else
        {
            AudioManager.Play(AudioEnum.Audio_Warn_Tips);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityInnerPanelControl_0"));
        }
    }


    private void showWindows()
    {

        // Opening turns the icon half a turn and runs both tweens forward over one second. Closing
        // in hidWindows undoes the turn and reverses them over half a second.
        cityInfoIcon.transform.localRotation = Quaternion.Euler(0f, 0f, citnBtnanlg + 180);
        windowPos.duration = 1f;
        cityInfoBtnPos.duration = 1f;
        windowPos.PlayForward();
        cityInfoBtnPos.PlayForward();
    }

    private void hidWindows()
    {

        cityInfoIcon.transform.localRotation = Quaternion.Euler(0f, 0f, citnBtnanlg);
        windowPos.duration = 0.5f;
        cityInfoBtnPos.duration = 0.5f;
        windowPos.PlayReverse();
        cityInfoBtnPos.PlayReverse();
    }

    private void OnClickCityInfo(GameObject go)
    {
        // The flag is flipped first, so it already holds the new state when the animation is
        // chosen.
        isShowWindow = !isShowWindow;
        if (isShowWindow)
        {
            showWindows();
        }
        else
        {
            hidWindows();
        }
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
    }

    private void OnClickBack(GameObject go)
    {
        Close();
    }

    public void ShowPanel(CitySystemItemVo city)
    {
        AudioManager.Play(AudioEnum.Audio_First_Window);
        // Layout work runs only for a new city. Showing the same city again keeps the loaded
        // background and button positions.
        if (cityvo != city)
        {
            string bg = city.BaseData.city_background;
            TextureProxy txtProxy = TextureProxy.GetProxy(textureBg);
            txtProxy.SetTextureName("Texture/fifthTexture/" + bg);
            // Scans the position table for the first row whose city_background equals this city's
            // background name. With no match, the castellan and market keep their previous
            // positions.
            Dictionary<int, object> cityPos = DATA.GetItemsByFilename("city_build_postion") as Dictionary<int, object>;
            foreach (var item in cityPos)
            {
                City_build_postionData pos = (City_build_postionData)item.Value;
                if (bg.Equals(pos.city_background))
                {
                    // Positions are stored as "x,y" text and parsed with the invariant culture, so
                    // a decimal point reads the same on every locale. For example, "120.5,-40"
                    // places the node at (120.5, -40, 0). An entry with fewer than two parts
                    // leaves the position unchanged.
                    string[] castellanPos = pos.castellan.Split(',');
                    if (castellanPos.Length >= 2)
                    {
                        castrllan.transform.localPosition = new Vector3(float.Parse(castellanPos[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(castellanPos[1], System.Globalization.CultureInfo.InvariantCulture), 0);
                    }
                    string[] marketPos = pos.market.Split(',');
                    if (marketPos.Length >= 2)
                    {
                        btnMarket.transform.localPosition = new Vector3(float.Parse(marketPos[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(marketPos[1], System.Globalization.CultureInfo.InvariantCulture), 0);
                        btnMarket.gameObject.SetActive(false);
                    }
                    break;
                }
            }
        }
        // Stored after the comparison above so the next call can detect a change of city.
        cityvo = city;
        // Each new showing starts with the info window collapsed.
        if (isShowWindow)
        {
            hidWindows();
            isShowWindow = false;
        }

        lblTitle.text = city.BaseData.name;
        lblInfo.text = "  " + city.BaseData.info;
        // The portrait shows only for a held city whose castellan icon name is not "0". An unheld
        // city always hides it.
        if (city.isHold)
        {
            spriteCastellanIcon.spriteName = city.CastellanIcon.ToString();
            spriteCastellanHead.MakePixelPerfect();
            NGUITools.SetActive(spriteCastellanHead.gameObject, !spriteCastellanIcon.spriteName.Equals("0"));
        }
        else
        {
            NGUITools.SetActive(spriteCastellanHead.gameObject, false);
        }
    }

    protected override void Dispose()
    {

    }
}
