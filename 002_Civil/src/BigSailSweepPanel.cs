/*
 * Offers a one-time or five-time sweep of a city. SetID stores the city id, shows the panel, sets
 * the title from city data and rebuilds the reward preview. Either sweep button hides the panel
 * and sends a sweep request with count 1 or 5, so SetID must run first to replace the -1 default
 * id.
 */
using Civil.Data;
using Civil.Data.BigSail;
using UnityEngine;

public class BigSailSweepPanel : JallavanDialogBase
{
    private GameObject btnClose;
    private GameObject go;
    private UIButton btnOnce;
    private UIButton btnMultiple;
    private UILabel labelTitle;
    private Transform awardContainer;
    /// <summary>
    /// Stays -1 until SetID is called, and both sweep requests send this value.
    /// </summary>
    private int curCityId = -1;

    protected override void Initialize()
    {
        btnClose = (GameObject) Find("button_close");
        btnOnce = (UIButton) Find("button_one");
        btnMultiple = (UIButton) Find("button_multiple");
        labelTitle = (UILabel) Find("Label_Title");
        (Find("lblOne") as UILabel).text = LS.Str("citysweep_one");
        (Find("LabelMultiple") as UILabel).text = LS.Str("xinhandao_five");

        (Find("lblSweepAward") as UILabel).text = LS.Str("citysweep_title");
        awardContainer = ((GameObject) Find("award_container")).transform;

        UIEventListener.Get(btnClose).onClick = OnClose;
        UIEventListener.Get(btnOnce.gameObject).onClick = OnSweepOne;
        UIEventListener.Get(btnMultiple.gameObject).onClick = OnSweepMultiple;
    }

    void OnClose(GameObject obj)
    {
        WindowStack.Instance.CloseWindow(WindowResId.BigSailSweepPanel);
    }

    void OnSweepMultiple(GameObject obj)
    {
        (gameObject).SetActive(false);
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        BigSailModel.Instance.CG_CHANNEL_SWEEP(curCityId, 5);
    }

    void OnSweepOne(GameObject obj)
    {
        (gameObject).SetActive(false);
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        BigSailModel.Instance.CG_CHANNEL_SWEEP(curCityId, 1);
    }

    public void SetID(int cityId)
    {
        curCityId = cityId;
        (gameObject).SetActive(true);
        Channel_dunData data = GlobalData.BigSailDataManager.GetData(cityId);
        labelTitle.text = data.name;
        // The previous preview is destroyed immediately, so only one preview sits in the award
        // container.
        if (go != null)
            GameObject.DestroyImmediate(go);
        go = OutputManager.Instance.CreatCenterInstancesByOutputId(awardContainer, data.sweep_out_put_id.ToString(), true, true, 120, 120, -1);
    }
}
