/*
 * Runs the stone combining window, where up to five stones of one model go into slots, optional
 * boost items raise the success rate, and a compose request is sent to the server. Stones come
 * from the left bag through the static ClickLeftItem. It checks level, model and free slots before
 * Put fills empty slots in index order. Each change recomputes the rate bar through UpdateRate and
 * the gold cost through UpdateConsume. The boost count curUseZhenshifen is shared state: it is
 * clamped to the owned count of item 500001, then trimmed so the rate stays within the table
 * maximum. The server reply on protocol 20641008 starts a success or failure coroutine that sets
 * isEffect to block input while the animation plays.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 合成面板
/// </summary>
public class StoneMatrixHecheng : WindowBase 
{
	protected GameObject gObjCaiLiao1;
	protected GameObject gObjCaiLiao2;
	protected GameObject gObjCaiLiao3;
	protected GameObject gObjCaiLiao4;
	protected GameObject gObjCaiLiao5;
	private GameObject[] mountObjs;
	private GameObject goldIcon;
	private GameObject effectChenggong;
	private GameObject effectShibai;
	protected GameObject gObjHeCheng;
	protected UISprite btnSpriteZhenShiFenCao;
	protected UISprite btnSpriteZhaiChuCao;
	protected UISprite spriteJingDuTiao;
	protected UISprite btnSpriteHeCheng;
	protected UISprite btnSpriteFanHui; 
	private UISprite spriteEffectMount;
	private UISprite spriteZhengshifen;
	protected UILabel lblShuZhi;
	protected UILabel lblJinDuZhi;
	protected UILabel lblHeCheng;
	protected UILabel lblFanHuiZhenFa;
	protected UILabel lblXiaoHaoZhi;
	private Animator effectAnimator;
	public StoneMatrixHecheng()
	{
	}

	/// <summary>
	/// Backing field for the lazily created result display that sits under gObjHeCheng.
	/// </summary>
	private StoneMatrixEntity _stoneMatrix;
	private int needGold;
	/// <summary>
	/// Number of boost items (model 500001) committed to this attempt; UpdateZhenshifenGeshu keeps
	/// it between 0 and the owned count.
	/// </summary>
	private int curUseZhenshifen;
	/// <summary>
	/// True while a success or failure coroutine runs; slot clicks and the compose button are
	/// ignored meanwhile.
	/// </summary>
	public bool isEffect;
	private StoneMatrixEntity stoneMatrix
	{
		get
		{
			// Created on first access only, so this property must not be read before Initialize
			// has assigned gObjHeCheng.
			if (_stoneMatrix == null)
			{
				GameObject go = ResourceLoader.Instantiate("UI/StoneMatrix/StoneMatrixStoneEntity" ,gObjHeCheng);
				// The result stone is shown at 1.5 times the size of the slot stones.
				go.transform.localScale = Vector3.one * 1.5f;
				_stoneMatrix = go.AddComponent<StoneMatrixEntity>();
            }
            return _stoneMatrix;
        }
    }

    /// <summary>
    /// Five slot entities created in Initialize; index i sits under mountObjs[i], and OnCaosClick
    /// relies on that matching order.
    /// </summary>
    private List<StoneMatrixEntity> gameObjectList = new List<StoneMatrixEntity>();
    protected override void Initialize()
    {
        // Keeps x and y but pushes the window to z = 100.
        transform.localPosition = new Vector3( transform.localPosition.x , transform.localPosition.y ,100);
        gObjCaiLiao1 = transform.Find("cailiaojihe/GObj_cailiao1").gameObject;
        gObjCaiLiao2 = transform.Find("cailiaojihe/GObj_cailiao2").gameObject;
        gObjCaiLiao3 = transform.Find("cailiaojihe/GObj_cailiao3").gameObject;
        gObjCaiLiao4 = transform.Find("cailiaojihe/GObj_cailiao4").gameObject;
        gObjCaiLiao5 = transform.Find("cailiaojihe/GObj_cailiao5").gameObject;
		effectAnimator = trans.Find("GameObject/Effect_ZFhc").GetComponent<Animator>();
       
        btnSpriteZhenShiFenCao = transform.Find("Sprite_zhenshifeng/BtnSprite_ZhenshifenCao").GetComponent<UISprite>();
        btnSpriteZhaiChuCao = transform.Find("Sprite_zhenshifeng/BtnSprite_zhaichucao").GetComponent<UISprite>();
		// Runs here because it only needs the two boost buttons found just above.
		ZhenshiFenClickDeal();
        lblShuZhi = transform.Find("Sprite_zhenshifeng/Label_shuzhi").GetComponent<UILabel>();
        gObjHeCheng = transform.Find("GObj_hecheng").gameObject;
        spriteEffectMount = gObjHeCheng.transform.Find("Sprite_effectMount").GetComponent<UISprite>();
        spriteJingDuTiao = transform.Find("jingdutiao /Sprite_jingdutiao").GetComponent<UISprite>();
        lblJinDuZhi = transform.Find("jingdutiao /Label_jinduzhi").GetComponent<UILabel>();
        // Starts the rate label at 0 until UpdateRate runs.
        lblJinDuZhi.text = LS.StrFormat("stonematrix_chenggonglv", 0);
        btnSpriteHeCheng = transform.Find("BtnSprite_hecheng").GetComponent<UISprite>();
        lblHeCheng = transform.Find("BtnSprite_hecheng/Label_hecheng").GetComponent<UILabel>();
        lblHeCheng.text = LS.Str("stonematrix_ZhenfaHecheng");
        btnSpriteFanHui = transform.Find("BtnSprite_fanhui").GetComponent<UISprite>();
        lblFanHuiZhenFa = transform.Find("BtnSprite_fanhui/Label_fanhuizhenfa").GetComponent<UILabel>();
        lblFanHuiZhenFa.text = LS.Str("stonematrix_fanhuizhenfa");
        lblXiaoHaoZhi = transform.Find("sprite_xiaohao/Label_xiaohaozhi").GetComponent<UILabel>();

        spriteZhengshifen = transform.Find("Sprite_zhenshifeng/Sprite_Zhenshifen").GetComponent<UISprite>();

        goldIcon = transform.Find("sprite_xiaohao").gameObject;

        UIEventListener.Get(btnSpriteHeCheng.gameObject).onClick = OnBtnSprite_hechengClick;
        UIEventListener.Get(btnSpriteFanHui.gameObject).onClick = OnBtnSprite_fanhuiClick;
        UIEventListener.Get(gObjCaiLiao1.gameObject).onClick = OnCaosClick;
        UIEventListener.Get(gObjCaiLiao2.gameObject).onClick = OnCaosClick;
        UIEventListener.Get(gObjCaiLiao3.gameObject).onClick = OnCaosClick;
        UIEventListener.Get(gObjCaiLiao4.gameObject).onClick = OnCaosClick;
        UIEventListener.Get(gObjCaiLiao5.gameObject).onClick = OnCaosClick;
        // Slot roots in order 1 to 5, used for parenting the entities and for mapping a slot click
        // back to its index.
        mountObjs = new GameObject[5];
        mountObjs[0] = gObjCaiLiao1;
        mountObjs[1] = gObjCaiLiao2;
        mountObjs[2] = gObjCaiLiao3;
        mountObjs[3] = gObjCaiLiao4;
        mountObjs[4] = gObjCaiLiao5;
        // No cost is shown until a stone is placed.
        lblXiaoHaoZhi.text = string.Empty;
        goldIcon.SetActive(false);

        // One hidden stone entity per slot, placed at the slot origin at scale 1; Put activates
        // them as stones are added.
        for (int i = 0; i < 5; i++)
        {
            GameObject go = ResourceLoader.Instantiate("UI/StoneMatrix/StoneMatrixStoneEntity");
            StoneMatrixEntity entity = go.AddComponent<StoneMatrixEntity>();
            gameObjectList.Add(entity);
            go.transform.parent = mountObjs[i].transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.gameObject.SetActive(false);
        }

        // Both result effects are created inactive at the same offset under the effect mount.
        GameObject effectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ZFhechengcg", 
            spriteEffectMount.transform);
        effectObj.transform.localPosition = new Vector3(-33.6f, 14.86f);
        effectObj.SetActive(false);
        effectChenggong = effectObj;

        effectObj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ZFhechengsb",
           spriteEffectMount.transform);
        effectObj.transform.localPosition = new Vector3(-33.6f, 14.86f);
        effectObj.SetActive(false);
        effectShibai = effectObj;

		// Compose replies from the server arrive on this protocol id; Dispose removes the same
		// listener.
		Messenger.AddListenerProtocol (20641008.ToString(), GC_LAW_COMPOSE);
    }

	protected override void Dispose ()
	{
		base.Dispose();
		Messenger.RemoveListenerProtocol (20641008.ToString(), GC_LAW_COMPOSE);
	}
	protected override void Show ()
	{
		// Every time the window is shown, the boost count is reset to zero and all slots and the
		// result display are emptied.
		base.Show ();
		SetCurNumZero();
		ClearStones ();
	}

	/// <summary>
	/// Opens the window with the calling matrix panel passed along to WindowStack.
	/// </summary>
	public static void ShowPanel(StoneMatrixPanel matrixPanel)
	{
		WindowStack.Instance.OpenWindow(WindowResId.StoneMatrixHechengPanel, matrixPanel);
	}
	public static void ClosePanel()
	{
		StoneMatrixHecheng panel = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixHechengPanel) as StoneMatrixHecheng;
		if (panel != null) panel.Close();
	}

	/// <summary>
	/// Does nothing when the window is not open, so the bag can call it at any time.
	/// </summary>
	public static void ClickLeftItem(int modelId,int curNum)
	{
		StoneMatrixHecheng panel = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixHechengPanel) as StoneMatrixHecheng;
		if (panel == null) return;
		panel.ClickLeftItemWhenHecheng (modelId,curNum);
	}

	/// <summary>
	/// Unlike the compose button, this path does not check isEffect before calling Hecheng.
	/// </summary>
	public static void Combine() {
		StoneMatrixHecheng panel = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixHechengPanel) as StoneMatrixHecheng;
		if (panel == null) return;
		panel.Hecheng ();
	}

	/// <summary>
	/// Returns null both when the window is closed and when no slot holds a stone.
	/// </summary>
	public static int[] GetModelIds() {
		StoneMatrixHecheng panel = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixHechengPanel) as StoneMatrixHecheng;
		if (panel == null) return null;
		return panel.GetReadyStoneIds ();
	}
    public void Hecheng()
    {
		int gold = GlobalData.PlayerVo.gold;
		listStone[] stones = GetReadyStones();
		// At least two stones must be placed; GetReadyStones returns null when none are.
		if (stones == null || stones.Length < 2)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_DeiLiangKe"));
			return;
		}

		// GetNeedGold returns -1 when no cost applies, so any gold amount passes in that case.
		if (gold >= GetNeedGold())
        {
			int zhenshif = GetZhenshifen();
			if (stones != null) {
				CG_LAW_COMPOSE(stones, zhenshif);
			}
        }
        else
        {
            // With too little gold, a two-button alert is shown instead, and its confirm action
            // opens the gold window.
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_not_gold"), () =>
            {
                WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel);
            }
            , LS.Str("queren_16"));
        }
    }

    /// <summary>
    /// 合成界面的点击道具的操作
    /// </summary>
    /// <param name="modelid">模型id</param>
    /// <param name="curNum">数量</param>
    private void ClickLeftItemWhenHecheng( int modelid, int curNum )
    {
        // Bag clicks are ignored while a result animation plays.
        if (isEffect)
        {
            return;
        }
        Law_stone_attrData attriData = GlobalData.StoneDataMng.GetData(modelid);
        int level = attriData.level;
        // Stones of level 10 or higher cannot be combined further.
        if (level >= 10)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_ZuiGaoJiLe"));
            return;
        }

        // A model id of 0 means every slot is empty.
        int modelidCur = CurItemModel();
        int hasHoleNum = leftHoleNumb();
        // Empty slots: the player needs at least two of the clicked stone, then up to five are
        // placed. For example, owning 3 places 3.
        if (modelidCur == 0)
        {
            if (curNum < 2)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_DeiLiangKe"));
                return;
            }
            else
            {
                HeChengZengjia(hasHoleNum, curNum, modelid);
                return;
            }
        }
        else
        {
            // All five slots are full: a different model with at least two owned replaces the
            // whole set, while the same model reports that no slot is free.
            if (hasHoleNum < 1)
            {
                if (modelidCur != modelid)
                {
                    if (curNum < 2)
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_DeiLiangKe"));
                        return;
                    }
                    else
                    {
                        ClearStones();
                        HeChengZengjia(5, curNum, modelid);
                        return;
                    }
                }
                else
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_MeiKongLe"));
                    return;
                }
            }
            else
            {
                // Partly filled: only the model already placed is accepted, and it fills at most
                // the free slots. A different model is refused rather than swapped in.
                if (modelid != modelidCur)
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_DeiFangYiYangDe"));
                    return;
                }
                else
                {
                    HeChengZengjia(hasHoleNum, curNum, modelid);
                }
            }
        }
    }

    /// <summary>
    /// Places the smaller of the free slot count and the owned count. For example, left = 2 and has
    /// = 4 places 2.
    /// </summary>
    private void HeChengZengjia( int left , int has ,int modelid)
    {
        if (left > has)
        {
            Put(modelid, has);
        }
        else
        {
            Put( modelid ,left);
        }
    }

    /// <summary>
    /// 当前放入的石头和珍视分的成功率
    /// </summary>
    /// <param name="maxRate">当前材料组合的最大成功率</param>
    /// <returns>当前材料和珍视分的成功率</returns>
    private float CurRate(out float maxRate)
    {
        // Level and type come from the last filled slot and number counts the filled slots. The
        // placement rules keep all filled slots to one model.
        int level = 0;
        int number = 0;
        // Rate added per boost item, read from config 2064001 with the invariant culture so the
        // decimal point parses the same in every locale.
        float zhenshifenyingxiang = float.Parse(GlobalData.CommonValue.GetValue(2064001), System.Globalization.CultureInfo.InvariantCulture);
        int type = 0;
        //取现在放入道具的等级
        for (int i = 0; i < gameObjectList.Count; i++)
        {
            if (gameObjectList[i].Has)
            {
                level = gameObjectList[i].Level;
                type = gameObjectList[i].StoneType;
                number++;
            }
        }
        //和材料的百分比
        float rateRowMetail = GlobalData.StoneDataMng.GetPercent(type, level + 1, number);
        // For example, a table rate of 40 with 3 boost items at 5 each gives 55.
        float rateNow = rateRowMetail + curUseZhenshifen * zhenshifenyingxiang;
        maxRate = GlobalData.StoneDataMng.GetMaxPercent(type, level + 1, number);
        return rateNow;
    }


    public void UpdateRate()
    {
        // Recomputes the rate, trims surplus boost items, and redraws the bar and label.
        float zhenshifenyingxiang = float.Parse(GlobalData.CommonValue.GetValue(2064001), System.Globalization.CultureInfo.InvariantCulture);
        float maxRate = 0f;
        float rateNow = CurRate(out maxRate);
        // The table maximum may exceed 100, but the bar never shows more than 100.
        if (maxRate > 100f)
        {
            maxRate = 100f;
        }
        // Trims the surplus boost count. For example, a max of 60, a factor of 2 and a rate of 64
        // give a delta of 4, so 2 items are removed. If the delta is 3, only 1 is removed (floor
        // of 1.5), yet the shown rate is still set to 60.
        if (rateNow > maxRate)
        {
            float delta = rateNow - maxRate;
            float extra = delta / zhenshifenyingxiang;
            //公式：当前珍视分个数 - （当前材料和珍视分的成功率 - 最大成功率）/ 珍视分影响，结果向下取整

            curUseZhenshifen -= (int)Mathf.Floor(extra);
            UpdateZhenshifenGeshu();
            rateNow = maxRate;
        }

        // The full bar is 322 pixels wide, so a rate of 50 gives width 161.
        float ratePercent = rateNow / 100;
        float width = (int)(322f * ratePercent);
        float spriteWidth = spriteJingDuTiao.border.x + spriteJingDuTiao.border.y;
        // Below the combined left and right borders, the bar switches to a simple sprite so the
        // sliced borders do not overflow the shorter bar.
        if (width < spriteWidth)
        {
            spriteJingDuTiao.type = UISprite.Type.Simple;
        }
        else
        {
            spriteJingDuTiao.type = UISprite.Type.Sliced;
        }
        spriteJingDuTiao.width = (int)width;
        lblJinDuZhi.text = LS.StrFormat("stonematrix_chenggonglv", rateNow );
    }

    private int GetMaxPercent(int num)
    {
        int percent = 0;
        if (num == 5)
        {
            percent = 100;
        }
        else if (num == 4)
        {
            percent = 80;
        }
        else if (num == 3)
        {
            percent = 60;
        }
        else if (num == 2)
        {
            percent = 40;
        }
        return percent;
    }
    
	/// <summary>
	/// Waits for the length of the animator state reported at this call, then removes the lost
	/// stones.
	/// </summary>
	public void HechengFail(int num)
    {
		AudioManager.Play (AudioEnum.StoneMatrix_503);
		effectAnimator.Play("Effect_ZFhcsb");
        StartCoroutine(WaitHechengFail(effectAnimator.GetCurrentAnimatorStateInfo(0).length, num));
    }

    private IEnumerator WaitHechengFail(float t , int num)
    {
        // Blocks input until the end of the coroutine.
        isEffect = true;
        yield return new WaitForSeconds(t + 1f);
        int count = 0;
        // The model is read before the stones are removed, because it is needed for the loss
        // message afterwards.
        int curModelId = CurItemModel();
        // Removes num stones starting from the highest-index filled slot, leaving the lower ones
        // in place.
        for (int i = gameObjectList.Count - 1; i > -1; i--)
        {
            if (gameObjectList[i].Has)
            {
                gameObjectList[i].HeChengGetOut();
                count++;
                if (count == num)
                {
                    break;
                }
            }   
        }
        //清除掉珍视分
        curUseZhenshifen = 0;
        // UpdateRate runs before UpdateZhenshifenGeshu so the rate is drawn with the boost count
        // already set to zero.
        UpdateRate();
        UpdateZhenshifenGeshu();
        stoneMatrix.ZhenfaGetOut();

        //进行消化处理
		string mname = string.Empty;
		string typeName;
		Law_stone_attrData attriData = GlobalData.StoneDataMng.GetData(curModelId);
		// The loss message appends one of three type suffixes: runeType 0, runeType 1, or any
		// other value.
		if(attriData.runeType == 0)
		{
			typeName = LS.Str("stonematrix_jinghua");
		}
		else if(attriData.runeType == 1)
		{
			typeName = LS.Str("stonematrix_fuwen");
		}
		else
		{
			typeName = LS.Str("stonematrix_yinji");
		}
		mname = attriData.name + typeName;

        ApplicationGlobal.tooltip.TooltipErrorMessage( LS.StrFormat("stonematrix_SunShiTiShi", num , mname ));

        StoneMatrixPanel.RefreshLeftBag();
        Messenger.Broadcast("StoneMatrixEvent_UpdateRedTips");

        // Returns the animator to its resting effect before input is allowed again.
        effectAnimator.Play("Effect_ZFhcct");
        isEffect = false;
    }

	private void GC_LAW_COMPOSE(object obj)
	{
		C2064_GC_LAW_COMPOSE compose = (C2064_GC_LAW_COMPOSE)obj;
		// A nonzero status with a positive num is still treated as a failure that consumed stones.
		// A nonzero status with num of 0 changes nothing.
		if (compose.status != 0)
		{
			if (compose.num > 0)
			{
				HechengFail(compose.num);
			}
			return;
		}
		// A returned modelId means success. Otherwise a positive num is the count of stones lost.
		if (compose.modelId != 0)
		{
			HechengSuccess(compose.modelId);
		} 
		else if (compose.num > 0) 
		{
			HechengFail(compose.num);
		}

	}

    public void HechengSuccess( int modelid )
    {
		AudioManager.Play (AudioEnum.StoneMatrix_502);
		effectAnimator.Play("Effect_ZFhccg");
        StartCoroutine(WaitHechengSuccess(effectAnimator.GetCurrentAnimatorStateInfo(0).length , modelid));
    }

    /// <summary>
    /// After the animation plus 0.6 seconds, every slot is emptied and the result display shows the
    /// new model.
    /// </summary>
    private IEnumerator WaitHechengSuccess(float t , int modelid)
    {
        isEffect = true;
        yield return new WaitForSeconds(t + 0.6f);
        //清除掉珍视分
        curUseZhenshifen = 0;
        for (int i = 0; i < gameObjectList.Count; i++)
        {
            gameObjectList[i].HeChengGetOut();
        }
        stoneMatrix.HechengGetIn(modelid);
        UpdateZhenshifenGeshu();
		UpdateRate ();

        StoneMatrixPanel.RefreshLeftBag();
        Messenger.Broadcast("StoneMatrixEvent_UpdateRedTips");

        effectAnimator.Play("Effect_ZFhcct");
        isEffect = false;
    }

    /// <summary>
    /// Clamps the boost count to 0 through owned and updates its label, icon tint and remove
    /// button. For example, 7 wanted with 5 owned becomes 5, shown as "5/5".
    /// </summary>
    public void UpdateZhenshifenGeshu()
    {
        //放入珍视分检查
        if (curUseZhenshifen < 0)
        {
            curUseZhenshifen = 0;
        }
        int num = GlobalData.ItemDataMng.GetItemNumByModelId(500001);
        if (curUseZhenshifen > num)
        {
            curUseZhenshifen = num;
        }
        lblShuZhi.text = string.Empty + curUseZhenshifen + "/" + num;

        // The icon turns black when the player owns none.
        if (num == 0)
        {
            spriteZhengshifen.color = Color.black;
        }
        else
        {
            spriteZhengshifen.color = Color.white;

        }
        // The remove button shows only while at least one boost item is committed.
        if (curUseZhenshifen == 0)
        {
            btnSpriteZhaiChuCao.gameObject.SetActive(false);
        }
        else
        {
            btnSpriteZhaiChuCao.gameObject.SetActive(true);
        }
    }
	public void SetCurNumZero() {
		curUseZhenshifen = 0;
		UpdateZhenshifenGeshu();
		UpdateRate();
	}
    public void ClearStones()
    {
        for (int i = 0; i < gameObjectList.Count; i++)
        {
            gameObjectList[i].HeChengGetOut();
        }
        stoneMatrix.HeChengGetOut();
    }

    /// <summary>
    /// Removes only the placed stones of which the player now owns none, then refreshes the rate,
    /// boost count and cost.
    /// </summary>
    public void CheckStones()
    {
        int ownedCount = 0;
        for (int i = 0; i < gameObjectList.Count; i++)
        {
            if (gameObjectList[i].Has)
            {
                ownedCount = GlobalData.ItemDataMng.GetItemNumByModelId(gameObjectList[i].ItemModelId);
                if (ownedCount <= 0)
                {
                    gameObjectList[i].HeChengGetOut();
                }
            }
        }
        UpdateRate();
        UpdateZhenshifenGeshu();
        UpdateConsume();

    }

    /// <summary>
    /// Empties the slots, the boost count and the result display, then redraws the rate.
    /// </summary>
    public void InitEmpty()
    {
        if (gameObjectList != null)
        {
            for (int i = 0; i < gameObjectList.Count; i++)
            {
                StoneMatrixEntity item = gameObjectList[i];
                item.HeChengGetOut();
            }
        }
        
        curUseZhenshifen = 0;
        UpdateZhenshifenGeshu();
        stoneMatrix.HeChengGetOut();
        UpdateRate();
    }

    private void OnCaosClick(GameObject obj)
    {
        // Finds the clicked slot by position in mountObjs and empties the entity at the same
        // index.
        for (int i = 0; i < mountObjs.Length; i++)
        {
            if (obj == mountObjs[i])
            {
                gameObjectList[i].HeChengGetOut();
            }
        }
        UpdateRate();
        UpdateConsume();
        StoneMatrixPanel.RefreshLeftBag();
    }

    /// <summary>
    /// 获取现在放入珍视分的个数
    /// </summary>
    public int GetZhenshifen()
    {
        return curUseZhenshifen;
    }

    /// <summary>
    /// 获取准备好的石头ids,供后面发送给服务器合成用
    /// </summary>
    public int[] GetReadyStoneIds()
    {
        List<int> modelIds = new List<int>();
        for (int i = 0; i < gameObjectList.Count; i++)
        {
            if (gameObjectList[i].Has)
            {
				modelIds.Add(gameObjectList[i].ItemModelId);
            }
        }
        if (modelIds.Count > 0)
        {
            return modelIds.ToArray();
        }
        return null;
    }

	public listStone[] GetReadyStones()
	{
		var stoneList = new  List<listStone> ();
		for (int i = 0; i < gameObjectList.Count; i++)
		{
			if (gameObjectList[i].Has)
			{
				listStone li = new listStone ();
				li.modelId = gameObjectList[i].ItemModelId;
				stoneList.Add(li);
			}
		}
		if (stoneList.Count > 0)
		{
			return stoneList.ToArray();
		}
		return null;
	}

	/// <summary>
	/// Returns the first filled slot's model, or 0 when all slots are empty; several checks use 0
	/// to mean nothing is placed.
	/// </summary>
	public int CurItemModel()
	{
		int modelid = 0;
		for (int i = 0; i < gameObjectList.Count; i++) 
		{
			if(gameObjectList[i].Has)
			{
				modelid = gameObjectList[i].ItemModelId;
				break;
			}
		}
		return modelid;
	}

	private int CurItemLevel()
	{
		int level = 0;
		for (int i = 0; i < gameObjectList.Count; i++) 
		{
			if(gameObjectList[i].Has)
			{
				level = gameObjectList[i].Level;
				break;
			}
		}
		return level;
	}

    /// <summary>
    /// A result of 5 means no stone is placed.
    /// </summary>
    public int leftHoleNumb()
    {
        int num = 0;
        for (int i = 0; i < gameObjectList.Count; i++)
        {
            if (!gameObjectList[i].Has)
            {
                num++;
            }
        }
        return num;
    }

    public void Clear()
    {
        for( int i = 0; i < gameObjectList.Count;i ++)
        {
            gameObjectList[i].HeChengGetOut();
        }
    }

    /// <summary>
    /// Shows the gold cost, or hides the label and icon when GetNeedGold returns -1.
    /// </summary>
    private void UpdateConsume()
    {
        int needGold = GetNeedGold();
        if (needGold > -1)
        {
            lblXiaoHaoZhi.text = needGold.ToString();
            goldIcon.gameObject.SetActive(true);
        }
        else
        {
            lblXiaoHaoZhi.text = string.Empty;
            goldIcon.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Returns -1 when no stone is placed, when the level is 0, or when no consume entry exists.
    /// Otherwise the cost is for the target level: level-3 stones look up the level-4 entry for
    /// their rune type.
    /// </summary>
    public int GetNeedGold()
    {
        int level = CurItemLevel();
        int modelid = CurItemModel();
        //编号
        if (modelid == 0)
        {
            return -1;
        }
        int code = GlobalData.StoneDataMng.GetData(modelid).runeType;
        if (level == 0)
        {
            return -1;
        }
        int id = GlobalData.StoneDataMng.GetConsumeId(level + 1, code);
        if (id > -1)
        {
            ConsumeStruct consumeVo = GlobalData.ConsumeDataMng.GetConsumeById(id);
            return consumeVo.consume_gold;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// Fills empty slots in index order until number stones are placed or no empty slot remains,
    /// then refreshes the rate and cost.
    /// </summary>
    public void Put(int itemmodelid, int number)
    {
        int num = 0;
        for (int i = 0; i < gameObjectList.Count; i++)
        {
            if (!gameObjectList[i].Has)
            {
                gameObjectList[i].gameObject.SetActive(true);
				StoneMatrixEntity entity = gameObjectList[i];
                entity.HechengGetIn(itemmodelid);
                //左侧石头框旁边的石头消除
                stoneMatrix.HeChengGetOut();

				num += 1;
                if (num == number)
                {
                    break;
                }
            }
        }
        UpdateRate();
        UpdateConsume();
    }

	
    #region 珍视分的加减法处理
	/// <summary>
	/// 珍视分的加减法
	/// </summary>
	private void ZhenshiFenClickDeal()
	{
        bool canPress = true;
        // Items per second while a button is held, read from config 2064002; a value of 0 turns
        // holding off.
        NumPerSecond = GlobalData.CommonValue.GetInt(2064002);
        if(NumPerSecond == 0)
        {
            canPress = false;
        }
        if (canPress)
        {
            // When holding is enabled, the press components are attached and given this panel.
            // Otherwise plain click listeners add or remove one item per click.
            fenClick = btnSpriteZhenShiFenCao.gameObject.AddComponent<StoneMatrixFenClick>();
            fenClick.SetMatrixHecheng(this);

            minusFenClick = btnSpriteZhaiChuCao.gameObject.AddComponent<StoneMatrixFenMinusClick>();
            minusFenClick.SetMatrixHecheng(this);
        }
        else
        {
            UIEventListener.Get(btnSpriteZhenShiFenCao.gameObject).onClick = OnZhenshifenClick;
            UIEventListener.Get(btnSpriteZhaiChuCao.gameObject).onClick = OnBtnSprite_zhaichucaoClick;
        }
	}

	private void OnZhenshifenClick(GameObject obj)
	{
		ClickZhenshifenCao ();
	}

    private StoneMatrixFenClick fenClick;
    private StoneMatrixFenMinusClick minusFenClick;
    private int NumPerSecond;

    /// <summary>
    /// 长按减少珍视分
    /// </summary>
    /// <param name="time">按住的时间</param>
    public void PressMinusZhenshiFen(float time)
    {
        // Held time is scaled by the per-second rate and truncated. For example, 1.5 seconds at 4
        // per second removes 6.
        int num = (int)(time * NumPerSecond);
        MinusZhenshifen(num);
    }

    public void ClickMinusZhenshifen()
    {
        MinusZhenshifen(1);
    }

    /// <summary>
    /// 长按放入珍视分
    /// </summary>
    public void PressZhenshifenCao(float time)
    {
        // Boost items can only be added once at least one stone is placed.
        int num = leftHoleNumb();
        if (num == 5)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_XianFangShiTou"));
            return;
        }
        int delta = (int)(time * NumPerSecond);
        // The warning shows only above the fixed NeedFenNum limit, and the items are still added.
        // UpdateZhenshifenGeshu and UpdateRate then trim the count.
        if (delta > NeedFenNum())
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_FenBuNengZaiFangLe"));
        }
        AddZhenshiFen(delta);
    }

    public void ClickZhenshifenCao()
    {
        int num = leftHoleNumb();
        if (num == 5)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_XianFangShiTou"));
            return;
        }
        // The comparison uses the table maximum before the 100 cap that UpdateRate applies.
        float limit = 0;
        float curRate = CurRate(out limit);
        if (curRate >= limit)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("stonematrix_FenBuNengZaiFangLe"));
            return;
        }
        AddZhenshiFen(1);
    }

    /// <summary>
    /// 添加珍视分
    /// </summary>
    public void AddZhenshiFen(int number)
    {

        // The owned-count clamp runs first, then UpdateRate trims any surplus over the maximum
        // rate.
        curUseZhenshifen += number;
        UpdateZhenshifenGeshu();
        UpdateRate();
    }

    public void MinusZhenshifen(int number)
    {
        curUseZhenshifen -= number;
        UpdateZhenshifenGeshu();
        UpdateRate();
    }

    /// <summary>
    /// 此为需要珍视分的个数
    /// </summary>
    private int NeedFenNum()
    {
        // A fixed limit used only by PressZhenshifenCao's warning.
        return 100000000;
    }
    #endregion
    #region 监听函数

    private void OnBtnSprite_zhaichucaoClick(GameObject obj)
    {
		ClickMinusZhenshifen ();
    }

    private void OnBtnSprite_hechengClick(GameObject obj)
    {
        // Ignored while a result animation plays.
        if (isEffect)
        {
            return;
        }
        Hecheng();
    }

    private void OnBtnSprite_fanhuiClick(GameObject obj)
    {
        StoneMatrixPanel.ShowMainMatrix();
    }
    #endregion


	/// <summary>
	/// Sends the placed stones and boost count; the reply arrives in GC_LAW_COMPOSE.
	/// </summary>
	public void CG_LAW_COMPOSE(listStone[] stoneList, int num)
	{
		NetService.Send (new C2064_CG_LAW_COMPOSE_1007 {
			stoneList = stoneList,
			num = num
		});
	}
}

/// <summary>
/// Plain data holder for a stone's name, model, count, quality, level and rune type.
/// </summary>
public class StoneMatrixItemVo
{
    public string name;
    public int modelid;
    public int number;
    public int quality;
    public int level;
    public int runeType;
}

/// <summary>
/// Plain data holder for a click's type, model id and count.
/// </summary>
public class StoneMatrixClickEvent
{
    public int type;
    public int modelid;
    public int curNum;
}
