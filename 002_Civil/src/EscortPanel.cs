/*
 * Runs the escort dialog with four map slots, a reward preview, a character model and a start
 * button. Each time the panel is shown it asks EscortModel for data. The list and time update
 * events then refresh every slot and recalculate attempts and cooldown, which enable or disable
 * the button. Selecting a slot through SetReward rebuilds the reward preview and highlight. The
 * start button checks the selected level and opens the lineup window with a callback that requests
 * the escort.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class EscortPanel : JallavanDialogBase
{
    /// <summary>
    /// Attempts left: freeTimes minus userTimes.
    /// </summary>
    private int leftTimes;

    /// <summary>
    /// Open level of the selected slot, compared against the player's level when the start button
    /// is pressed.
    /// </summary>
    private int currentOpenLevel;

    /// <summary>
    /// Battle id and 1-based slot index of the selection. Both start at 0, so the first SetReward
    /// call always rebuilds the rewards and the highlight.
    /// </summary>
    private int currentId,currentIndex;

    /// <summary>
    /// Keys 1 to 4, which match the slot indexes used by EscortData and OnSelect.
    /// </summary>
    private Dictionary<int, EscortItem> escortItemList = new Dictionary<int, EscortItem>();

    private int userTimes, freeTimes;
    private long cdTimes;
    /// <summary>
    /// True only when the start button is usable, meaning no cooldown is running and attempts
    /// remain.
    /// </summary>
    private bool isCdTime = false;

    private GameObject[] itemList;
    private GameObject itemParentObj;
    UIButton buttonClose,buttonEscort;
    Transform spriteContainer;
    UITexture textureBg;
    UILabel labelTimes;
    Clock clockCdTime;
    private ReplaceWindowModel personModel;

    protected override void OnEnable()
    {
        base.OnEnable();
        AudioManager.Play(AudioEnum.Aduio_Open_EscortTrade);

        // Data is requested again each time the panel is enabled.
        EscortModel.Instance.CG_ESCORT_SYSTEM();
    }

    protected override void Initialize()
    {
        base.Initialize();
        spriteContainer = (Find("Sprite_Container") as GameObject).transform;
        labelTimes = Find("LabelTimes") as UILabel;
        buttonClose = Find("Button_Close") as UIButton;
        buttonEscort = Find("Button_Escort") as UIButton;
        textureBg = Find("Texture_BG") as UITexture;

        (Find("LabelTitle") as UILabel).text = LS.Str("escort_title");
        (Find("Label0") as UILabel).text = LS.Str("escort_tips_1");
        (Find("Label1") as UILabel).text = LS.Str("escort_tips_2");
        (Find("Label2") as UILabel).text = LS.Str("escort_tips_3");
        (Find("Button_Label") as UILabel).text = LS.Str("escort_start");

        clockCdTime = NGUITools.AddMissingComponent<Clock>(buttonEscort.gameObject);

        StartCoroutine(InitEscortObj());

        UIEventListener.Get(buttonClose.gameObject).onClick += OnClose;
        UIEventListener.Get(buttonEscort.gameObject).onClick += OnEscortButton;

        //界面数据
        Messenger.AddListener(EscortEvent.LIST_UPDATE.ToString(), UpdateEscortData);
        // Both events run the same full refresh.
        Messenger.AddListener(EscortEvent.TIME_UPDATE.ToString(), UpdateEscortData);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(EscortEvent.LIST_UPDATE.ToString(), UpdateEscortData);
        Messenger.RemoveListener(EscortEvent.TIME_UPDATE.ToString(), UpdateEscortData);
        // The character model registered in InitEscortObj is released here.
        WindowModelManager.GetInstance().RemoveModel(personModel);
    }

    IEnumerator InitEscortObj()
    {
        // The children Item0 to Item3 become slots stored under keys 1 to 4, and each slot points
        // back to this panel.
        itemList = new GameObject[4];
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i] = Find("Item" + i) as GameObject;
            EscortItem itemVo = NGUITools.AddMissingComponent<EscortItem>(itemList[i]);
            itemVo.ParControl = this;
            escortItemList.Add(i+1,itemVo);
        }

        
        // The character model renders into the background texture at 512 by 512.
        personModel = WindowModelManager.GetInstance().AddModel<ReplaceWindowModel>(textureBg, 512, 512, 2);
        personModel.SetReplaceModelPath("Models/General/800007");
        WindowModelManager.GetInstance().StartRenderer(personModel);
        yield return null;
    }

    void OnEscortButton(GameObject obj)
    {
        int playerLevel = GlobalData.PlayerVo.Level;

        // A click that CheckBtnIsClick rejects returns before any checks.
        if (!GameBehaviourUtils.Instance.CheckBtnIsClick(0.8f))
        {
            return;
        }

        // The level check comes first. Otherwise the lineup opens only while attempts remain and
        // isCdTime is true, and in any other case the click does nothing.
        if (playerLevel < currentOpenLevel)
        {
            string openLevelTex = LS.Str("escort_not_level");
            ApplicationGlobal.tooltip.TooltipErrorMessage(openLevelTex);
        }
        else if (leftTimes > 0 && isCdTime)
        {
            OnFight();
        }
    }

    void OnFight()
    {
        // The callback is stored in GlobalData.StartFightFun. When invoked, it sends the escort
        // request for the selected slot.
        GlobalData.StartFightFun = FightCallFun;
        GameCommonValue.Battle = BattleType.Escort;
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.EscortPanel;
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, this, false);
    }

    void FightCallFun()
    {
        EscortModel.Instance.CG_ESCORT_DUN(currentIndex);
    }

    void UpdateEscortData()
    {
        StartCoroutine(SetEscortData());
    }

    IEnumerator SetEscortData()
    {
        var EscortItemListEt = escortItemList.GetEnumerator();
        while (EscortItemListEt.MoveNext())
        {
            Dictionary<int, EscortVo> map_Escort = GlobalData.EscortManager.EscortData;
            EscortItem EscortValue = EscortItemListEt.Current.Value;
            // Each slot is filled from EscortData using its own key, so EscortData must contain
            // keys 1 to 4 or the indexer throws.
            EscortValue.UpdataData(map_Escort[EscortItemListEt.Current.Key],EscortItemListEt.Current.Key);
        }
        UpdateTimes();
        

        yield return null;
    }

    void UpdateTimes()
    {
        userTimes = GlobalData.EscortManager.userTimes;
        freeTimes = GlobalData.EscortManager.freeTimes;
        leftTimes = freeTimes - userTimes;
        // Milliseconds are truncated to whole seconds. For example, 90500 becomes 90, and the
        // countdown below starts from 91.
        cdTimes = (long)GlobalData.EscortManager.cdTimes / 1000;
        if (cdTimes > 0)
        {
            isCdTime = false;
            clockCdTime.CountDown(CDTimer, cdTimes+1);
            clockCdTime.OnFinish = OnFinishCD;
            // During cooldown, the collider is switched off and the button is drawn disabled, so
            // it takes no taps.
            buttonEscort.GetComponent<BoxCollider>().enabled = false;
            buttonEscort.SetState(UIButtonColor.State.Disabled, true);
        }
        else
        {
            if (leftTimes > 0)
            {
                isCdTime = true;
                buttonEscort.GetComponent<BoxCollider>().enabled = true;
                buttonEscort.SetState(UIButtonColor.State.Normal, true);
                // The label shows attempts left out of the free total. For example, 3 free
                // attempts with 1 used gives "(2/3)" with the 2 in green.
                labelTimes.text = "(" + Util.Instance.GetStringColor(leftTimes.ToString(), ColorType.Green) + "/" + freeTimes + ")";
            }
            else
            {
                isCdTime = false;
                string leftTexts = LS.Str("yiji_cishuyongwan");
                labelTimes.text = Util.Instance.GetStringColor(leftTexts, ColorType.Red);

                buttonEscort.GetComponent<BoxCollider>().enabled = false;
                buttonEscort.SetState(UIButtonColor.State.Disabled, true);
            }            
        }
    }

    private void CDTimer(long val)
    {
        // Each tick formats the remaining value with GetStringHourTime and shows it in red.
        string leftText = GameUtils.GetStringHourTime((int)val, 2);
        labelTimes.text = Util.Instance.GetStringColor(leftText, ColorType.Red);
    }

    void OnFinishCD()
    {
        // The button is re-enabled, and the label uses the counts from the last UpdateTimes call.
        isCdTime = true;
        buttonEscort.GetComponent<BoxCollider>().enabled = true;
        buttonEscort.SetState(UIButtonColor.State.Normal, true);
        labelTimes.text = "(" + Util.Instance.GetStringColor(leftTimes.ToString(), ColorType.Green) + "/" + freeTimes + ")";
    }


    /// <summary>
    /// Every call updates the open level. The reward list is rebuilt only when the battle id
    /// changes, and the highlight moves only when the index changes, so tapping the selected slot
    /// again does no other work.
    /// </summary>
    public void SetReward(int Id,int idex,int openLevel)
    {
        currentOpenLevel = openLevel;
        
        if (currentId == Id)
        {
            currentId = Id;
        }
        else
        {
            currentId = Id;
            StartCoroutine(CreateRewardList(Id));
        }

        if (currentIndex == idex)
        {
            currentIndex = idex;
        }
        else
        {
            currentIndex = idex;
            OnSelect(currentIndex);
        }

    }

    IEnumerator CreateRewardList(int uniqueId)
    {
        Dictionary<int, Escort> EscortList = GlobalData.EscortManager.EscortDic;
        // The id must be a key of EscortDic, otherwise the indexer throws.
        Escort vo = EscortList[uniqueId];
        int outPutId = vo.outputId;
        // The previous reward display is destroyed before the new one is created, so only one is
        // shown.
        if (itemParentObj != null)
            GameObjectUtility.DestoryGameObject(itemParentObj, false);

        itemParentObj = OutputManager.Instance.CreatCenterInstancesByOutputId(spriteContainer, outPutId.ToString(), true, true, 110, 110, 3);
        yield return null;
    }

    void OnSelect(int slectId)
    {
        // Exactly one slot's select sprite is shown. For example, slectId 3 lights slot 3 and
        // hides slots 1, 2 and 4.
        for (int i = 1, j = escortItemList.Count; i <= j; i++)
        {
            if (i == slectId)
            {
                escortItemList[i].spriteSelect.gameObject.SetActive(true);
            }
            else
            {
                escortItemList[i].spriteSelect.gameObject.SetActive(false);
            }
        }
    }

    void OnClose(GameObject go)
    {
        // The opening sound is stopped before the panel closes.
        AudioManager.Stop(AudioEnum.Aduio_Open_EscortTrade);
        Close();
    }
}
