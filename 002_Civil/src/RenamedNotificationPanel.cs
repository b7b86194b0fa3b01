/*
 * Prompts for a new player name or a new guild name in one dialog. One of the two Set...PanelData
 * methods must be called first: it stores the mode and fills the tip and name labels. The edit
 * button sends the input to the checks for that mode. Each check rejects empty input, input with a
 * sensitive word, or input longer than GameCommonValue.NameCharMaxNum, clearing the input for the
 * last two and showing a localized error. Valid input is sent as a rename request to PlayerModel
 * or GangController. The dialog is not closed here.
 */
using UnityEngine;

public class RenamedNotificationPanel : JallavanDialogBase
{
    /// <summary>
    /// Chooses the validation and request path in OnClickEditorBtn. None does nothing.
    /// </summary>
    public RenamedNotificationType renamedNotifiType;

    private UILabel labelTitle;
    private UILabel labelTips;
    private UILabel labelName;
    private UIInput inputName;
    private GameObject editorBtn;

    protected override void Initialize()
    {
        base.Initialize();
        // Find returns an object that is cast with as, so a name that resolves to another type
        // leaves the field null.
        labelTitle = Find("Label_Title") as UILabel;
        labelTips = Find("Label_Tips") as UILabel;
        labelName = Find("Label_Name") as UILabel;
        inputName = Find("Input_Name") as UIInput;
        editorBtn = Find("Button_Editor") as GameObject;

        labelTitle.text = LS.Str("rename_02");

        UIEventListener.Get(editorBtn.gameObject).onClick = OnClickEditorBtn;
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
    }

    /// <summary>
    /// 修改玩家名字前的提示面板
    /// </summary>
    public void SetRenamePlayerNamePanelData()
    {
        renamedNotifiType = RenamedNotificationType.PlayerName;
        // The current player name is read through the ScenePlayerVO cast and put into the
        // localized tip.
        labelTips.text = string.Format(LS.Str("rename_03"), ((Civil.Data.Scene.ScenePlayerVO)GlobalData.PlayerVo).playerName);
        labelName.text = LS.Str("playerinformation_nickname");
    }

    /// <summary>
    /// 修改公会名字前的提示界面
    /// </summary>
    public void SetRenameGangNamePanelData()
    {
        renamedNotifiType = RenamedNotificationType.GangName;
        labelTips.text = string.Format(LS.Str("rename_04"), GlobalData.PlayerVo.gangName);
        labelName.text = LS.Str("rename_05");
    }

    private void OnClickEditorBtn(GameObject go)
    {
        switch (renamedNotifiType)
        {
            case RenamedNotificationType.None:
                break;
            case RenamedNotificationType.PlayerName:
                EditorPlayerName();
                break;
            case RenamedNotificationType.GangName:
                EditorGangName();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 修改玩家名字
    /// </summary>
    private void EditorPlayerName()
    {
        // Empty input shows an error without clearing the field. The later checks clear it.
        if (string.IsNullOrEmpty(inputName.value))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage((LS.Str("file_cs_PlayerInformationController_2")));
            return;
        }
        string tempName = inputName.value;
        if (ChatFiltler.HasSensitiveWord(tempName))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_PlayerInformationController_0"));
            inputName.value = string.Empty;
            return;
        }
        // Length is measured with Util.GetStringLength rather than string.Length, and the limit is
        // shared with guild names.
        int tempNameLength = Util.Instance.GetStringLength(tempName);
        if (tempNameLength > GameCommonValue.NameCharMaxNum)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_PlayerInformationController_1"));
            inputName.value = string.Empty;
            return;
        }

        // Only the request is sent here. The result is handled outside this dialog.
        PlayerModel.Instance.CG_PLAYER_UPDATE_NAME(inputName.value);
    }

    /// <summary>
    /// 修改公会名字
    /// </summary>
    private void EditorGangName()
    {
        if (string.IsNullOrEmpty(inputName.value))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangCreateView_2"));
            return;
        }

        // The guild path runs the same checks in the same order as the player path, with its own
        // error strings.
        if (ChatFiltler.HasSensitiveWord(inputName.value))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangCreateView_0"));
            inputName.value = string.Empty;
            return;
        }
        int tempNameLength = Util.Instance.GetStringLength(inputName.value);
        if (tempNameLength > GameCommonValue.NameCharMaxNum)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangCreateView_1"));
            inputName.value = string.Empty;
            return;
        }
        GangController.Instance.CG_GANG_UPDATE_NAME(inputName.value);
    }
}
