/*
 * Handles the logic of the player information dialog for PlayerInformationPanel, which creates
 * this controller in Initialize and passes button clicks to its public methods. It reads and
 * writes the panel's public widgets directly, fills them from GlobalData, and sends name, CD key
 * and settings requests through the model singletons. The constructor adds two Messenger
 * listeners, and these stay registered until onDispose runs, which the panel's Dispose does.
 */
using Civil.Data.Scene;
using UnityEngine;

public class PlayerInformationController
{
    /// <summary>
    /// Holds the last value written by OnClickSound or OnClickMusic; each toggle reads from
    /// GlobalData.SettingVo, not from these fields.
    /// </summary>
    private bool isOpenMusic;
    private bool isOpenSound;
    /// <summary>
    /// The dialog whose public widgets this controller writes; it is set once and never replaced.
    /// </summary>
    private PlayerInformationPanel playerInformationPanel;

    public PlayerInformationController(PlayerInformationPanel mModule)
    {
        playerInformationPanel = mModule;
        // Every listener added here has a matching removal in onDispose, so the two lists must be
        // kept in step.
        AddEventListener();
    }

    private void AddEventListener()
    {
        Messenger.AddListener(PlayerInformationEvent.PlayerIconChange.ToString(), UpdateIcon);
        Messenger.AddListener(PlayerInformationEvent.EditorNameCallback.ToString(), EditorNameCallback);
    }

    /// <summary>
    /// The panel's Dispose calls this before dropping the controller; without it, UpdateIcon and
    /// EditorNameCallback stay subscribed to Messenger.
    /// </summary>
    public void onDispose()
    {
        Messenger.RemoveListener(PlayerInformationEvent.PlayerIconChange.ToString(), UpdateIcon);
        Messenger.RemoveListener(PlayerInformationEvent.EditorNameCallback.ToString(), EditorNameCallback);
    }

    private void EditorNameCallback()
    {
        // Copies the text still in the input box. EditorName leaves the input untouched when it
        // sends the rename request, so the label shows the submitted name.
        playerInformationPanel.nameLabel.text = playerInformationPanel.editorNameInput.value;
        Messenger.Broadcast(PlayerInformationEvent.EditorNameSuccess.ToString());
    }

    /// <summary>
    /// Fills the panel's player lines from the player's data: portrait, id, name, VIP level, level
    /// and the share of the experience the next level needs.
    /// </summary>
    public void UpdateInfo()
    {
        PlayerVO vo = GlobalData.PlayerVo;
        playerInformationPanel.spriteIcon.spriteName = Util.Instance.GetPlayerIcon(vo.playerIconId);
        playerInformationPanel.idLabel.text = vo.playerId.ToString();
        playerInformationPanel.nameLabel.text = vo.playerName;
        playerInformationPanel.vipLabel.text = GlobalData.VipMng.CurrentVipLevel.ToString();
        playerInformationPanel.levelLabel.text = vo.Level.ToString();
        // The zero guard avoids dividing by zero. Example: Experience 45 with UpgradeExp 60 gives
        // 0.75, and UpgradeExp 0 gives 0.
        float progress = vo.UpgradeExp > 0 ? (float)vo.Experience / vo.UpgradeExp : 0;
        playerInformationPanel.expSlider.value = progress;
        // The value is floored, so 0.999 shows "99%" and the label reads 100% only at a full bar.
        playerInformationPanel.expPrecentLabel.text = Mathf.FloorToInt(progress * 100) + "%";
    }

    public void OnClickVip()
    {
        WindowStack.Instance.OpenWindow(WindowResId.VipPanel, null, false);
    }

    private void UpdateIcon()
    {
        playerInformationPanel.spriteIcon.spriteName = Util.Instance.GetPlayerIcon(GlobalData.PlayerVo.playerIconId);
    }

    public void OnClickEditorNameCommitBtn()
    {
        EditorName();
    }

    public void OnClickCancelBtn()
    {
        playerInformationPanel.cdKeyInput.value = string.Empty;
        playerInformationPanel.cdkey.gameObject.SetActive(false);
    }
    
    public void OnClickCommitBtn()
    {
     
        // An empty key sends nothing and leaves the CD key window open.
        if (!string.IsNullOrEmpty(playerInformationPanel.cdKeyInput.value))
        {
            SettingModel.Instance.CG_CDKEY(playerInformationPanel.cdKeyInput.value);
			playerInformationPanel.cdkey.gameObject.SetActive(false);
        }

    }

    public void OnClickCdkeyBtn()
    {
        playerInformationPanel.cdKeyInput.value = string.Empty;
        playerInformationPanel.cdkey.gameObject.SetActive(true);

    }

    private void OnClickReturnLogin()
    {
        PlayerModel.Instance.isRequest = false;
        Application.LoadLevel("Login");
        Messenger.Broadcast(GameEvent.MODULE_DISPOSE.ToString());
    }

    /// <summary>
    /// Turns the stored sound setting over and applies it.
    /// </summary>
    public void OnClickSound()
    {
        // Flips the stored setting rather than the field, so repeated clicks alternate even if the
        // setting was changed elsewhere.
        isOpenSound = !GlobalData.SettingVo.IsOpenSound;
        GlobalData.SettingVo.IsOpenSound = isOpenSound;
        GlobalData.SettingVo.ControlMusicSound();
    }

    /// <summary>
    /// Turns the stored music setting over and applies it.
    /// </summary>
    public void OnClickMusic()
    {
        isOpenMusic = !GlobalData.SettingVo.IsOpenMusic;
        GlobalData.SettingVo.IsOpenMusic = isOpenMusic;
        GlobalData.SettingVo.ControlMusicSound();
    }

    public void OnClickCloseBtn()
    {
       // The panel calls this before closing, so the combined settings, including push toggles
       // changed in the panel, are sent on every close.
       SettingModel.Instance.CG_SETTING_OPTION(GlobalData.SettingVo.CombineSetting());
    }

    private void EditorName()
    {
        if (!string.IsNullOrEmpty(playerInformationPanel.editorNameInput.value))
        {
            string str = playerInformationPanel.editorNameInput.value;
            int length = Util.Instance.GetStringLength(str);

            // The sensitive word check runs before the length check; both failures show a tooltip
            // and clear the input.
            if (ChatFiltler.HasSensitiveWord(str))
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_PlayerInformationController_0"));
                playerInformationPanel.editorNameInput.value = string.Empty;
            }
            else if (length > 12)
            {
                // Length comes from Util.GetStringLength, not string.Length; a length of exactly
                // 12 passes.
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_PlayerInformationController_1"));
                playerInformationPanel.editorNameInput.value = string.Empty;
            }
            else
            {
                PlayerModel.Instance.CG_PLAYER_UPDATE_NAME(playerInformationPanel.editorNameInput.value);
                // The window closes as soon as the request is sent; the name label is updated
                // later by EditorNameCallback.
                playerInformationPanel.editorNamePanel.gameObject.SetActive(false);
            }
        }
        else
        {
            // An empty input shows an error and keeps the window open with nothing sent.
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_PlayerInformationController_2"));
        }
    }
}
