/*
 * Bridges an explore request and its result. SetCityId asks CitySystemDataModel for a single
 * explore (index 1) or a five-count sweep (index 2), and the matching reply arrives through
 * Messenger. Each reply handler waits timer seconds in a coroutine, closes this panel, and opens
 * DiscoveryAwardPanel or DiscoveryResultPanel under the same CityInnerPanel parent. The listeners
 * exist only from Initialize to Dispose.
 */
using UnityEngine;
using System.Collections;
public class DiscoveryEffectPanel : JallavanDialogBase {
    private float gobackTimer;          //返回的倒计时计时器
    private bool isStart;               //是否开始返回倒计时

    /// <summary>
    /// Seconds the effect stays on screen after a reply arrives, before the result window replaces
    /// it.
    /// </summary>
    private float timer = 1.5f;         //计时器
    private float gobackTime = 5;       //5秒返回
    /// <summary>
    /// 初始化
    /// </summary>
    protected override void Initialize() {
        base.Initialize();
        (Find("lblTips0") as UILabel).text = LS.Str("citydiscovery_ing");
        Messenger.AddListener<C3036_GC_EXPLORE_CITY>(CityDiscoveryEvent.GC_EXPLORE_CITY.ToString(), GC_EXPLORE_CITY);
        Messenger.AddListener(CityDiscoveryEvent.GC_MANY_EXPLORE_CITY.ToString(), GC_MANY_EXPLORE_CITY);
    }
    /// <summary>
    /// 销毁
    /// </summary>
    protected override void Dispose() {
        base.Dispose();
        Messenger.RemoveListener<C3036_GC_EXPLORE_CITY>(CityDiscoveryEvent.GC_EXPLORE_CITY.ToString(), GC_EXPLORE_CITY);
        Messenger.RemoveListener(CityDiscoveryEvent.GC_MANY_EXPLORE_CITY.ToString(), GC_MANY_EXPLORE_CITY);
    }

    /// <summary>
    /// 单次探索
    /// </summary>
    /// <param name="arg1"></param>
    void GC_EXPLORE_CITY(C3036_GC_EXPLORE_CITY arg1) {
        isStart = false;
        gobackTimer = 0;
        StartCoroutine(ShowAward(arg1));
    }
    IEnumerator ShowAward(C3036_GC_EXPLORE_CITY data) {
        yield return new WaitForSeconds(timer);
        Close();
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        CityInnerPanel cityParent = ParentWindow as CityInnerPanel;
        // Opened under the CityInnerPanel this panel belonged to; the cast yields null for any
        // other parent type.
        DiscoveryAwardPanel award = WindowStack.Instance.OpenWindow(WindowResId.DiscoveryAwardPanel, cityParent, false) as DiscoveryAwardPanel;
        award.SetExploreCity(data);
    }
    /// <summary>
    /// 扫荡
    /// </summary>
    void GC_MANY_EXPLORE_CITY() {
        isStart = false;
        gobackTime = 0;
        StartCoroutine(ShowTenAward());
    }
    IEnumerator ShowTenAward() {
        yield return new WaitForSeconds(timer);
        Close();
        CityInnerPanel cityParent = ParentWindow as CityInnerPanel;
        DiscoveryResultPanel result = WindowStack.Instance.OpenWindow(WindowResId.DiscoveryResultPanel, cityParent, false) as DiscoveryResultPanel;
        // The sweep reply carries no data; SetSweepCity reads the results from
        // CityDiscoveryDataMng itself.
        result.SetSweepCity();
    }

    //用于折叠城市的界面
    public void SetCityId(int cityId,int index) {
        // Any index other than 1 or 2 sends no request but still starts the countdown below.
        switch (index) {
            case 1:
                CitySystemDataModel.Instance.CG_EXPLORE_CITY(cityId, 1);
                break;
            case 2:
                CitySystemDataModel.Instance.CG_EXPLORE_CITY(cityId, 2);
                break;
        }
        isStart = true;
    }

    /// <summary>
    /// 倒计时，无操作返回
    /// </summary>
    protected override void Update() {
        base.Update();
        // Counts up only while isStart is set, and clears the flag once gobackTimer reaches
        // gobackTime.
        if (isStart) {
            gobackTimer += Time.deltaTime;
            if (gobackTimer >= gobackTime) {
                gobackTimer = 0;
                isStart = false;
            }
        }
    }
}
