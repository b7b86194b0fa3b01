/*
 * Guide step that plays a full dialogue sequence in the IntroDialoguePanel. RunCurAction builds
 * one DialogueData for each entry of actionList and opens the panel marked as a battle-guide
 * dialogue. The step ends when the panel broadcasts ShowIntroDialoguePanelEnd, which calls OnDone.
 * RunNextAction moves actionIndex to actionCount because every entry is already shown in that one
 * panel. OnClear closes the panel if it is still open and broadcasts SET_CLICK_DIALOG_STATE.
 */
using UnityEngine;
using Civil;
using System.Collections.Generic;
using SimpleJson;

class ShowDialogAction : BasicAction
{
    public ShowDialogAction()
    {

    }

    protected override void InitEventListeners()
    {
        base.InitEventListeners();
        Messenger.AddListener(MissionEvent.ShowIntroDialoguePanelEnd.ToString(), OnDialogEnd);
    }

    protected override void RemoveEventListeners()
    {
        base.RemoveEventListeners();
        Messenger.RemoveListener(MissionEvent.ShowIntroDialoguePanelEnd.ToString(), OnDialogEnd);
    }

    protected override void OnClear()
    {
        base.OnClear();
        WindowBase window = WindowStack.Instance.GetWindow(WindowResId.IntroDialoguePanel);
        if (window != null)
        {
            SingletonMono<UIPriorityManager>.Instance.Reset();
            window.Close();
        }
        Messenger.Broadcast(BattleEvent.SET_CLICK_DIALOG_STATE.ToString());
    }

    public override void Run(int index, JsonObject jd)
    {
        base.Run(index, jd);
    }

    private void OnDialogEnd()
    {
        OnDone(); 
    }

    /// <summary>
    /// Setting the index to the count marks the rest of actionList as used, since RunCurAction
    /// already placed all of it in the panel.
    /// </summary>
    protected override void RunNextAction()
    {
        base.RunNextAction();
        this.actionIndex = actionCount;
    }

    protected override void RunCurAction()
    {
        List<DialogueData> dialogueList = new List<DialogueData>();
        for (int i = 0, max = actionList.Count; i < max; i++)
        {
            JsonObject data = (JsonObject)actionList[i];
            DialogueData dialogueData = new DialogueData();
            dialogueData.icon_id = int.Parse(data["icon"].ToString());
            dialogueData.resource_id = data["name"].ToString();
            dialogueData.content = data["content"].ToString();
            dialogueData.audio = int.Parse(data["audio"].ToString());
            dialogueData.side = int.Parse(data["side"].ToString());
            // role_id is read from the same "icon" field as icon_id.
            dialogueData.role_id = int.Parse(data["icon"].ToString());
            dialogueList.Add(dialogueData);
        }
        DialoguePanelData dialogueDataVO = new DialoguePanelData();
        dialogueDataVO.dialogudId = 0;
        dialogueDataVO.isMissionDialgue = false;
        dialogueDataVO.lay = 8;
        dialogueDataVO.battleGuid = true;
        dialogueDataVO.dialogueList = dialogueList;
        // The cast result is used without a null check, so the window opened for
        // IntroDialoguePanel must be an IntroDialoguePanel.
        IntroDialoguePanel window = WindowStack.Instance.OpenWindow(WindowResId.IntroDialoguePanel, null, false) as IntroDialoguePanel;
        window.SetData(dialogueDataVO);

    }
}
