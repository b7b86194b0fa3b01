/*
 * Shows the outcome of a voyage fight. Awake builds the widget references, shows any result
 * already stored and then listens for the fight-result event to show it again. A win shows the win
 * effect, the conquest score with its matching row and the output items. The first background
 * click swaps the rules layer for the drop layer and reveals the items, and a second click returns
 * to the big map. A loss offers two buttons that each return to the big map with a different
 * window recorded; the public setters call Init themselves, so they work whether or not Awake has
 * run.
 */
using System.Collections.Generic;
using Civil.Data;
using Civil.Data.BigSail;
using UnityEngine;

public class BigSailResult : MonoBehaviour
{
    private GameObject win;
    private GameObject lose;

    private GameObject bg;
    private GameObject effectParent;
    private List<GameObject> sweepItem = new List<GameObject>();
    private GameObject sweepOutObj;
    private GameObject sweepItemPref;
    private GameObject Layer_guize;
    private GameObject Layer_diaoluo;
    private GameObject bgLabel1;
    private GameObject bgLabel2;
    private GameObject bgLabel3;
    private GameObject loseLayerBtn1;
    private GameObject loseLayerBtn2;

    private UILabel conquarLabel;
    private UIGrid grid;
    private UIGrid sweepOutGrid;

    private bool isWin;
	/// <summary>
	/// Set once Init has looked up the widgets and wired the clicks, so later Init calls return at
	/// once.
	/// </summary>
	private bool inti = false;

	/// <summary>
	/// True while a win's rules layer is showing; closeForm clears it on the first background
	/// click.
	/// </summary>
	bool isshow_pingfen = true;

    void Awake()
    {
        Init();
		ShowResult();

		Messenger.AddListener ("BigSailEvent_FightResult", ShowResult);
    }

	void OnDestroy()
	{
		Messenger.RemoveListener ("BigSailEvent_FightResult", ShowResult);
	}

    void ShowResult()
    {
		// State 1 is a win and 0 or 2 a loss. Any other state, or no result yet, changes nothing.
		if (GlobalData.BigSailVO.GotFightResult) {
			BigSailFightResult fightResult = GlobalData.BigSailVO.fightResult;
			if (fightResult.state == 1)
			{
				//战斗胜利
				SetState(true);
				SetConquarNum(fightResult.score);
                CreateItemShow(fightResult.cityId);
			}
			else if (fightResult.state == 2 || fightResult.state == 0)
			{
				//战斗失败
				SetState(false);
				SetConquarNum(fightResult.score);
			}
        }
    }

    void Init()
    {
		if (!inti) {
			win = transform.Find ("Win").gameObject;
			lose = transform.Find ("Lose").gameObject;
			conquarLabel = transform.Find ("Panel/ConquarLabel").GetComponent<UILabel> ();
			effectParent = transform.Find ("ResultGo/EffectContainer").gameObject;
			sweepItemPref = transform.FindChild ("ResultGo/Reward/Item").gameObject;
			sweepOutObj = transform.FindChild ("ResultGo/Reward/Grid").gameObject;
			sweepOutGrid = sweepOutObj.GetComponent<UIGrid> ();

			UILabel labelBack = transform.FindChild ("ResultGo/Label_Back").GetComponent<UILabel> ();
			labelBack.text = LS.Str ("result_labelback");

			bg = transform.FindChild ("bg").gameObject;
			Layer_guize = transform.Find ("Win/Layer_guize").gameObject;
			Layer_diaoluo = transform.Find ("Win/Layer_diaoluo").gameObject;

			UILabel labelZhandoushichang = Layer_guize.transform.Find ("LabelZhandoushichang").GetComponent<UILabel> ();
			labelZhandoushichang.text = LS.Str ("bigsail_zhandoushichang");

			UILabel labelZhengfudu = Layer_guize.transform.Find ("LabelZhengfudu").GetComponent<UILabel> ();
			labelZhengfudu.text = LS.Str ("bigsail_zhengfudu");

			bgLabel1 = transform.Find ("Win/Layer_guize/LayerLineOne/BgLineOne").gameObject;
			bgLabel2 = transform.Find ("Win/Layer_guize/LayerLineTwo/BgLineTwo").gameObject;
			bgLabel3 = transform.Find ("Win/Layer_guize/LayerLineThree/BgLineThree").gameObject;

			UILabel labelText = transform.FindChild ("Lose/Lose_Layer/Label").GetComponent<UILabel> ();
			labelText.text = LS.Str ("result_losetext");

			loseLayerBtn1 = transform.FindChild ("Lose/Lose_Layer/Button_1").gameObject;
			loseLayerBtn2 = transform.FindChild ("Lose/Lose_Layer/Button_2").gameObject;

			UILabel labablebtn1 = loseLayerBtn1.transform.FindChild ("Label").GetComponent<UILabel> ();
			labablebtn1.text = LS.Str ("result_losebtn1");

			UILabel labablebtn2 = loseLayerBtn2.transform.FindChild ("Label").GetComponent<UILabel> ();
			labablebtn2.text = LS.Str ("result_losebtn2");

			// The handlers are added with +=, but Init's body runs only once, so each button gets
			// one handler.
			UIEventListener.Get (loseLayerBtn1.gameObject).onClick += OnClickGeneral;
			UIEventListener.Get (loseLayerBtn2.gameObject).onClick += OnClickCard;
			UIEventListener.Get (bg).onClick = closeForm;
			inti = true;
		}
    }

	public void SetState(bool success){
		Init ();

        // The item grid stays hidden until the second win page, which closeForm shows.
        sweepOutObj.SetActive(false);
        if (success)
		{
			win.SetActive (true);
			lose.SetActive (false);
			string path = "Effect_win_1";	
			//显示胜利效果
			GameObject go = ResourceLoader.Instantiate(ResPath.EffectsPath + path, effectParent);
			go.SetActive (true);
			Layer_guize.SetActive (true);
			Layer_diaoluo.SetActive (false);
			isWin = true;
			isshow_pingfen = true;
        }
        else
        {
			win.SetActive (false);
			lose.SetActive (true);

			string path = "Effect_shibai";	
			GameObject go = ResourceLoader.Instantiate(ResPath.EffectsPath + path, effectParent);
			go.SetActive (true);
            isWin = false;
        }
	}

    void OnClickGeneral(GameObject obj)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);

		// Blocked with a tooltip while the HeroTag function is not open.
		bool visible = GlobalData.FunctionOpenVO.GetState(EFunctions.HeroTag);
		if (!visible) {
			ApplicationGlobal.tooltip.TooltipErrorMessage (LS.StrWithCharp ("jiangjunfu_kaifangtishi"));
			return;
		}

		// The window queue is cleared and LastSceneWindow is set before EnterScene is called.
		WindowQueueManager.Instance.Clear ();
		ApplicationGlobal.gameController.LastSceneWindow = WindowResId.StrategosPanel;

        SingletonMono<GameController>.Instance.EnterScene(
            SceneDefinition.sdBigMap,
            null,
            LoadType.BlackCurtain, false);
        Close();
    }

    void OnClickCard(GameObject obj)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        GlobalData.PlayerVo.isRestPos = true;

		WindowQueueManager.Instance.Clear ();
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.CardPanel;
        SingletonMono<GameController>.Instance.EnterScene(
            SceneDefinition.sdBigMap,
            null,
            LoadType.BlackCurtain, false);
            Close();
    }


    void CreateItemShow(int id)
    {
        // Items are read from the global output totals' newItemList and appended to sweepItem.
        OutputTotalVO sweepInfo = GlobalData.OutputDataMng.OutputTotal;
        List<ItemVo> itemList = sweepInfo.newItemList;
        for (int k = 0, kMax = itemList.Count; k < kMax; k++)
        {
            GameObject item = NGUITools.AddChild(sweepOutObj, sweepItemPref);
            item.SetActive(true);
            sweepItem.Add(item);
            item.GetComponent<CommonItem>().SetItemData(itemList[k], true);
        }
        sweepOutGrid.repositionNow = true;
    }

    public void SetOutput(List<ItemVo> listItemVo)
    {
		Init ();

        // Destroys the previous item objects first, so repeated calls replace the items instead of
        // stacking them. A null list leaves the grid empty.
        for (int k = 0; k < sweepItem.Count; k++)
        {
            Destroy(sweepItem[k]);
        }
        sweepItem.Clear();

        if (listItemVo != null)
        {
            for (int k = 0, kMax = listItemVo.Count; k < kMax; k++)
            {
                GameObject item = NGUITools.AddChild(sweepOutObj, sweepItemPref);
                item.SetActive(true);
                sweepItem.Add(item);
                item.GetComponent<CommonItem>().SetItemData(listItemVo[k], true);
            }
            sweepOutGrid.repositionNow = true;
        }
    }

    public void SetConquarNum(int num)
	{
		Init ();
        // Zero or a negative number shows "0". Exactly 25 shows row one, exactly 15 shows row two,
        // and any other value, such as 20 or 0, shows row three.
        if (num > 0)
        {
            conquarLabel.text = num.ToString();
        }
        else
        {
            conquarLabel.text = "0";
        }
        bgLabel1.SetActive(false);
        bgLabel2.SetActive(false);
        bgLabel3.SetActive(false);
        if (num == 25)
        {
            bgLabel1.SetActive(true);
        }
        else if (num == 15)
        {
            bgLabel2.SetActive(true);
        }
        else
        {
            bgLabel3.SetActive(true);
        }
    }

	void closeForm(GameObject obj)
    {
		// After a win, the first click switches to the drop layer and shows the items. A later
		// click, or any click after a loss, returns to the big map.
		if (isWin && isshow_pingfen) {
			Layer_guize.SetActive (false);
			Layer_diaoluo.SetActive (true);
			isshow_pingfen = false;
			sweepOutObj.SetActive(true);
		} 
		else {
			AudioManager.Play (AudioEnum.Audio_Close_Button_Click);
			ApplicationGlobal.gameController.EnterScene (
				SceneDefinition.sdBigMap,
				null,
				LoadType.BlackCurtain, false);
			this.Close ();
		}
    }

    /// <summary>
    /// Only broadcasts the panel-close event; this component does not hide or destroy itself here.
    /// </summary>
    protected void Close()
    {
		Messenger.Broadcast (GameEvent.PANEL_COLSE.ToString ());
    }
}
