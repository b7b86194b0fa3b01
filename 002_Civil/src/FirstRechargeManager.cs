/*
 * Drives the first-recharge panel: it shows reward output "718" under Output and one button whose
 * action depends on the first-recharge state. Every time the panel is enabled it sends a state
 * check request. The FIRST_RECHARGE_INFO message feeds UpdateInfo, which stores the state and sets
 * the button label. Both Messenger listeners added in Awake are removed in OnDestroy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FirstRechargeManager : MonoBehaviour
{
    private UIButton getBtn;
    private UILabel labelBtn;
    /// <summary>
    /// A value of 1 makes the button open the shop; any other value, including the initial 0, makes
    /// it send the claim request.
    /// </summary>
    private byte state;
    private Transform parentGo;

	// Use this for initialization
	void Awake ()
    {
        getBtn = transform.Find("Button_Get").GetComponent<UIButton>();
        labelBtn = transform.FindChild("Button_Get/Label").GetComponent<UILabel>();
        labelBtn.text = LS.Str("file_cs_FirstRechargeManager_2");
        parentGo = transform.FindChild("Output");
        UIEventListener.Get(getBtn.gameObject).onClick += OnClickGetBtn;
        Messenger.AddListener(ShopEvent.FIRST_RECHARGE_RECEIVE.ToString(), onFirsterRechargeReceive);
        Messenger.AddListener<byte>(FirstRechargeEvent.FIRST_RECHARGE_INFO.ToString(), UpdateInfo);
        StartCoroutine(loadEffect());
    }

    void Start()
    {
        UpdateItem();
    }

    void OnEnable()
    {
        ActivityModel.Instance.CG_FRIST_RECHARGE_CHECK();
    }

    private IEnumerator loadEffect()
    {
        // Waits one frame before instantiating the glow effect at a fixed local position.
        yield return 0;
        GameObject go = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIzouguangchengse", gameObject);
        go.transform.localPosition = new Vector3(-110, -252, 0);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener(ShopEvent.FIRST_RECHARGE_RECEIVE.ToString(), onFirsterRechargeReceive);
        Messenger.RemoveListener<byte>(FirstRechargeEvent.FIRST_RECHARGE_INFO.ToString(), UpdateInfo);
    }

    private void onFirsterRechargeReceive()
    {
        // Only the label changes here; state keeps the value last set by UpdateInfo.
        labelBtn.text = LS.Str("file_cs_FirstRechargeManager_0");
    }

    public void UpdateInfo(byte firstRechargeState)
    {
        state = firstRechargeState;
        if (firstRechargeState == 1)
        {
            labelBtn.text = LS.Str("file_cs_FirstRechargeManager_0");
        }
        else
        {
            labelBtn.text = LS.Str("file_cs_FirstRechargeManager_2");
        }
    }

    private void OnClickGetBtn(GameObject go)
    {
        if (state == 1)
        {
            // When recharge is switched off, an error tooltip is shown instead of opening the
            // shop.
            if (!GameCommonValue.OpenRecharge)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                return;
            }
            WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
        }
        else
        {
            ShopModel.Instance.CG_FRIST_RECHARGE_RECEIVE();
        }
    }

    private void UpdateItem()
    {
        // Builds the output item for id "718" and reparents it under Output with unit scale at the
        // origin.
        GameObject go = OutputManager.Instance.CreatInstancesByOutputId("718", true, 117, 120);
        go.transform.parent = parentGo;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;
    }
}
