/*
 * Drives one exchange screen whose kind (Banana, Farm or Steal) selects the server messages,
 * static table rows, texts, background and 3D model it uses. Attach wraps a view object, sets the
 * kind with SetData, then registers protocol listeners for that kind; RemoveEventListener must be
 * called while the same kind is still set. Each exchange runs click, request, then result handler,
 * which maps output model ids through the "convert" table, plays a model animation, opens the gift
 * panel after a delay and re-requests status. The status handler updates the remaining-count
 * label, the stored exchange count and the cost shown.
 */
using com.drateza.service.protocol.csproto;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class ExchangePanel : WindowControl
{
    /// <summary>
    /// Model ids appended to resource path prefixes in RealShowLeftPerson: PersonModelId is loaded
    /// from the troop path for Banana and Steal, FarmerModelId from the general path for Farm.
    /// </summary>
    const int PersonModelId = 500302;
    const int FarmerModelId = 800009;
    /// <summary>
    /// The numeric values (Banana 0, Farm 1, Steal 2) are compared with rule_id in the "convert"
    /// table by ShowRandomCouldGetList; BananaGetNeed matches the same values as literals.
    /// </summary>
    public enum ExchangeType
    {
        Banana=0,
        Farm,
        Steal
    }

    protected ExchangeType _exchangeType;
    /// <summary>
    /// Calls InitUI first, so the component has been found or added on giftPanelObj before it is
    /// returned, whatever the call order.
    /// </summary>
    public ExchangeGiftPanel exchangeGiftPanel
    {
        get
        {
            InitUI();
            return _exchangeGiftPanel;
        }
    }
    private ExchangeGiftPanel _exchangeGiftPanel;
    public ExchangeType exchangeType
    {
        get
        {
            return _exchangeType;
        }
    }

    /// <summary>
    /// Seconds between a successful exchange result and the gift panel opening in ShowGiftPanel.
    /// </summary>
    public float delayGiftShowPanel = 0.8f;
    /// <summary>
    /// Seconds the model's exchange animation state (3) is held before ModelIdealAnimation sets it
    /// back to 0.
    /// </summary>
    public float delayRecover = 0.7f;
    GameObject exchangeBtn;
    /// <summary>
    /// Model spawned under this transform by RealShowLeftPerson; created once and reused, shown on
    /// enable and hidden on disable or on back.
    /// </summary>
    GameObject xingxingObj;
    GameObject commItemObj;
    GameObject giftPanelObj;

    UILabel timeLabel;
    UILabel yjhhdLabel;
    UILabel tipLabel;
    protected UILabel needCountLabel;
    UILabel exchangeLabel;
    UILabel CommonFrame1TitleLbl;

    protected UISprite needIconSprite;
    UITexture Backgroud;
    UIButton CommonFrame1CloseBtn;

    CommonItemTable outputTable;

    /// <summary>
    /// Exchanges already used, as last reported by a status reply; BananaGetNeed looks up the table
    /// row for times + 1. Stays 0 until the first successful status reply.
    /// </summary>
    int times;

    /// <summary>
    /// Guards InitUI so widget lookups, fixed label texts and click handlers are set up only once.
    /// </summary>
    bool init;

    /// <summary>
    /// Each enable shows the model again and sends the status request one frame later, so the
    /// remaining count and cost are refreshed.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        if (xingxingObj != null)
        {
            xingxingObj.SetActive(true);
        }
        StartCoroutine(RequestMainUIData());
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        if (xingxingObj != null)
        {
            xingxingObj.SetActive(false);
        }
    }

    /// <summary>
    /// Set by Attach to the owning dialog's Close; invoked by the back button after the model is
    /// hidden.
    /// </summary>
    System.Action backClick;
    public void SetCloseCallback(System.Action callback)
    {
        backClick = callback;
    }

    /// <summary>
    /// The exchange panel under a dialog's view object, set up for one exchange kind; back closes
    /// the dialog.
    /// </summary>
    public static ExchangePanel Attach(GameObject obj, ExchangeType type, System.Action close)
    {
        // The kind must be set before InitEventListener runs, since that method picks which
        // protocol messages to listen for from _exchangeType.
        ExchangePanel panel = ScriptManager.Instance.WrapperScriptBehaviour<ExchangePanel>(obj, "");
        panel.SetData(type);
        panel.InitEventListener();
        panel.SetCloseCallback(close);
        return panel;
    }

    public void SetData(ExchangeType exchaneType)
    {
        InitUI();
        SetExchangeType(exchaneType);
        // The gift panel gets a reference back to this panel and stays hidden until an exchange
        // result arrives.
        _exchangeGiftPanel.SetExchangeModule(this);
        _exchangeGiftPanel.gameObject.SetActive(false);
        // The remaining-count label stays hidden until a successful status reply turns it on.
        timeLabel.gameObject.SetActive(false);
        ShowRandomCouldGetList();
        // The status reply sets times and the remaining-count label; RequestMainUIData waits one
        // frame before sending.
        StartCoroutine(RequestMainUIData());

        if (_exchangeType == ExchangeType.Banana)
        {
            // This fixed value is replaced by the table-derived cost when SetNeedNum runs at the
            // end of this method.
            needCountLabel.text = "20000";
            var tips = LS.Str("exchange_banana_help");
            // The localised help text holds literal backslash-n pairs; they are turned into real
            // line breaks before display.
            tips = tips.Replace("\\n","\n");
            tipLabel.text = tips;
            CommonFrame1TitleLbl.text = LS.Str("exchange_xiangjiaowanfa");
            needIconSprite.spriteName = "icon_jy_xiangjiao";
            // Only the Banana icon is resized to the sprite's native pixel size; the other kinds
            // keep the widget's current size.
            needIconSprite.MakePixelPerfect();
            TextureProxy.SetProxyTexture(Backgroud,"Texture/v7bigtex/BG-yijiwanfa-xiangjiaojiaoyi");
        }
        else if(_exchangeType==ExchangeType.Farm)
        {
            needCountLabel.text = "15000";
            needIconSprite.spriteName = "icon_jy_xiaomi";
            TextureProxy.SetProxyTexture(Backgroud, "Texture/v7bigtex/BG-yijiwanfa-nongtianjiaoyi");
            CommonFrame1TitleLbl.text = LS.Str("exchange_framland_title");
            tipLabel.text = LS.Str("exchange_framland_tips");
        }
        else if(_exchangeType==ExchangeType.Steal)
        {
            needCountLabel.text = "20000";
            needIconSprite.spriteName = "icon-gold coin";
            TextureProxy.SetProxyTexture(Backgroud, "Texture/v7bigtex/BG-yijiwanfa-baowujiaoyi");
            CommonFrame1TitleLbl.text = LS.Str("exchange_treasure_title");
            tipLabel.text = LS.Str("exchange_treasure_tips");
        }
        needCountLabel.gameObject.SetActive(false);
        // Called by name after 0.4 seconds, so the model appears shortly after the panel is set
        // up.
        Invoke("RealShowLeftPerson", 0.4f);

        // Turns the cost label back on and writes the number from the consume table for the next
        // exchange; times is still 0 here unless a status reply has already arrived.
        SetNeedNum();
    }

    IEnumerator RequestMainUIData()
    {

        // Waits one frame, then sends the status request for the current kind; the reply reaches
        // the matching status handler registered in InitEventListener.
        yield return null;
        if (_exchangeType == ExchangeType.Banana)
        {
            C2055_CG_CONVERT_BANANA_SYSTEM_1001 msg = new C2055_CG_CONVERT_BANANA_SYSTEM_1001();
            NetService.Send(msg);
        }
        else if (_exchangeType == ExchangeType.Farm)
        {
            C2056_CG_CONVERT_FARMLAND_SYSTEM_1001 msg = new C2056_CG_CONVERT_FARMLAND_SYSTEM_1001();
            NetService.Send(msg);
        }
        else if (_exchangeType == ExchangeType.Steal)
        {
            C2057_CG_CONVERT_JEWEL_SYSTEM_1001 msg = new C2057_CG_CONVERT_JEWEL_SYSTEM_1001();
            NetService.Send(msg);
        }
    }

    /// <summary>
    /// Spawns the kind's model on the first call and only reactivates it afterwards; the Farm model
    /// is scaled 230 and not turned, the other two are scaled 40 and turned 180 degrees about Y,
    /// with slightly different offsets.
    /// </summary>
    void RealShowLeftPerson()
    {
        if (_exchangeType == ExchangeType.Banana)
        {
            if (xingxingObj != null)
            {
                xingxingObj.SetActive(true);
                return; 
            }
            var model = ResourceLoader.Instantiate(ResPath.TroopModelPath + PersonModelId);
            // Parenting the model to this panel is what lets ModelAnimation reach its Animator
            // through GetComponentInChildren.
            model.transform.parent = this.transform;
            model.transform.localPosition = new Vector3(-270, -285, -150);
            model.transform.localScale = new Vector3(40, 40, 40);
            model.transform.localEulerAngles = new Vector3(0, 180, 0);
            xingxingObj = model;
        }
        else if (_exchangeType == ExchangeType.Farm)
        {
            if (xingxingObj != null)
            {
                xingxingObj.SetActive(true);
                return;
            }
            var model = ResourceLoader.Instantiate(ResPath.GeneralModelPath + FarmerModelId);
            model.transform.parent = this.transform;
            model.transform.localPosition = new Vector3(-270, -300, -300);
            model.transform.localScale = new Vector3(230, 230, 230);
            model.transform.localEulerAngles = new Vector3(0, 0, 0);
            xingxingObj = model;
        }
        else if (_exchangeType == ExchangeType.Steal)
        {
            if (xingxingObj != null)
            {
                xingxingObj.SetActive(true);
                return;
            }
            var model = ResourceLoader.Instantiate(ResPath.TroopModelPath + PersonModelId);
            model.transform.parent = this.transform;
            model.transform.localPosition = new Vector3(-270, -285, -300);
            model.transform.localScale = new Vector3(40, 40, 40);
            model.transform.localEulerAngles = new Vector3(0, 180, 0);
            xingxingObj = model;
        }
    }

    /// <summary>
    /// Changing the kind after InitEventListener leaves the earlier listeners registered, because
    /// RemoveEventListener removes only those of the kind set at that time.
    /// </summary>
    public void SetExchangeType(ExchangeType exchange)
    {
        _exchangeType = exchange;
  
    }
    /// <summary>
    /// Finds every widget by name, sets the two fixed localised labels, adds the item table and
    /// gift panel components if missing and wires both buttons; the init flag makes later calls
    /// return at once.
    /// </summary>
    protected void InitUI()
    {
        if (init) return;
        init = true;
        exchangeBtn = Find("exchangeBtnObj") as GameObject;
        commItemObj = Find("commonItemTableObj") as GameObject;
        giftPanelObj = Find("giftPanelObj") as GameObject;
        timeLabel = Find("lblLeftTimes") as UILabel;
        yjhhdLabel = Find("lblRandomGet") as UILabel;
        tipLabel = Find("lblHint") as UILabel;
        needCountLabel = Find("lblConsume") as UILabel;
        exchangeLabel = Find("lblExchangBtn") as UILabel;
        CommonFrame1TitleLbl = Find("lblTitle") as UILabel;
        needIconSprite = Find("spriteConsumeIcon") as UISprite;
        Backgroud = Find("textureBg") as UITexture;
        CommonFrame1CloseBtn = Find("btnBack") as UIButton;

        yjhhdLabel.text = LS.Str("exchange_youjihuihuode");
        exchangeLabel.text = LS.Str("exchange_exchange");

        outputTable = NGUITools.AddMissingComponent<CommonItemTable>(commItemObj);
        _exchangeGiftPanel = NGUITools.AddMissingComponent<ExchangeGiftPanel>(giftPanelObj);
        // The exchange button's handler is assigned, replacing any other, while the back handler
        // is added alongside existing ones.
        UIEventListener.Get(exchangeBtn).onClick = OnExchangeBtnClick;
        UIEventListener.Get(CommonFrame1CloseBtn.gameObject).onClick += CommonFrame1CloseBtnClick;
    }

    /// <summary>
    /// Shows the cost of the next exchange; when no table row matches, BananaGetNeed leaves num at
    /// 0 and the label shows "0".
    /// </summary>
    public void SetNeedNum()
    {
        int itemId = 0;
        int num = 0;
        BananaGetNeed(out num,out itemId);
        needCountLabel.gameObject.SetActive(true);
        needCountLabel.text = num.ToString();
    }

    /// <summary>
    /// Scans every "convert_consume" row for one whose times equals the stored count plus one and
    /// whose rule_id is the current kind, then reads the first item of that row's consume entry.
    /// Example: a status reply with times 2 makes it look for the row with times 3. If several rows
    /// match, the last one enumerated wins; if none match, num and itemId stay 0.
    /// </summary>
    void BananaGetNeed(out int num, out int itemId)
    {
        num = 0;
        itemId = 0;
        Dictionary<int, object> factorList = (Dictionary<int, object>)DATA.GetItemsByFilename("convert_consume");
       
        int consumeId = 0;
        foreach (KeyValuePair<int, object> iter in factorList)
        {
            Convert_consumeData data = (Convert_consumeData)iter.Value;
            if (data.times == times+1)
            {
                if (_exchangeType == ExchangeType.Banana)
                {
                    if (data.rule_id == 0)
                    {
                        consumeId = data.comsume_id;

                        ConsumeStruct consumeData = GlobalData.ConsumeDataMng.GetConsumeById(consumeId);
                        // Only the first listed consume item sets the cost, so the consume entry
                        // must list at least one item.
                        int consumeItemId = consumeData.consume_items[0];
                        ConsumeItemStruct consumeItem = GlobalData.ConsumeDataMng.GetConsumeItemById(consumeItemId);

                        // A missing consume item leaves both outputs at their earlier values.
                        if (consumeItem != null)
                        {
                            num = consumeItem.number;
                            itemId = consumeItem.item_model_id;
                        }
                    }
                }
                else if (_exchangeType == ExchangeType.Farm)
                {
                    if (data.rule_id == 1)
                    {
                        consumeId = data.comsume_id;

                        ConsumeStruct consumeData = GlobalData.ConsumeDataMng.GetConsumeById(consumeId);
                        int consumeItemId = consumeData.consume_items[0];
                        ConsumeItemStruct consumeItem = GlobalData.ConsumeDataMng.GetConsumeItemById(consumeItemId);

                        if (consumeItem != null)
                        {
                            num = consumeItem.number;
                            itemId = consumeItem.item_model_id;
                        }
                    }
                }
                else if (_exchangeType == ExchangeType.Steal)
                {
                    if (data.rule_id == 2)
                    {
                        consumeId = data.comsume_id;

                        ConsumeStruct consumeData = GlobalData.ConsumeDataMng.GetConsumeById(consumeId);
                        int consumeItemId = consumeData.consume_items[0];
                        ConsumeItemStruct consumeItem = GlobalData.ConsumeDataMng.GetConsumeItemById(consumeItemId);

                        if (consumeItem != null)
                        {
                            num = consumeItem.number;
                            itemId = consumeItem.item_model_id;
                        }
                    }
                }
               
                
            }
        }
    }

    /// <summary>
    /// Registers the status handler and the exchange-result handler for the current kind, then the
    /// gift panel's own listeners; pair it with RemoveEventListener under the same kind.
    /// </summary>
    public void InitEventListener()
    { 
        if (_exchangeType == ExchangeType.Banana)
        {
            Messenger.AddListenerProtocol(MessageType.GC_CONVERT_BANANA_SYSTEM.ToString(), GC_CONVERT_BANANA_SYSTEM);
            Messenger.AddListenerProtocol(MessageType.GC_CONVERT_BANANA.ToString(), GC_CONVERT_BANANA);
        }
        else if (_exchangeType == ExchangeType.Farm)
        {
            Messenger.AddListenerProtocol(MessageType.CONVERT_FARMLAND_SYSTEM.ToString(), CONVERT_FARMLAND_SYSTEM);
            Messenger.AddListenerProtocol(MessageType.GC_CONVERT_FARMLAND.ToString(), GC_CONVERT_FARMLAND);
        }
        else if (_exchangeType == ExchangeType.Steal)
        {
            Messenger.AddListenerProtocol(MessageType.GC_CONVERT_JEWEL_SYSTEM.ToString(), GC_CONVERT_JEWEL_SYSTEM);
            Messenger.AddListenerProtocol(MessageType.GC_CONVERT_JEWEL.ToString(), GC_CONVERT_JEWEL);
        }
        exchangeGiftPanel.AddListener();
    }

    public void RemoveEventListener()
    {
        if (_exchangeType == ExchangeType.Banana)
        {
            Messenger.RemoveListenerProtocol(MessageType.GC_CONVERT_BANANA_SYSTEM.ToString(), GC_CONVERT_BANANA_SYSTEM);
            Messenger.RemoveListenerProtocol(MessageType.GC_CONVERT_BANANA.ToString(), GC_CONVERT_BANANA);
        }
        else if (_exchangeType == ExchangeType.Farm)
        {
            Messenger.RemoveListenerProtocol(MessageType.CONVERT_FARMLAND_SYSTEM.ToString(), CONVERT_FARMLAND_SYSTEM);
            Messenger.RemoveListenerProtocol(MessageType.GC_CONVERT_FARMLAND.ToString(), GC_CONVERT_FARMLAND);
        }
        else if (_exchangeType == ExchangeType.Steal)
        {
            Messenger.RemoveListenerProtocol(MessageType.GC_CONVERT_JEWEL_SYSTEM.ToString(), GC_CONVERT_JEWEL_SYSTEM);
            Messenger.RemoveListenerProtocol(MessageType.GC_CONVERT_JEWEL.ToString(), GC_CONVERT_JEWEL);
        }
        exchangeGiftPanel.RemoveListener();
    }

    /// <summary>
    /// Hides the model before calling the close callback; with no callback set, the click only
    /// hides the model.
    /// </summary>
    void CommonFrame1CloseBtnClick(GameObject go)
    {
        if (xingxingObj != null)
        {
            xingxingObj.SetActive(false);
        }

        if (backClick != null)
        {
            backClick();
        }
    }

    /// <summary>
    /// All three kinds go to the same method, which branches on the kind again.
    /// </summary>
    void OnExchangeBtnClick(GameObject obj)
    {
        if (_exchangeType == ExchangeType.Banana)
        {
            OnBanaExchangeBtnClick();
        }
        else if (_exchangeType == ExchangeType.Farm)
        {
            OnBanaExchangeBtnClick();
        }
        else if (_exchangeType == ExchangeType.Steal)
        {
            OnBanaExchangeBtnClick();
        }
    }

    /// <summary>
    /// Reads the cost for the current kind, then sends the exchange request with no fields set
    /// here; the reply reaches GC_CONVERT_BANANA, GC_CONVERT_FARMLAND or GC_CONVERT_JEWEL.
    /// </summary>
    void OnBanaExchangeBtnClick()
    {
        int itemId =0;
        int num = 0;
        if (_exchangeType == ExchangeType.Banana)
        {
            BananaGetNeed(out num, out itemId);
            C2055_CG_CONVERT_BANANA_1003 msg = new C2055_CG_CONVERT_BANANA_1003();
            NetService.Send(msg);
        }
        else if (_exchangeType == ExchangeType.Farm)
        {
            BananaGetNeed(out num, out itemId);
            C2056_CG_CONVERT_FARMLAND_1003 msg = new C2056_CG_CONVERT_FARMLAND_1003();
            NetService.Send(msg);
        }
        else if (_exchangeType == ExchangeType.Steal)
        {
            BananaGetNeed(out num, out itemId);

            C2057_CG_CONVERT_JEWEL_1003 msg = new C2057_CG_CONVERT_JEWEL_1003();
            NetService.Send(msg);
        }
    }

    /// <summary>
    /// Fills up to five preview slots with output_id values of "convert" rows whose rule_id equals
    /// the kind's enum value, in dictionary enumeration order; unfilled slots stay 0. Example: with
    /// three Farm rows a, b, c the table gets [a, b, c, 0, 0].
    /// </summary>
    void ShowRandomCouldGetList()
    {
        //随机产生的id列表
        int[] ids = new int[5];
        for (int i = 0; i < ids.Length; i++)
        {
            ids[i] = 0;
        }
        Dictionary<int, object> factorList = (Dictionary<int, object>)DATA.GetItemsByFilename("convert");
        int index = 0;
        foreach (KeyValuePair<int, object> iter in factorList)
        {
            // Once five ids are collected, later rows are skipped, though the loop still runs to
            // the end.
            if ( index < ids.Length)
            {
                ConvertData data = (ConvertData)iter.Value;
                if ((int)_exchangeType == data.rule_id )
                {
                    ids[index] = data.output_id;
                    index++;
                }
            }
        }
        outputTable.ShowOutputList(ids);
    }

    /// <summary>
    /// Banana status reply; a non-zero status shows the mapped error text and leaves the labels and
    /// stored count unchanged.
    /// </summary>
    void GC_CONVERT_BANANA_SYSTEM(object obj)
    {
        C2055_GC_CONVERT_BANANA_SYSTEM msgRev = (C2055_GC_CONVERT_BANANA_SYSTEM)obj;

        if (msgRev.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msgRev.status));
            return;
        }
        timeLabel.gameObject.SetActive(true);
    
        // The remaining count is freeTimes minus times, wrapped in NGUI colour tags; for example
        // freeTimes 5 and times 2 show 3.
        timeLabel.text = string.Format(LS.Str("exchange_nihainengjiaoyici"), "[47d44a]" + (msgRev.freeTimes - msgRev.times) + "[-]");
        // Stored before SetNeedNum so the cost lookup uses the next exchange number.
        times = msgRev.times;
        SetNeedNum();
    }

    /// <summary>
    /// Banana exchange result: each returned modelId must be a key of the "convert" table, since
    /// the dictionary indexer throws otherwise, and its output_id is collected for the gift panel.
    /// </summary>
    void GC_CONVERT_BANANA(object obj)
    {
        C2055_GC_CONVERT_BANANA msgRev = (C2055_GC_CONVERT_BANANA)obj;

        if (msgRev.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msgRev.status));
            return;

        }
        listOutput[] outputs = msgRev.outputList;
        List<int> ids = new List<int>();
        Dictionary<int, object> factorList = (Dictionary<int, object>)DATA.GetItemsByFilename("convert");

        for (int i = 0; i < outputs.Length; i++)
        {
            listOutput modelThis = outputs[i];
            int modelIdThis = modelThis.modelId;
            ConvertData cd = (ConvertData)factorList[modelIdThis];
            ids.Add(cd.output_id);
        }
        // The model animation starts at once and is reset after delayRecover (0.7 s by default),
        // while the gift panel opens after delayGiftShowPanel (0.8 s by default).
        ModelAnimation();
        StartCoroutine(ShowGiftPanel(ids.ToArray()));

        // Asks for status again so the remaining count and next cost reflect the exchange just
        // made.
        C2055_CG_CONVERT_BANANA_SYSTEM_1001 msg = new C2055_CG_CONVERT_BANANA_SYSTEM_1001();
        NetService.Send(msg);
    }

    /// <summary>
    /// Farm status reply, handled the same way as the Banana one.
    /// </summary>
    void CONVERT_FARMLAND_SYSTEM(object obj)
    {
        C2056_GC_CONVERT_FARMLAND_SYSTEM msgRev = (C2056_GC_CONVERT_FARMLAND_SYSTEM)obj;

        if (msgRev.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msgRev.status));
            return;
        }
        timeLabel.gameObject.SetActive(true);

        timeLabel.text = string.Format(LS.Str("exchange_nihainengjiaoyici"), "[47d44a]" + (msgRev.freeTimes - msgRev.times) + "[-]");
        times = msgRev.times;
        SetNeedNum();
    }

    /// <summary>
    /// Farm exchange result, handled like GC_CONVERT_BANANA and ending with a Farm status request.
    /// </summary>
    void GC_CONVERT_FARMLAND(object obj)
    {
        C2056_GC_CONVERT_FARMLAND msgRev = (C2056_GC_CONVERT_FARMLAND)obj;

        if (msgRev.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msgRev.status));
            return;

        }
        listOutput[] outputs = msgRev.outputList;
        List<int> ids = new List<int>();
        Dictionary<int, object> factorList = (Dictionary<int, object>)DATA.GetItemsByFilename("convert");

        for (int i = 0; i < outputs.Length; i++)
        {
            listOutput modelThis = outputs[i];
            int modelIdThis = modelThis.modelId;
            ConvertData cd = (ConvertData)factorList[modelIdThis];
            ids.Add(cd.output_id);
        }
        ModelAnimation();
        StartCoroutine(ShowGiftPanel(ids.ToArray()));

        C2056_CG_CONVERT_FARMLAND_SYSTEM_1001 msg = new C2056_CG_CONVERT_FARMLAND_SYSTEM_1001();
        NetService.Send(msg);
    }

    /// <summary>
    /// Steal status reply, handled the same way as the Banana one.
    /// </summary>
    void GC_CONVERT_JEWEL_SYSTEM(object obj)
    {
        C2057_GC_CONVERT_JEWEL_SYSTEM msgRev = (C2057_GC_CONVERT_JEWEL_SYSTEM)obj;

        if (msgRev.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msgRev.status));
            return;
        }
        timeLabel.gameObject.SetActive(true);

        timeLabel.text = string.Format(LS.Str("exchange_nihainengjiaoyici"), "[47d44a]" + (msgRev.freeTimes - msgRev.times) + "[-]");
        times = msgRev.times;
        SetNeedNum();
    }

    /// <summary>
    /// Steal exchange result, handled like GC_CONVERT_BANANA and ending with a Steal status
    /// request.
    /// </summary>
    void GC_CONVERT_JEWEL(object obj)
    {
        C2057_GC_CONVERT_JEWEL msgRev = (C2057_GC_CONVERT_JEWEL)obj;

        if (msgRev.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(msgRev.status));
            return;

        } 
        listOutput[] outputs = msgRev.outputList;
        List<int> ids = new List<int>();
        Dictionary<int, object> factorList = (Dictionary<int, object>)DATA.GetItemsByFilename("convert");

        for (int i = 0; i < outputs.Length; i++)
        {
            listOutput modelThis = outputs[i];
            int modelIdThis = modelThis.modelId;
            ConvertData cd = (ConvertData)factorList[modelIdThis];
            ids.Add(cd.output_id);
        }
        ModelAnimation();
        StartCoroutine(ShowGiftPanel(ids.ToArray()));

        C2057_CG_CONVERT_JEWEL_SYSTEM_1001 msg = new C2057_CG_CONVERT_JEWEL_SYSTEM_1001();
        NetService.Send(msg);
    }
    /// <summary>
    /// Sets the animator's state integer to 3 (TroopState for Banana and Steal, GeneralState for
    /// Farm) and schedules ModelIdealAnimation after delayRecover; nothing happens before the model
    /// is spawned or when no Animator is found.
    /// </summary>
    void ModelAnimation()
    {
        if (_exchangeType == ExchangeType.Banana)
        {
            if (xingxingObj != null)
            {
                
                // Returns the first active Animator in this panel's hierarchy, which includes the
                // spawned model.
                Animator animator = this.GetComponentInChildren<Animator>();
                if (animator != null)
                {
                    
                    animator.SetInteger("TroopState", 3);
                    this.Invoke("ModelIdealAnimation", delayRecover);
                }
            }
        }
        else if (_exchangeType == ExchangeType.Farm)
        {
            if (xingxingObj != null)
            {

                Animator animator = this.GetComponentInChildren<Animator>();
                if (animator != null)
                {

                    animator.SetInteger("GeneralState", 3);
                    this.Invoke("ModelIdealAnimation", delayRecover);
                }
            }
        }
        else if (_exchangeType == ExchangeType.Steal)
        {
            if (xingxingObj != null)
            {

                Animator animator = this.GetComponentInChildren<Animator>();
                if (animator != null)
                {
                    animator.SetInteger("TroopState", 3);
                    this.Invoke("ModelIdealAnimation", delayRecover);
                }
            }
        }
    }

    /// <summary>
    /// Sets the same state parameter back to 0 for the current kind, if the model and an Animator
    /// are present.
    /// </summary>
    void ModelIdealAnimation()
    {
        if (_exchangeType == ExchangeType.Banana)
        {

            if (xingxingObj != null)
            {

                Animator animator = this.GetComponentInChildren<Animator>();
                if (animator != null)
                {

                    animator.SetInteger("TroopState", 0);

                }
            }
        }
        else if (_exchangeType == ExchangeType.Farm)
        {
            if (xingxingObj != null)
            {

                Animator animator = this.GetComponentInChildren<Animator>();
                if (animator != null)
                {

                    animator.SetInteger("GeneralState", 0);

                }
            }
        }
        else if (_exchangeType == ExchangeType.Steal)
        {
            if (xingxingObj != null)
            {

                Animator animator = this.GetComponentInChildren<Animator>();
                if (animator != null)
                {

                    animator.SetInteger("TroopState", 0);

                }
            }
        }
    }

    /// <summary>
    /// Waits delayGiftShowPanel seconds, then shows the gift panel with the collected output ids;
    /// results arriving in quick succession each start their own wait.
    /// </summary>
    IEnumerator ShowGiftPanel(int[] ids)
    {
        yield return new WaitForSeconds(delayGiftShowPanel);
       
        _exchangeGiftPanel.gameObject.SetActive(true);
        _exchangeGiftPanel.ShowBox(ids);
      
    }
    
}
