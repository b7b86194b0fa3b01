/*
 * Sweep dialog for one fort: Show fills in the name, cost and an output preview. The two sweep
 * buttons ask CruciataModel for one or ten sweeps once stamina covers cost times count. Show must
 * run before either sweep button is used, because both read fortData.
 */
using UnityEngine;

public class CruciataSweepView : MonoBehaviour {

    private UIButton btnOnce;
    private UIButton btnMultiple;
    private UIButton btnClose;

    private GameObject go;

    private UILabel labelTitle;
    private UILabel labelConst;
    private Transform awardContainer;

    private FortData fortData;
    /// <summary>
    /// X offset of the output preview indexed by the number of outputs, covering counts 0 to 4;
    /// more outputs move it further left.
    /// </summary>
    private float[] posReward2 = new float[] { 0, 6, -57, -121, -185 };
    // Use this for initialization

    void Awake()
    {
        btnClose = transform.FindChild("Button_Close").GetComponent<UIButton>();
        btnOnce = transform.FindChild("Button_One").GetComponent<UIButton>();
        btnMultiple = transform.FindChild("Button_Ten").GetComponent<UIButton>();
        labelTitle = transform.FindChild("Label_Name").GetComponent<UILabel>();
        labelConst = transform.FindChild("Sprite_Cost/Label_Cost").GetComponent<UILabel>();
        awardContainer = transform.FindChild("Award_Container");

        // Handlers are set with =, replacing any earlier ones on these buttons.
        UIEventListener.Get(btnClose.gameObject).onClick = OnClose;
        UIEventListener.Get(btnOnce.gameObject).onClick = OnSweepOnce;
        UIEventListener.Get(btnMultiple.gameObject).onClick = OnSweepMultiple;
    }

    private void OnClose(GameObject go)
    {
        gameObject.SetActive(false);
    }

    private void OnSweepOnce(GameObject go)
    {
        if(!CheckPower(fortData.cost))
        {
            return;
        }

        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        CruciataModel.Instance.CG_SWEEP(fortData.id, 1);
    }

    private void OnSweepMultiple(GameObject go)
    {
        if(!CheckPower(fortData.cost * 10))
        {
            return;
        }

        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        CruciataModel.Instance.CG_SWEEP(fortData.id, 10);
    }

    public void Show(FortData data)
    {
        fortData = data;
        labelTitle.text = data.name;
        labelConst.text = LS.Str("file_cs_CruciataSweepView_0") + fortData.cost;
        // Destroys the earlier preview so only one is shown.
        if(go != null)
        {
            DestroyImmediate(go);
        }
        var tempvo = GlobalData.OutputDataMng.GetNewOutPut(fortData.output.ToString());
        go = OutputManager.Instance.CreatInstancesByOutputId(fortData.output.ToString(), true, 120, 120);
        go.transform.parent = awardContainer;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = new Vector3(posReward2[tempvo.NewOwnLists.Count], -9f, 0f);
    }

    private bool CheckPower(int num)
    {
        bool can = false;
        // Allows the sweep when num is at most CurrPower; otherwise it runs the ration check and
        // returns false. A cost of 6 times 10 = 60 against 50 power is short by 10 and refused.
        int needPower = num - GlobalData.PlayerVo.CurrPower;
        if (needPower > 0)
        {//判断是否够体力
            ConsumeUtil.CheckRationAndTipBuy();
        }
        else
        {
            can = true;
        }

        return can;
    }
}
