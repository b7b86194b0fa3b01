/*
 * Hall window listing three contest entry tiles. Initialize wraps Item0 to Item2 as
 * ContestEnityItem scripts and subscribes to ChangeContestEnter. Each Show requests the entry
 * data, and the reply event refreshes the tiles, index for index, from the contest manager's entry
 * list.
 */
using Civil.Data.Scene;
using System.Collections.Generic;
using UnityEngine;

public class ContestHallPanel : JallavanDialogBase
{
    private UIButton btnClose;
    private UIButton btnExplain;
    private GameObject[] texGameobj;
    private List<ContestEnityItem> EnityItemList;

    public ContestHallPanel()
    {
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(ContestEvent.ChangeContestEnter.ToString(), new Callback(this.SetContestEnterData));
    }

    private void OnClosePanel(GameObject go)
    {
        base.Close();
    }

    private void OpenContestTipsPanel(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.ContestTipsPanel, this, false);
    }

    protected override void Initialize()
    {
        base.Initialize();
        this.btnClose = base.Find("BackBtn") as UIButton;
        // The explanation button is found under the name SpriteBg and opens the tips window with
        // this panel as parent.
        this.btnExplain = base.Find("SpriteBg") as UIButton;
        this.texGameobj = new GameObject[3];
        this.EnityItemList = new List<ContestEnityItem>();
        int index = 0;
        int length = this.texGameobj.Length;
        while (index < length)
        {
            this.texGameobj[index] = base.Find("Item" + index) as GameObject;
            ContestEnityItem item = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ContestEnityItem>(this.texGameobj[index], string.Empty);
            item.Initialize();
            // Gives each tile the parent it passes when opening a contest window.
            item.contestHallPanel = this;
            this.EnityItemList.Add(item);
            index++;
        }
        (base.Find("LabelTips") as UILabel).text = LS.Str("biwu_shuoming_06");
        (base.Find("lblexplain") as UILabel).text = LS.Str("ex_sc_strategos_star_info_0");
        (base.Find("lbl_Title") as UILabel).text = LS.Str("biwu_dating_04");
        UIEventListener.Get(this.btnExplain.gameObject).onClick = new UIEventListener.VoidDelegate(this.OpenContestTipsPanel);
        UIEventListener.Get(this.btnClose.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClosePanel);
        Messenger.AddListener(ContestEvent.ChangeContestEnter.ToString(), new Callback(this.SetContestEnterData));
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_First_Window);
        // The reply arrives later through ChangeContestEnter and is handled by
        // SetContestEnterData.
        ContestController.Instance.CG_GET_CONTEST_ENTRY();
    }

    private void SetContestEnterData()
    {
        // Entry updates that arrive while the hall is hidden are dropped; the next Show requests
        // fresh data.
        if (!base.gameObject.activeInHierarchy)
        {
            return;
        }
        List<ContestEnityData> dataList = GlobalData.ContestManager.ContestEnityDataList;
        int index = 0;
        // The list length drives the loop but indexes the three tiles, so the list must not exceed
        // three entries.
        int length = dataList.Count;
        while (index < length)
        {
            ContestEnityItem listItem = this.EnityItemList[index];
            listItem.SetEnityData(dataList[index]);
            index++;
        }
    }
}
