/*
 * Runs a pick-one-of-three gift reveal after an exchange. The player flips one face-down box, and
 * the panel sends a per-type request to the server, or pays diamonds to take all. Init runs once,
 * from Awake or ShowBox, whichever comes first. SetExchangeModule must be called before
 * AddListener, the click handlers or the reply handlers, because all of them branch on
 * exchangeModule.exchangeType to choose the Banana, Farm or Steal message types. ShowBox stores
 * the gift ids in outputsId, and the reply handlers later read them to fill and turn the boxes.
 */
using com.drateza.service.protocol.csproto;
using UnityEngine;

public class ExchangeGiftPanel : MonoBehaviour
{
    GameObject sureBtn;
    GameObject takeAllBtn;
    GameObject gridObj;
    GameObject threeBoxComeout = null;

    UILabel sureBtnLbl;
    UILabel takeallBtnLbl;
    UILabel takeAllConsumeLabl;

    /// <summary>
    /// Shown on the take-all button and compared with the player's diamond count before the
    /// take-all request is sent.
    /// </summary>
    private const int diamondConsume = 80;
    /// <summary>
    /// Guards Init so it runs once even when ShowBox is called before Unity has run Awake on a
    /// not-yet-activated panel; without it the click handlers added with += would stack.
    /// </summary>
    private bool init = false;
    private ExchangeGiftItem[] threeGifts;
    private ExchangeRotateGift[] threeRotate;

    private ExchangePanel exchangeModule;

    private const float threeBoxComeOutTime = 1.2f;

    /// <summary>
    /// Slot index taken from the server reply, not from the click; stays -1 until the first
    /// successful reply.
    /// </summary>
    private int curLocClicked = -1;
    /// <summary>
    /// Three gift ids shared between ShowBox and the reply handlers; entries keep their previous
    /// values when ShowBox gets null or a shorter array.
    /// </summary>
    private int[] outputsId = new int[3];

    void Awake()
    {
        Init();
    }

    void Init()
    {
        if (init)
        {
            return;
        }
        init = true;

        sureBtnLbl = transform.Find("OkBtn/Label").GetComponent<UILabel>();
        takeallBtnLbl = transform.Find("TakeAllBtn/Label").GetComponent<UILabel>();
        takeAllConsumeLabl = transform.Find("TakeAllBtn/DiamondNumLabel").GetComponent<UILabel>();

        gridObj = transform.Find("Grid").gameObject;
        sureBtn = transform.Find("OkBtn").gameObject;
        takeAllBtn = transform.Find("TakeAllBtn").gameObject;

		// Slot i is the i-th child of Grid; each child gets a rotate component and a click hook,
		// and array order follows child order.
		threeRotate = new ExchangeRotateGift[3];
		for (int i=0;i<gridObj.transform.childCount;i++)
		{
            threeRotate[i] = NGUITools.AddMissingComponent<ExchangeRotateGift>(gridObj.transform.GetChild(i).gameObject);
            UIEventListener.Get(threeRotate[i].gameObject).onClick = OnRotateClick;
        }

        threeGifts = new ExchangeGiftItem[3];
		for (int i=0;i<threeGifts.Length;i++)
		{
			// The gift item sits on the "Front" child of each rotating box, so a gift becomes
			// visible only when its box is turned front.
			threeGifts[i] = NGUITools.AddMissingComponent<ExchangeGiftItem>(threeRotate[i].transform.Find("Front").gameObject);
		}

        sureBtnLbl.text = LS.Str("common_ok");
        takeallBtnLbl.text = LS.Str("exchange_all_get");
        takeAllConsumeLabl.text = diamondConsume.ToString();

        UIEventListener.Get(sureBtn).onClick += OnSureBtnClick;
        UIEventListener.Get(takeAllBtn).onClick += OnTakeAllBtnClick;
    }

    public void AddListener()
    {
        // RemoveListener picks handlers by the current exchangeType, so the type must be the same
        // when the pair runs; a type other than the three registers nothing.
        if(exchangeModule.exchangeType == ExchangePanel.ExchangeType.Banana)
        {
            Messenger.AddListenerProtocol(20551006.ToString(), GC_CONVERT_BANANA_ONE);
            Messenger.AddListenerProtocol(20551008.ToString(), GC_CONVERT_BANANA_MORE);
        }
        else if(exchangeModule.exchangeType == ExchangePanel.ExchangeType.Farm)
        {
            Messenger.AddListenerProtocol(20561006.ToString(), GC_CONVERT_FARMLAND_ONE);
            Messenger.AddListenerProtocol(20561008.ToString(), GC_CONVERT_FARMLAND_MORE);
        }
        else if (exchangeModule.exchangeType == ExchangePanel.ExchangeType.Steal)
        {
            Messenger.AddListenerProtocol(20571006.ToString(), GC_CONVERT_JEWEL_ONE);
            Messenger.AddListenerProtocol(20571008.ToString(), GC_CONVERT_JEWEL_MORE);
        }
    }

    public void RemoveListener()
    {
        if (exchangeModule.exchangeType == ExchangePanel.ExchangeType.Banana)
        {
            Messenger.RemoveListenerProtocol(20551006.ToString(), GC_CONVERT_BANANA_ONE);
            Messenger.RemoveListenerProtocol(20551008.ToString(), GC_CONVERT_BANANA_MORE);
        }
        else if (exchangeModule.exchangeType == ExchangePanel.ExchangeType.Farm)
        {
            Messenger.RemoveListenerProtocol(20561006.ToString(), GC_CONVERT_FARMLAND_ONE);
            Messenger.RemoveListenerProtocol(20561008.ToString(), GC_CONVERT_FARMLAND_MORE);
        }
        else if (exchangeModule.exchangeType == ExchangePanel.ExchangeType.Steal)
        {
            Messenger.RemoveListenerProtocol(20571006.ToString(), GC_CONVERT_JEWEL_ONE);
            Messenger.RemoveListenerProtocol(20571008.ToString(), GC_CONVERT_JEWEL_MORE);
        }
    }

    void GC_CONVERT_BANANA_ONE(object obj)
    {
        C2055_GC_CONVERT_BANANA_ONE msg = (C2055_GC_CONVERT_BANANA_ONE)obj;
        // On a non-zero status only an error tooltip is shown and the boxes stay as they are, so
        // the player can click again.
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }
        else
        {
            // Example: a reply with index 1 marks slot 1 as taken and turns it front at once,
            // while slots 0 and 2 get their ids and are turned by TurnFrontDelay with the come-out
            // time and 0.8.
            curLocClicked = msg.index;
            SetAlreadyGet(curLocClicked, outputsId[curLocClicked]);
            ShowSureBtn();
            int remainTimes = 1;
            for (int i = 0; i < threeRotate.Length; i++)
            {
                if (i != curLocClicked)
                {
                    threeGifts[i].SetData(outputsId[i]);
                    threeRotate[i].TurnFrontDelay(threeBoxComeOutTime, 0.8f);
                    remainTimes++;
                }
            }
        }
    }
    
    void GC_CONVERT_BANANA_MORE(object obj)
    {
        C2055_GC_CONVERT_BANANA_MORE msg = (C2055_GC_CONVERT_BANANA_MORE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }
        else
        {
            // A successful take-all reply closes the panel without revealing the boxes one by one.
            HideAll();
        }
    }

    void GC_CONVERT_FARMLAND_ONE(object obj)
    {
        // Same flow as the banana single reply, for the Farm exchange type.
        C2056_GC_CONVERT_FARMLAND_ONE msg = (C2056_GC_CONVERT_FARMLAND_ONE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }
        else
        {
            curLocClicked = msg.index;
            SetAlreadyGet(curLocClicked, outputsId[curLocClicked]);
            ShowSureBtn();
            int remainTimes = 1;
            for (int i = 0; i < threeRotate.Length; i++)
            {
                if (i != curLocClicked)
                {
                    threeGifts[i].SetData(outputsId[i]);
                    threeRotate[i].TurnFrontDelay(threeBoxComeOutTime, 0.8f);
                    remainTimes++;
                }
            }
        }
    }

    /// <summary>
    /// Same flow as the banana take-all reply, for the Farm exchange type.
    /// </summary>
    void GC_CONVERT_FARMLAND_MORE(object obj)
    {
        C2056_GC_CONVERT_FARMLAND_MORE msg = (C2056_GC_CONVERT_FARMLAND_MORE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }
        else
        {
            HideAll();
        }
    }

    void GC_CONVERT_JEWEL_ONE(object obj)
    {
        // Same flow as the banana single reply, for the Steal exchange type.
        C2057_GC_CONVERT_JEWEL_ONE msg = (C2057_GC_CONVERT_JEWEL_ONE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }
        else
        {
            curLocClicked = msg.index;
            SetAlreadyGet(curLocClicked, outputsId[curLocClicked]);
            ShowSureBtn();
            int remainTimes = 1;
            for (int i = 0; i < threeRotate.Length; i++)
            {
                if (i != curLocClicked)
                {
                    threeGifts[i].SetData(outputsId[i]);
                    threeRotate[i].TurnFrontDelay(threeBoxComeOutTime, 0.8f);
                    remainTimes++;
                }
            }
        }
    }

    /// <summary>
    /// Same flow as the banana take-all reply, for the Steal exchange type.
    /// </summary>
    void GC_CONVERT_JEWEL_MORE(object obj)
    {
        C2057_GC_CONVERT_JEWEL_MORE msg = (C2057_GC_CONVERT_JEWEL_MORE)obj;
        if (msg.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msg.status));
        }
        else
        {
            HideAll();
        }
    }

    void ShowSureBtn()
    {
        // Both buttons come back only after a gift is revealed, so the player can close the panel
        // or take the rest.
        sureBtn.SetActive(true);
        takeAllBtn.SetActive(true);
    }

    void HideAll()
    {
        // Only deactivates the panel; protocol listeners stay registered until RemoveListener is
        // called.
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 播放三个礼盒出现
    /// </summary>
    public void ShowBox(int[] outputs = null)
    {
        Init();

        // Example: outputs {5, 9} replaces slots 0 and 1 and keeps slot 2; entries past the third
        // are ignored.
        if (outputs != null)
        {
            for (int i = 0; i < outputs.Length; i++)
            {
                if (i < outputsId.Length)
                {
                    outputsId[i] = outputs[i];
                }
            }
        }

        // Resets every slot to its new id and clears the taken mark left from an earlier round.
        for (int i = 0; i < threeGifts.Length; i++)
        {
            threeGifts[i].SetData(outputsId[i]);
            threeGifts[i].HideAlreadyGet();
        }

        // The effect is created once as a child of the panel and reused. After the recharge path
        // destroys it, Unity's null comparison treats the destroyed object as null, so the next
        // call creates it again.
        if (threeBoxComeout == null)
        {
            threeBoxComeout = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_jiaoyibaoxiang01", gameObject);
        }
        for (int i = 0; i < threeRotate.Length; i++)
        {
            threeRotate[i].HideAll();
        }
        // Deactivating first makes the following SetActive(true) a real re-enable even when the
        // effect is already active.
        threeBoxComeout.SetActive(false);
        threeBoxComeout.SetActive(true);
        // Invoke calls by method name after 1.2 seconds, so renaming ShowStaticBox breaks this
        // silently.
        Invoke("ShowStaticBox", threeBoxComeOutTime);
        // Buttons stay hidden until a reply reveals a gift or the panel is reopened.
        sureBtn.SetActive(false);
        takeAllBtn.SetActive(false);
    }

    /// <summary>
    /// Turns every box to its back after the come-out effect; from then on OnRotateClick accepts
    /// clicks on them.
    /// </summary>
    void ShowStaticBox()
    {
        for (int i = 0; i < threeRotate.Length; i++)
        {
            threeRotate[i].TurnBack();
        }
    }

    /// <summary>
    /// The chosen slot gets the taken mark and its data through SetItemData, while the other slots
    /// are filled through SetData.
    /// </summary>
    void SetAlreadyGet(int locIndex, int ouputId)
    {
        threeGifts[locIndex].ShowAlreadyGet();
        threeGifts[locIndex].SetItemData(ouputId);
        threeRotate[locIndex].TurnFront();
    }

    void OnRotateClick(GameObject obj)
    {
        int curIndex = 0;
        // Finds the slot by comparing GameObject references with the rotate components.
        for (int i = 0; i < threeRotate.Length; i++)
        {
            if (obj == threeRotate[i].gameObject)
            {
                curIndex = i;
                break;
            }
        }
        // Only a back-facing box sends a request, so a revealed box cannot be requested again.
        if (threeRotate[curIndex].isFront() == false)
        {
            OnGiftBackClick(curIndex);
        }
    }

    /// <summary>
    /// Public, so a direct call skips the face-up check in OnRotateClick; the index is narrowed to
    /// a byte and the result comes back through the matching single-reply handler.
    /// </summary>
    public void OnGiftBackClick(int locIndex)
    {
        if(exchangeModule.exchangeType == ExchangePanel.ExchangeType.Banana)
        {
            C2055_CG_CONVERT_BANANA_ONE_1005 msg = new C2055_CG_CONVERT_BANANA_ONE_1005();
            msg.index = (byte)locIndex;
            NetService.Send(msg);
        }
        else if(exchangeModule.exchangeType == ExchangePanel.ExchangeType.Farm)
        {
            C2056_CG_CONVERT_FARMLAND_ONE_1005 msg = new C2056_CG_CONVERT_FARMLAND_ONE_1005();
            msg.index = (byte)locIndex;
            NetService.Send(msg);
        }
        else if (exchangeModule.exchangeType == ExchangePanel.ExchangeType.Steal)
        {
            C2057_CG_CONVERT_JEWEL_ONE_1005 msg = new C2057_CG_CONVERT_JEWEL_ONE_1005();
            msg.index = (byte)locIndex;
            NetService.Send(msg);
        }
    }

    /// <summary>
    /// Must be set before any method that reads exchangeType; every branching method dereferences
    /// this field.
    /// </summary>
    public void SetExchangeModule(ExchangePanel module)
    {
        exchangeModule = module;
    }

    /// <summary>
    /// The confirm button just closes the panel.
    /// </summary>
    void OnSureBtnClick(GameObject obj)
    {
        HideAll();
    }

    void OnTakeAllBtnClick(GameObject obj)
    {
        if (exchangeModule.exchangeType == ExchangePanel.ExchangeType.Banana)
        {
            // Example: with 79 diamonds the two-button dialog opens; with 80 the take-all request
            // is sent and the reply closes the panel.
            int consume = diamondConsume;
            if (GlobalData.PlayerVo.diamond >= consume)
            {
                C2055_CG_CONVERT_BANANA_MORE_1007 msg = new C2055_CG_CONVERT_BANANA_MORE_1007();
                NetService.Send(msg);
            }
            else
            {
                // When the dialog is confirmed and recharge is closed, only a tooltip is shown;
                // otherwise the box effect is destroyed before the shop window opens.
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_zuanshibugou"), ()=> {
                    if(GameCommonValue.OpenRecharge == false)
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                    }
                    else
                    {
                        if (threeBoxComeout != null)
                        {
                            NGUITools.Destroy(threeBoxComeout.gameObject);
                        }
                        WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                    }
                }, LS.Str("queren_15"));
            }
        }
        else if (exchangeModule.exchangeType == ExchangePanel.ExchangeType.Farm)
        {
            // Same diamond check and dialog as the Banana branch, sending the Farm take-all
            // request.
            int consume = diamondConsume;
            if (GlobalData.PlayerVo.diamond >= consume)
            {
                C2056_CG_CONVERT_FARMLAND_MORE_1007 msg = new C2056_CG_CONVERT_FARMLAND_MORE_1007();
                NetService.Send(msg);
            }
            else
            {
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_zuanshibugou"), () => {
                    if (GameCommonValue.OpenRecharge == false)
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                    }
                    else
                    {
                        if (threeBoxComeout != null)
                        {
                            NGUITools.Destroy(threeBoxComeout.gameObject);
                        }
                        WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                    }
                }, LS.Str("queren_15"));
            }
        }
        else if (exchangeModule.exchangeType == ExchangePanel.ExchangeType.Steal)
        {
            // Same diamond check and dialog as the Banana branch, sending the Steal take-all
            // request.
            int consume = diamondConsume;
            if (GlobalData.PlayerVo.diamond >= consume)
            {
                C2057_CG_CONVERT_JEWEL_MORE_1007 msg = new C2057_CG_CONVERT_JEWEL_MORE_1007();
                NetService.Send(msg);
            }
            else
            {
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_zuanshibugou"), () => {
                    if (GameCommonValue.OpenRecharge == false)
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                    }
                    else
                    {
                        if (threeBoxComeout != null)
                        {
                            NGUITools.Destroy(threeBoxComeout.gameObject);
                        }
                        WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                    }
                }, LS.Str("queren_15"));
            }
        }
    }
}
