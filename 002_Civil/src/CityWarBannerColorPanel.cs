/*
 * Lets the castellan pick a banner colour for the current city, with a cooldown between changes.
 * SetChangeBannerTime opens the view with the cooldown taken from GlobalData. The colour grid is
 * built once from the banner table and the city's current icon is highlighted, while a
 * once-per-second timer counts the cooldown down and then re-enables the commit button. Commit
 * sends the chosen id to the server; the GC_SET_CITY_ICON reply restarts the cooldown, passes the
 * colour to the parent castellan panel and closes the dialog.
 */
using System.Collections.Generic;
using UnityEngine;

public class CityWarBannerColorPanel : JallavanDialogBase
{
    /// <summary>
    /// Banner id of the highlighted swatch; 0 means no swatch has been highlighted yet.
    /// </summary>
    private int currBannerColoerId;
    /// <summary>
    /// Remaining cooldown in milliseconds; the commit button is enabled only when this is zero or
    /// less.
    /// </summary>
    private int changeBannerTime;

    private GameObject transBannerColor;
    private GameObject btnBannerClose;
    private UISprite spriteBannerColor;
    private UILabel lblBannerColorName;
    private UILabel lblBannerChangeTime;
    private UIButton btnBannerSelect;
    private UIGrid gridBannerColor;
    private Dictionary<int, BannerColor> list_bannerColor = new Dictionary<int, BannerColor>();

    public CityWarBannerColorPanel()
    {

    }


    protected override void Initialize()
    {
        base.Initialize();

        this.transBannerColor = this.Find("Sprite_BannerColor") as GameObject;
        this.spriteBannerColor = this.Find("Sprite_Banner") as UISprite;
        this.lblBannerColorName = this.Find("Label_BannerName") as UILabel;
        this.btnBannerClose = this.Find("Button_Back") as GameObject;
        this.btnBannerSelect = this.Find("Button_Commit") as UIButton;
        this.gridBannerColor = this.Find("Grid_Color") as UIGrid;
        this.lblBannerChangeTime = this.Find("Label_ChangeTime") as UILabel;
        (this.Find("Button_Commit_Label") as UILabel).text = LS.Str("button_qr");
        (this.Find("Label_Title") as UILabel).text = LS.Str("castellan_color_title");
        UIEventListener.Get(btnBannerClose).onClick += this.OnClickBannerClose;
        UIEventListener.Get(btnBannerSelect.gameObject).onClick += this.OnClickBannerSelect;

        Messenger.AddListener<C3036_GC_SET_CITY_ICON>(CityWarEvent.GC_SET_CITY_ICON.ToString(), GC_SET_CITY_ICON);

    }

    private void ShowBannerColorSelectView()
    {
        btnBannerSelect.isEnabled = changeBannerTime <= 0;
        // The grid is filled only on the first show; later shows reuse the swatches, which are
        // keyed by banner id.
        if (list_bannerColor.Count == 0)
        {
            Dictionary<int, CitySystemBannerVo> dictBanner = GlobalData.CitySystemVo.GetDictBannerVos();
            foreach (KeyValuePair<int, CitySystemBannerVo> item in dictBanner)
            {
                CitySystemBannerVo cityBannerVo = item.Value;
                GameObject go = NGUITools.AddChild(gridBannerColor.gameObject, this.transBannerColor.gameObject);
                NGUITools.SetActive(go, true);
                // Naming the child by its id is what lets BannerColor recover the id on click.
                go.name = cityBannerVo.Id.ToString();
                BannerColor bannerControl = new BannerColor(go.transform, OnSelectBannerColor);
                bannerControl.UpdateInfo(cityBannerVo);
                list_bannerColor.Add(cityBannerVo.Id, bannerControl);
            }
            gridBannerColor.Reposition();
        }
        // Clears the previous highlight before moving it to the city's current icon, which must be
        // a key in list_bannerColor.
        if (this.currBannerColoerId != 0)
        {
            this.list_bannerColor[this.currBannerColoerId].OnSelect(false);
        }
        CitySystemItemVo cityvo = GlobalData.CitySystemVo.CityDictionary[GlobalData.CitySystemVo.CurrentCity];
        this.currBannerColoerId = cityvo.CityIconId;
        this.list_bannerColor[this.currBannerColoerId].OnSelect(true);

        string CastellanName = cityvo.CastellanName[0].ToString();
        this.UpdateBannerColor(GlobalData.CitySystemVo.GetBannerVo(cityvo.CityIconId).BannerColor, CastellanName);

        // Runs UpdateBannerTime at once and then every second.
        this.InvokeRepeating("UpdateBannerTime", 0f, 1f);
    }

    private void UpdateBannerColor(Color mColor, string mName)
    {
        spriteBannerColor.color = mColor;
        if (!string.IsNullOrEmpty(mName))
            lblBannerColorName.text = mName;
    }

    private void OnSelectBannerColor(int id)
    {
        // Selection is locked while the cooldown runs.
        if (this.changeBannerTime > 0)
            return;
        this.list_bannerColor[this.currBannerColoerId].OnSelect(false);
        this.currBannerColoerId = id;
        this.list_bannerColor[this.currBannerColoerId].OnSelect(true);
        // An empty name leaves the castellan name label as it is.
        this.UpdateBannerColor(GlobalData.CitySystemVo.GetBannerVo(this.currBannerColoerId).BannerColor, string.Empty);
    }

    private void GC_SET_CITY_ICON(C3036_GC_SET_CITY_ICON data)
    {
        // The server time is in seconds; e.g. 30 becomes 30000 ms.
        this.changeBannerTime = data.time * 1000;
        btnBannerSelect.isEnabled = false;
        this.InvokeRepeating("UpdateBannerTime", 0f, 1f);

        // The parent window must be a CityWarCastellanPanel, which receives the new colour before
        // this dialog closes.
        this.spriteBannerColor.color = GlobalData.CitySystemVo.GetBannerVo(data.iconId).BannerColor;
        ((CityWarCastellanPanel)this.ParentWindow).ShowBannerColor(spriteBannerColor.color);
        base.Close();
    }

    private void UpdateBannerTime()
    {
        // The first call happens immediately, so a 3000 ms cooldown shows 2000, then 1000, then
        // reaches 0 on the third tick. At that point the label turns green, commit is enabled and
        // the timer stops.
        this.changeBannerTime -= 1000;
        string changetime = Util.Instance.GetTime(this.changeBannerTime);
        this.lblBannerChangeTime.text = Util.Instance.GetStringColor(changetime, ColorType.Red);
        if (this.changeBannerTime > 0)
            return;
        this.changeBannerTime = 0;
        this.lblBannerChangeTime.text = Util.Instance.GetStringColor("00:00:00", ColorType.Green);
        btnBannerSelect.isEnabled = true;
        if (this.IsInvoking("UpdateBannerTime"))
            this.CancelInvoke("UpdateBannerTime");
    }

    private void OnClickBannerSelect(GameObject go)
    {
        CitySystemDataModel.Instance.CG_SET_CITY_ICON(this.currBannerColoerId);
    }

    private void OnClickBannerClose(GameObject go)
    {
        base.Close();
    }

    protected override void Dispose()
    {
        Messenger.RemoveListener<C3036_GC_SET_CITY_ICON>(CityWarEvent.GC_SET_CITY_ICON.ToString(), GC_SET_CITY_ICON);
        if (this.IsInvoking("UpdateBannerTime"))
            this.CancelInvoke("UpdateBannerTime");
    }

    internal void SetChangeBannerTime(int changeTime)
    {
        // The cooldown comes from SetIconCDTime in seconds, converted to milliseconds.
        this.changeBannerTime = GlobalData.CitySystemVo.SetIconCDTime * 1000;
        this.ShowBannerColorSelectView();
    }
}
