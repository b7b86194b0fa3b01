/*
 * Drives the qualifying-match result panel. On start it looks up the labels under the win and lose
 * layers, sets fixed captions through LS.Str, hides everything, binds the background click and
 * subscribes to the PVP finish packet, which is passed on to the shared QualifyingResult. When the
 * base class calls BattleResult, the panel fills the win or lose breakdown, or shows only the
 * score-limit tip when the limit flag is set, and places the reward slots. On a win, a coroutine
 * reveals the five breakdown rows one by one, then two timed callbacks count the total up.
 * Background clicks are ignored until isCanClick is set; after that a click returns to the big map
 * and unsubscribes.
 */
using Civil.Data.Conq;
using UnityEngine;

/// <summary>
/// 排位賽結算畫面
/// </summary>
public class QualifyingResultControl : SimplyResult
{
	#region property
	/// <summary>
	/// Counts StartTime ticks. At 0, 0.1 and 0.2 s it rises to 3, so at 0.3 s both repeating
	/// callbacks stop and the count-up ends.
	/// </summary>
	private int count;
	/// <summary>
	/// Value currently shown by the count-up. It starts at 0 and ScoreTween adds 1 per tick.
	/// </summary>
	private int integral;
	/// <summary>
	/// Final total the count-up lands on. Only the win branch of BattleResult sets it from
	/// data.totalScore.
	/// </summary>
	private int integralTotal;
	/// <summary>
	/// Gate for OnCloseForm. Loss and other results set it at once; a win sets it only at the end
	/// of SetDataEffect.
	/// </summary>
	private bool isCanClick;
	private Transform transWin;
	private Transform transLoser;
	private GameObject layerConquest;						//勝利顯示項目layer
	private GameObject layerLoserCoqnuest;					//失敗顯示項目layer
	private GameObject bgObj;
	/// <summary>
	/// The five itemInfo rows under the win layer, revealed in order by SetDataEffect.
	/// </summary>
	private GameObject[] ItemList;
	private UILabel lblIntegralMaxTips;					//積分最大提示
	private UILabel lblBase;								//世界等級
	private UILabel baseScore;								//世界等級積分
	private UILabel lblShutDownWins;						//終結獲勝
	private UILabel shutDownScore;							//終結獲勝積分
	private UILabel lblWins;								//獲勝
	private UILabel winsScore;								//獲勝積分
	private UILabel lblAddScore;							//加分
	private UILabel addScore;								//加分
	private UILabel lblToalScore;							//總積分
	private UILabel totalScore;								//總積分
	private UILabel lblAddMax;								//超過每天局內最大積分第三排
	private UILabel lblLoserTips;							//局數提示
	private UILabel lblLoserBase;							//加分项 玩家过低 
	private UILabel loserBase;								//加分 分數													
	private UILabel lblLoserShutDown;						//加分项 被终结
	private UILabel loserShoutDown;							//加分	被终结
	private UILabel lbllLoserAdd;							//加分项 增加分数
	private UILabel loserScore;								//加分 增加分数										
	private UILabel lblLoserTotal;							//总分数
	private UILabel loserTotalScore;						//总分数
	private UILabel loserMaxTex;							//超过最大积分
	/// <summary>
	/// Each table holds as many x offsets as its name's number; GetPos picks the table by count and
	/// the slot by index.
	/// </summary>
	private readonly float[] Pos_1 = new [] { 15f };
	private readonly float[] Pos_2 = new [] { -151f, 190f };
	private readonly float[] Pos_3 = new [] { -150f, 0, 150f };
	private readonly float[] Pos_4 = new [] { -250f, -70f, 110f, 292f };
	private readonly float[] Pos_5 = new [] { -332f, -151f, 28f, 210f, 386f };
	/// <summary>
	/// Read once when the component is created, so both the packet handler and BattleResult use the
	/// object ConquestTotal referred to at that moment.
	/// </summary>
	private QualifyingResult data = GlobalData.OutputDataMng.ConquestTotal;
	#endregion

	#region function

    protected override void Start()
    {
        base.Start();
        layerConquest = transform.Find("ResultGo/Win_Layer/Layer_conquest").gameObject;
        layerLoserCoqnuest = transform.Find("ResultGo/Lose_Layer/Layer_LoserConquest").gameObject;
        bgObj = transform.Find("bg").gameObject;
        transWin = transform.Find("ResultGo/Win_Layer/Layer_conquest");
        transLoser = transform.Find("ResultGo/Lose_Layer/Layer_LoserConquest");
        //win
        lblIntegralMaxTips = transform.Find("ResultGo/lblMaxTips").GetComponent<UILabel>();
        lblBase = transWin.Find("itemInfo0/lblBase").GetComponent<UILabel>();
        baseScore = transWin.Find("itemInfo0/lblBaseScore").GetComponent<UILabel>();
        lblShutDownWins = transWin.Find("itemInfo1/lblBase").GetComponent<UILabel>();
        shutDownScore = transWin.Find("itemInfo1/lblBaseScore").GetComponent<UILabel>();
        lblWins = transWin.Find("itemInfo2/lblBase").GetComponent<UILabel>();
        winsScore = transWin.Find("itemInfo2/lblBaseScore").GetComponent<UILabel>();
        lblAddScore = transWin.Find("itemInfo3/lblBase").GetComponent<UILabel>();
        addScore = transWin.Find("itemInfo3/lblBaseScore").GetComponent<UILabel>();
        lblToalScore = transWin.Find("itemInfo4/lblBase").GetComponent<UILabel>();
        totalScore = transWin.Find("itemInfo4/lblBaseScore").GetComponent<UILabel>();
        lblAddMax = transWin.Find("lblAddMax").GetComponent<UILabel>();

        //win  str
        lblIntegralMaxTips.text = LS.Str("qualifying_statement_08");
        lblBase.text = LS.Str("qualifying_statement_01");
        lblAddScore.text = LS.Str("qualifying_statement_04");
        lblToalScore.text = LS.Str("qualifying_statement_05");

        //lose
        lblLoserBase = transLoser.Find("itemInfo1/lblBase").GetComponent<UILabel>();
        loserBase = transLoser.Find("itemInfo1/lblBaseScore").GetComponent<UILabel>();
        lblLoserShutDown = transLoser.Find("itemInfo2/lblBase").GetComponent<UILabel>();
        loserShoutDown = transLoser.Find("itemInfo2/lblBaseScore").GetComponent<UILabel>();
        lbllLoserAdd = transLoser.Find("itemInfo4/lblBase").GetComponent<UILabel>();
        loserScore = transLoser.Find("itemInfo4/lblBaseScore").GetComponent<UILabel>();
        lblLoserTotal = transLoser.Find("itemInfo5/lblBase").GetComponent<UILabel>();
        loserTotalScore = transLoser.Find("itemInfo5/lblBaseScore").GetComponent<UILabel>();
        loserMaxTex = transLoser.Find("lblAddMax").GetComponent<UILabel>();
        lblLoserTips = transform.Find("ResultGo/Lose_Layer/Label").GetComponent<UILabel>();

        //lose str 
        lblLoserBase.text = LS.Str("qualifying_statement_09");
        lbllLoserAdd.text = LS.Str("qualifying_statement_11");
        lblLoserTotal.text = LS.Str("qualifying_statement_12");

        //last
        lblAddMax.text = LS.Str("qualifying_statement_06");

        // Starts the rows hidden so SetDataEffect can reveal them one at a time; the loop bound
        // ties the coroutine to exactly these five rows.
        ItemList = new GameObject[5];
        for (int i = 0, max = ItemList.Length; i < max; i++)
        {
            ItemList[i] = transWin.Find("itemInfo" + i).gameObject;
            ItemList[i].gameObject.SetActive(false);
        }


        //close
        layerConquest.SetActive(false);
        layerLoserCoqnuest.SetActive(false);
        // The whole panel is hidden once setup is done. The click handler and the packet
        // subscription set up next stay registered while it is hidden, and only ClosePanel removes
        // the subscription.
        gameObject.SetActive(false);

        //last
        lblIntegralMaxTips.gameObject.SetActive(false);
        lblAddMax.gameObject.SetActive(false);
        loserMaxTex.gameObject.SetActive(false);

        //lose
        lblLoserTips.gameObject.SetActive(false);

        //box collider
        UIEventListener.Get(bgObj).onClick = OnCloseForm;

        //net
        NetService.Add(C2006_GC_PVP_FINISH.CmdKey, GC_PVP_FINISH);
        
    }

    private void GC_PVP_FINISH(object val)
	{
		// A packet of another type becomes null through the as cast and is still handed to
		// SetData.
		data.SetData(val as C2006_GC_PVP_FINISH);
	}

	/// <summary>
	/// 顯示結算畫面
	/// </summary>
	/// <param name="result"></param>
	protected override void BattleResult(int result)
    {
        base.BattleResult(result);

		//Data
		C2004_GC_PLAYER_RESULT_FIGHT gcPlayerResult = GlobalData.SceneVo.GcPlayerResult;
		// The sign comes from the fight result, not from the score; a draw or any other result
		// gets "-".
		LabelTotal.text = gcPlayerResult.winResult == BattleWinTypeProto._BATTLE_TYPE_WIN ? "+" + data.totalScore : "-" + data.totalScore;
		LabelTotal.gameObject.SetActive(false);
        // The win branch leaves isCanClick unset so the panel cannot be closed while SetDataEffect
        // is still animating.
        if (gcPlayerResult.winResult == BattleWinTypeProto._BATTLE_TYPE_WIN)
        {
			//Win
			if (data.isScoreLimit)
			{
				// At the score limit, the breakdown layer stays hidden and only the limit tip and
				// the signed total are shown.
				layerConquest.gameObject.SetActive(false);
				lblIntegralMaxTips.gameObject.SetActive(true);
				LabelTotal.gameObject.SetActive(true);
			}
			else
			{
				layerConquest.gameObject.SetActive(true);
				//world level
				baseScore.text = "+" + data.baseScore;
				lblShutDownWins.text = string.Format(LS.Str("qualifying_statement_02"), data.shutDownWins);
				shutDownScore.text = "+" + data.shutDownScore;
				//battle
				lblWins.text = string.Format(LS.Str("qualifying_statement_03"), data.wins);
				winsScore.text = "+" + data.winsScore;
				addScore.text = "+" + data.addScore;
				// The over-maximum line is shown only when totalScore is strictly greater than
				// maxScore.
				lblAddMax.gameObject.SetActive(data.totalScore > data.maxScore);
			}
			integralTotal = data.totalScore;

        }
        else if (gcPlayerResult.winResult == BattleWinTypeProto._BATTLE_TYPE_LOSE)
        {   
			//Lose
			if (data.isScoreLimit)
			{
				layerLoserCoqnuest.SetActive(false);
                lblIntegralMaxTips.gameObject.SetActive(true);
				LabelTotal.gameObject.SetActive(true);
				// Only the lose-at-limit path also turns on the base class's reward object and the
				// loser round tip.
				reward.SetActive(true);
                lblLoserTips.gameObject.SetActive(true);
            }
			else
			{
				layerLoserCoqnuest.SetActive(true);
				// Loser values are written without a "+" prefix, unlike the win rows.
				loserBase.text = data.baseScore.ToString();
				lblLoserShutDown.text = string.Format(LS.Str("qualifying_statement_10"), data.shutDownWins);
				loserShoutDown.text = data.shutDownScore.ToString();
				loserScore.text = data.addScore.ToString();
				loserTotalScore.text = data.totalScore.ToString();
				loserMaxTex.gameObject.SetActive(data.totalScore > data.maxScore);
				lblLoserTips.gameObject.SetActive(false);
			}
            isCanClick = true;
        }
        else
        {
            isCanClick = true;
        }
		
        int itemMax = rewards.Length;
        for (int i = 0; i < itemMax; i++)
		{
			if (i >= 2)
				rewards[i].transform.localPosition = GetRewardPos(i + 1 - 2, itemMax - 2);
			// Slots 0, 1 and 3 are always hidden; the others appear only when the score limit was
			// hit.
			rewards[i].SetActive(i >= 2 && i != 3 && data.isScoreLimit);
		}

        if (gcPlayerResult.winResult == BattleWinTypeProto._BATTLE_TYPE_WIN)
		    StartCoroutine(SetDataEffect());
	}

	private System.Collections.IEnumerator SetDataEffect()
	{
		// Row reveals start at 0.6 s and come 0.6 s apart, so the count-up starts at 3.6 s and
		// clicks open at 4.1 s.
		yield return new WaitForSeconds(0.6f);

		int max = ItemList.Length;
		for (int i = 0; i < max; ++i)
		{
			ItemList[i].gameObject.SetActive(true);
			yield return new WaitForSeconds(0.6f);
		}
		OnFinish();
		yield return new WaitForSeconds(0.5f);
		isCanClick = true;
	}



	private void OnFinish()
	{
		// Both callbacks are named by string, so renaming either method silently stops the
		// animation. ScoreTween ticks every 0.03 s and StartTime bounds it to about 0.3 s, so
		// totals above roughly 10 jump to the final value.
		InvokeRepeating("ScoreTween", 0, 0.03f);
		InvokeRepeating("StartTime", 0, 0.1f);
	}

	private void StartTime()
	{
		// On the stopping tick it also writes the exact total, overwriting any partial count.
		if (count > 2)
		{
			CancelInvoke("StartTime");
			CancelInvoke("ScoreTween");
			totalScore.text = "+" + integralTotal;
			return;
		}
		count++;
	}

	private void ScoreTween()
	{
		// With a total of 0, the first tick shows "+1" and the check below immediately replaces it
		// with "+0".
		integral++;
		totalScore.text = "+" + integral.ToString();
		if (integral >= integralTotal)
		{
			totalScore.text = "+" + integralTotal;
			CancelInvoke("ScoreTween");
			return;
		}
	}

	private float GetPos(int type, int i)
	{
		// Any type outside 1 to 5 returns 0. An index that is negative or at least type throws
		// IndexOutOfRangeException; for example, GetPos(3, 2) returns 150.
		float x = 0;
		switch (type)
		{
			case 1: x = Pos_1[i];
				break;
			case 2: x = Pos_2[i];
				break;
			case 3: x = Pos_3[i];
				break;
			case 4: x = Pos_4[i];
				break;
			case 5: x = Pos_5[i];
				break;
		}
		return x;
	}


	private void OnCloseForm(GameObject obj)
	{
		// Clicks before the result is ready are dropped without sound or scene change.
		if (!isCanClick) return;
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        ApplicationGlobal.gameController.EnterScene(SceneDefinition.sdBigMap);
		ClosePanel();
	}

	/// <summary>
	/// Undoes the repeating callbacks and the packet subscription made in Start, so the handler
	/// does not outlive the panel.
	/// </summary>
	protected void ClosePanel()
	{
		CancelInvoke("StartTime");
		CancelInvoke("ScoreTween");
		NetService.Remove(C2006_GC_PVP_FINISH.CmdKey, GC_PVP_FINISH);
	}

	#endregion
}
