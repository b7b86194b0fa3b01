/*
 * Confirmation dialog for betting gold on one competitor in a contest room. SetBetOnData stores
 * the competitor, contest type and room index, then fills the pool and cost labels. OnBetOn reads
 * the cost again and either opens GoldenTouchPanel or sends the guess request and closes.
 */
using Object = UnityEngine.Object;
using UnityEngine;
using System;

public class ContestBetOnPanel : DomamolDialogBase
{
    private UIButton btnBetOn = null;        //押注按钮
    private UIButton btnCancel = null;       //取消按钮

    private UILabel lblTotalGold = null;     //总共的奖池
    private UILabel lblTitle = null;         //比赛类别
    private UILabel lblBetOnGold = null;     //押注的消耗
    private UILabel lblTips = null;          //提示


    private int contestType;                //比赛类型
    private int roomIndex;
    private ContestItemData itemData;

    protected override void Initialize()
    {
        base.Initialize();

        btnBetOn = Find("SureButton") as UIButton;
        btnCancel = Find("CancelButton") as UIButton;

        lblTitle = Find("lblTitle") as UILabel;
        lblTotalGold = Find("lblAudition") as UILabel;
        lblBetOnGold = Find("LabelGoldNum") as UILabel;
        lblTips = Find("lblTips") as UILabel;

        (Find("LabelSure") as UILabel).text = LS.Str("biwu_tanchuang_05");
        (Find("LabelCancel") as UILabel).text = LS.Str("common_cancel");

        UIEventListener.Get(btnBetOn.gameObject).onClick = OnBetOn;
        UIEventListener.Get(btnCancel.gameObject).onClick = OnClickCancel;
    }

    public void SetBetOnData(int _contestype, ContestItemData data, int _roomIndex)
    {
        // A null competitor leaves the dialog and its stored fields untouched.
        if (data == null)
        {
            return;
        }
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        itemData = data;
        contestType = _contestype;

        roomIndex = _roomIndex;

        lblTotalGold.text = LS.Str("biwu_saichang_12") + itemData.goldPool;
        lblBetOnGold.text = (GetGuessNum(contestType)).ToString();
        lblTitle.text = LS.Str("biwu_tanchuang_02");
        lblTips.text = LS.Str("biwu_tanchuang_04");
    }

    private int GetGuessNum(int type)
    {
        // The cost comes from the contest_model row keyed by contest type; a missing row yields 0,
        // so the gold check always passes.
        int num = 0;
        object data = DATA.GetItemInFileById("contest_model", type);
        if (data != null)
        {
            num = ((Contest_modelData)data).guessGold;
        }
        return num;
    }

    private void OnBetOn(GameObject go)
    {
        int olgOwNum = GlobalData.PlayerVo.gold;
        int betonNum = GetGuessNum(contestType);

        // With too little gold, this dialog is not closed and nothing is sent. Otherwise the bet
        // targets itemData.playerId in roomIndex.
        if (olgOwNum < betonNum)
        {
            WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel, this);
        }
        else
        {
            ContestController.Instance.CG_CONTEST_GUESS(contestType, roomIndex, itemData.playerId);
            base.Close();
        }
    }

    private void OnClickCancel(GameObject go)
    {
        base.Close();
    }
}
