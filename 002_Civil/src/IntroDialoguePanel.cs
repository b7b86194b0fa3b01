/*
 * Shows a list of DialogueData lines in a bottom panel that slides in and out, one line per click,
 * then hands control back to the mission or guide flow. SetData loads the list, fades in an
 * optional background and starts the slide-in. For guide dialogue the slide-in runs at once;
 * mission and battle-guide dialogue waits its turn in ActionPriorityList. Each shown line advances
 * dialogueIndex, and clicks are ignored until CheckClick re-enables them canClickTime seconds
 * later. A click past the last line resets the index, slides the panel out and runs
 * FinishGuideDialogue or, through the priority queue, FinishMissionDialogue, which clears the list
 * and closes the window.
 */
using System.Collections.Generic;
using Civil.Data.Mission;
using Civil.Data.Strategos;
using UnityEngine;

public class IntroDialoguePanel : JallavanDialogBase
{
    /// <summary>
    /// Seconds for the slide-in tween; closeDuration is the slide-out time.
    /// </summary>
    private readonly float openDuration = 0.6f;

    private readonly float closeDuration = 0.2f;

    /// <summary>
    /// Seconds clicks stay locked after a line is shown before CheckClick unlocks them.
    /// </summary>
    private readonly float canClickTime = 0.4f;
    
    /// <summary>
    /// Start delay applied to every slide tween, in and out.
    /// </summary>
    private readonly float delayTime = 0.5f;

    /// <summary>
    /// UiAnimation tweens tpButtom between these: the slide-in goes from y -500 to y 130, and the
    /// slide-out goes back.
    /// </summary>
    private readonly Vector3 vectorButtom = new Vector3(0f, -500f, 0f);
    private readonly Vector3 vectorButtomEnd = new Vector3(0f, 130f, 0f);

    /// <summary>
    /// Content label positions: vectorLeft for a side 0 speaker, vectorRight for side 1,
    /// vectorCenter for narration lines (role_id 1).
    /// </summary>
    private readonly Vector3 vectorCenter = new Vector3(-365, 66, 0);
    private readonly Vector3 vectorLeft = new Vector3(-269, 66, 0);
    /// <summary>
    /// Name background and name label positions per side; the right-side name background is also
    /// flipped horizontally in UpdateIcon.
    /// </summary>
    private readonly Vector3 vectorNameBgLeft = new Vector3(192f, 88, 0);
    private readonly Vector3 vectorNameBgRight = new Vector3(-174f, 88, 0);
    private readonly Vector3 vectorNameLeft = new Vector3(-240f, 94f, 0);
    private readonly Vector3 vectorNameRight = new Vector3(300, 94, 0);
    /// <summary>
    /// Positions of the next-line indicator (tpSkin) for left and right speakers.
    /// </summary>
    private readonly Vector3 vectorNextLeft = new Vector3(532, -85, 0);
    private readonly Vector3 vectorNextRight = new Vector3(-532, -85, 0);

    private readonly Vector3 vectorRight = new Vector3(-400f, 66, 0);
    /// <summary>
    /// Portrait position for side 0; side 1 mirrors its x against tpTexture.width.
    /// </summary>
    private readonly Vector3 vectorTextureLeft = new Vector3(200, 270f, -1000);
    /// <summary>
    /// Click gate: false while a line is locked, after the close starts, and before the first
    /// CheckClick runs.
    /// </summary>
    private bool canClick;
    /// <summary>
    /// Index of the next line to show; ShowDialogue increments it and resets it to 0 when the
    /// dialogue ends.
    /// </summary>
    private int dialogueIndex;
    private bool isBattleGuid;
    /// <summary>
    /// Together with isBattleGuid, this picks the opening and closing path; every finish method
    /// sets it back to true.
    /// </summary>
    private bool isMissionDialgue = true;
    private UILabel lblContent;
    private UILabel lblName;
    private List<DialogueData> listDialogue = new List<DialogueData>();
    private UITexture spriteNameBg;
    /// <summary>
    /// Voice clip id of the line now playing, stopped before the next line starts; empty when none
    /// plays.
    /// </summary>
    private string strAudioId = string.Empty;
    private UITexture textureBg;

    private UITexture textureIcon;
    private UITexture tpTexture;

    /// <summary>
    /// tpButtom drives the panel slide, tpSkin moves the next-line indicator and taTextureBg fades
    /// the background.
    /// </summary>
    private TweenPosition tpButtom;
    private TweenPosition tpSkin;
    private TweenAlpha taTextureBg;
    private GameObject textObj;

    /// <summary>
    /// Resolves child widgets by name and hooks the click handler, which does nothing until SetData
    /// has run and CheckClick has set canClick.
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();
        OnClick += OnClickSpriteBg;
        allowMaskClick = true;
        textureBg = Find("Texture_Bg") as UITexture;
        taTextureBg = Find("Texture_Bg_alpha") as TweenAlpha;
        tpTexture = Find("Texture") as UITexture; 
        tpButtom = Find("TextureTween") as TweenPosition;
        lblContent = Find("Label_Content") as UILabel;
        textureIcon = Find("Texture_Strategos") as UITexture;
        lblName = Find("Label_Name") as UILabel;
        spriteNameBg = Find("Sprite_Frame0") as UITexture;
        tpSkin = Find("Sprite_Next") as TweenPosition;
        textObj = Find("TextObj") as GameObject;
    }

    /// <summary>
    /// Plays the close sound, then closes; the battle-guide finish calls Close directly and skips
    /// the sound.
    /// </summary>
    protected void GoBack()
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        Close();
    }

    /// <summary>
    /// Lays out speaker, name and next indicator for one line by role_id: 0 is a named speaker with
    /// no portrait, 1 is narration, and any other value is a speaker whose portrait texture is
    /// named by role_id.
    /// </summary>
    private void UpdateIcon(DialogueData data)
    {
        if (data.role_id.Equals(0))
        {
            NGUITools.SetActive(textureIcon.gameObject, false);
            // A side other than 0 or 1 changes no positions, so the previous line's layout stays.
            if (data.side == 0)
            {
                lblContent.transform.localPosition = vectorLeft;
                tpSkin.transform.localPosition = vectorNextLeft;
                // The indicator moves between y -85 and -65 at x = tpTexture.width / 2 - 100 in
                // integer math; a width of 1280 gives x 540.
                tpSkin.from = new Vector3(tpTexture.width / 2 - 100, -85, 0);
                tpSkin.to = new Vector3(tpTexture.width / 2 - 100, -65, 0);
                lblName.pivot = UIWidget.Pivot.Left;
                lblName.transform.localPosition = vectorNameLeft;
                spriteNameBg.flip = UIBasicSprite.Flip.Nothing;
                spriteNameBg.transform.localPosition = vectorNameBgLeft;
            }
            else if (data.side == 1)
            {
                lblContent.transform.localPosition = vectorRight;
                tpSkin.transform.localPosition = vectorNextRight;
                tpSkin.from = new Vector3(tpTexture.width / 2 - 100, -85, 0);
                tpSkin.to = new Vector3(tpTexture.width / 2 - 100, -65, 0);
                lblName.pivot = UIWidget.Pivot.Right;
                lblName.transform.localPosition = vectorNameRight;
                spriteNameBg.flip = UIBasicSprite.Flip.Horizontally;
                spriteNameBg.transform.localPosition = vectorNameBgRight;
            }
            // resource_id is the text shown as the speaker's name.
            lblName.text = data.resource_id;
            NGUITools.SetActive(lblName.gameObject, true);
        }
        else if (data.role_id.Equals(1))
        {
            // Narration: no portrait, no name, content centred.
            NGUITools.SetActive(textureIcon.gameObject, false);
            lblContent.transform.localPosition = vectorCenter;
            lblName.text = string.Empty;
            NGUITools.SetActive(lblName.gameObject, false);
        }
        else
        {
            // Only this branch loads a portrait and sets textObj; other roles keep the last
            // textObj offset.
            TextureProxy.SetProxyTexture(textureIcon, ResPath.GeneralTexturePath + data.role_id);
            lblName.text = data.resource_id;
            if (data.side == 0)
            {
                lblContent.transform.localPosition = vectorLeft;
                textureIcon.transform.localPosition = vectorTextureLeft;
                tpSkin.transform.localPosition = vectorNextLeft;
                tpSkin.from = new Vector3(tpTexture.width / 2 - 100, -85, 0);
                tpSkin.to = new Vector3(tpTexture.width / 2 - 100, -65, 0);
                lblName.pivot = UIWidget.Pivot.Left;
                lblName.transform.localPosition = vectorNameLeft;
                spriteNameBg.flip = UIBasicSprite.Flip.Nothing;
                spriteNameBg.transform.localPosition = vectorNameBgLeft;
            }
            else if (data.side == 1)
            {
                lblContent.transform.localPosition = vectorRight;
                // Mirrors the portrait's x across the texture width: a width of 1280 gives (1080,
                // 270, -1000).
                textureIcon.transform.localPosition = new Vector3(tpTexture.width - vectorTextureLeft.x, vectorTextureLeft.y, vectorTextureLeft.z);
                tpSkin.transform.localPosition = vectorNextRight;
                tpSkin.from = new Vector3(tpTexture.width / 2 - 100, -85, 0);
                tpSkin.to = new Vector3(tpTexture.width / 2 - 100, -65, 0);
                lblName.pivot = UIWidget.Pivot.Right;
                lblName.transform.localPosition = vectorNameRight;
                spriteNameBg.flip = UIBasicSprite.Flip.Horizontally;
                spriteNameBg.transform.localPosition = vectorNameBgRight;
            }
            textObj.transform.localPosition = new Vector3(data.text_obj_Pos_x, 0, 0);
            NGUITools.SetActive(lblName.gameObject, true);
            NGUITools.SetActive(textureIcon.gameObject, true);
        }
    }

    private void OnClickSpriteBg(GameObject go)
    {
        if (!canClick)
        {
            return;
        }
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        // Locks clicks at once so a fast double click cannot skip a line.
        canClick = false;
        if (dialogueIndex < listDialogue.Count)
        {
            ShowDialogue(listDialogue[dialogueIndex]);
            Invoke("CheckClick", canClickTime);
        }
        else
        {
            // ShowDialogue sees dialogueIndex > Count - 1 and takes its closing path, so the
            // passed line is not shown again. No CheckClick is scheduled, so clicks stay locked.
            ShowDialogue(listDialogue[listDialogue.Count - 1]);
        }
    }

    /// <summary>
    /// Either shows dialogueVo and advances the index, or, once the index has passed the end,
    /// starts the slide-out and the matching finish method.
    /// </summary>
    private void ShowDialogue(DialogueData dialogueVo)
    {
        if (!string.IsNullOrEmpty(strAudioId))
        {
            AudioManager.Stop(strAudioId);
        }
        strAudioId = string.Empty;
        if (dialogueIndex > listDialogue.Count - 1)
        {
            dialogueIndex = 0;
            canClick = false;
            // The fade-out mirrors SetData, which fades in only when the entry at dialogueIndex
            // (normally 0) has a non-zero bg_id.
            if (!listDialogue[dialogueIndex].bg_id.Equals(0))
            {
                taTextureBg.PlayReverse();
            }
            if (!isMissionDialgue && !isBattleGuid)
            {
                // Guide dialogue shows the current strategos portrait during the slide-out and
                // finishes through FinishGuideDialogue.
                StrategosItemVO vo = GlobalData.Strategosvo.CurrentStrategos;
                TextureProxy.SetProxyTexture(textureIcon, ResPath.GeneralTexturePath + vo.StrategosId);
                UiAnimation(true, FinishGuideDialogue);
            }
            else
            {
                // Mission and battle-guide dialogue queues the slide-out, which ends in
                // FinishMissionDialogue.
                ActionPriorityList.Add(new ActionPriority(UIPriority.MissionDialogue, PlayMissionDialogueClose, gameObject));
            }
        }
        else
        {
            UpdateIcon(dialogueVo);
            string content = dialogueVo.content;
            // "####" is a placeholder for the player's name in green: "Hello ####" becomes "Hello
            // " plus the coloured name.
            if (content.Contains("####"))
            {
                content = content.Replace("####", Util.Instance.GetStringColor(GlobalData.PlayerVo.playerName, ColorType.Green));
            }
            lblContent.text = content;
            // An audio id of 0 means no voice; the id is kept as a string so the next line or the
            // close can stop it.
            if (listDialogue.Count > 0 && dialogueVo.audio != 0)
            {
                AudioManager.Play(dialogueVo.audio.ToString());
                strAudioId = dialogueVo.audio.ToString();
            }                      
            dialogueIndex ++;
        }
    }

    /// <summary>
    /// Prepares the panel and starts its slide-in. panelData may be null, which keeps the previous
    /// flags and list.
    /// </summary>
    public void SetData(DialoguePanelData panelData)
    {
        // When the scene has a TextureBg object, this runs whatever panelData holds: it hides the
        // version label and logo and swaps in a fixed mission background.
        GameObject sceneTextureBg = GameObject.Find("TextureBg");
        if (sceneTextureBg != null)
        {
            GameObject labelVersion = GameObject.Find("LabelVersion");
            if (labelVersion != null)
            {
                NGUITools.SetActive(labelVersion, false);
            }
            TextureProxy proxy = TextureProxy.GetProxy(sceneTextureBg);
            proxy.SetTextureName("Texture/MissionBg/10001");
            Transform logoTransform = sceneTextureBg.transform.Find("TextureLogo");
            GameObject textLogo = logoTransform != null ? logoTransform.gameObject : null;
            if (textLogo != null)
            {
                NGUITools.SetActive(textLogo, false);
            }
        }
        if (panelData != null)
        {
            int dialogudId = panelData.dialogudId;
            isMissionDialgue = panelData.isMissionDialgue;
            base.gameObject.layer = panelData.lay;
            isBattleGuid = panelData.battleGuid;
            List<DialogueData> dialogueList = panelData.dialogueList;
            if (dialogueList != null)
            {
                // The list is kept by reference, so the Clear in the finish methods also empties
                // the caller's list.
                listDialogue = dialogueList;
            }
            else
            {
                // Without an explicit list, the lines come from the mission data by dialogudId.
                listDialogue = GlobalData.MissionDataMng.GetDialogueById(dialogudId);
            }
            lblContent.text = string.Empty;
        }
        // Clicks stay locked until the slide-in callback schedules CheckClick.
        canClick = false;
        if (!listDialogue[dialogueIndex].bg_id.Equals(0))
        {
            TextureProxy.SetProxyTexture(textureBg, "Texture/MissionBg/" + listDialogue[dialogueIndex].bg_id);
            taTextureBg.ResetToBeginning();
            taTextureBg.PlayForward();
        }
        else
        {
            // A bg_id of 0 means no background, so it is made fully transparent instead of faded
            // in.
            textureBg.color = new Color(1f, 1f, 1f, 0f);
        }

        // Guide dialogue slides in at once; the callback shows the first line, or closes the
        // window if the index is already past the end.
        if (!isMissionDialgue && !isBattleGuid)
        {
            UiAnimation(false, () =>
            {
                if (dialogueIndex < listDialogue.Count)
                {
                    ShowDialogue(listDialogue[dialogueIndex]);
                }
                else
                {
                    GoBack();
                }
                Invoke("CheckClick", canClickTime);
            });
        }
        else
        {
            // Mission and battle-guide dialogue waits for its MissionDialogue turn in the priority
            // queue, and broadcasts GUIDE_OPEN_ACTIVITY false before sliding in.
            ActionPriorityList.Add(new ActionPriority(UIPriority.MissionDialogue, delegate
            {
                Messenger.Broadcast(BigMapEvent.GUIDE_OPEN_ACTIVITY.ToString(), false);
                UiAnimation(false, () =>
                {
                    if (dialogueIndex < listDialogue.Count)
                    {
                        ShowDialogue(listDialogue[dialogueIndex]);
                    }
                    else
                    {
                        GoBack();
                    }
                    Invoke("CheckClick", canClickTime);
                    // Clears the priority manager's busy flag once the panel is in, so other
                    // queued actions can run while the dialogue is open.
                    SingletonMono<UIPriorityManager>.Instance.busy = false;
                });
            }, gameObject));
        }
    }

    /// <summary>
    /// Reports the end of a dialogue without closing the panel. For mission dialogue it sends a
    /// talk request for the first accepted main mission, using the talkId from its "task" entry.
    /// Otherwise it broadcasts GUIDE_SHOW_PANLE.
    /// </summary>
    public void FinishDialogue()
	{
        if (isMissionDialgue)
        {
            List<listMission> readyForSubMission = GlobalData.MissionDataMng.GCMissionVo.GetMissionByTypeState(GcMissionVo.MissionType_MAIN, GcMissionVo.MissionState_ACCEPT);
            TaskData task_talk = (TaskData) DATA.GetItemInFileById("task", readyForSubMission[0].missionId);
            MissionModel.Instance.CG_MISSION_TALK(task_talk.talkId, readyForSubMission[0].missionId);
        }
        else
        {
            Messenger.Broadcast(MissionEvent.GUIDE_SHOW_PANLE.ToString());
        }
        isMissionDialgue = true;
        listDialogue.Clear();
    }

    /// <summary>
    /// Ends guide dialogue: notifies the guide, resets the state, reopens activity and closes with
    /// the close sound.
    /// </summary>
    private void FinishGuideDialogue()
	{
        Messenger.Broadcast(MissionEvent.GUIDE_SHOW_PANLE.ToString());
        isMissionDialgue = true;
        listDialogue.Clear();
        Messenger.Broadcast(BigMapEvent.GUIDE_OPEN_ACTIVITY.ToString(), true);
        GoBack();
    }

    /// <summary>
    /// Queued close action: slides the panel out, then finishes the mission dialogue.
    /// </summary>
    private void PlayMissionDialogueClose()
    {
        UiAnimation(true, FinishMissionDialogue);
    }

    /// <summary>
    /// Same reporting as FinishDialogue, then closes the panel in one of two ways.
    /// </summary>
    private void FinishMissionDialogue()
	{
        if (isMissionDialgue)
        {
            List<listMission> readyForSubMission = GlobalData.MissionDataMng.GCMissionVo.GetMissionByTypeState(GcMissionVo.MissionType_MAIN, GcMissionVo.MissionState_ACCEPT);
            TaskData task_talk = (TaskData) DATA.GetItemInFileById("task", readyForSubMission[0].missionId);
            MissionModel.Instance.CG_MISSION_TALK(task_talk.talkId, readyForSubMission[0].missionId);
        }
        else
        {
            Messenger.Broadcast(MissionEvent.GUIDE_SHOW_PANLE.ToString());
        }
        isMissionDialgue = true;
        listDialogue.Clear();
        // A battle guide closes silently and broadcasts ShowIntroDialoguePanelEnd instead of
        // reopening activity.
        if (!isBattleGuid)
        {
            Messenger.Broadcast(BigMapEvent.GUIDE_OPEN_ACTIVITY.ToString(), true);
            GoBack();
        }
        else
        {
            Close();
            // The battle guide's dialogue step (ShowDialogAction) ends on this.
            Messenger.Broadcast(MissionEvent.ShowIntroDialoguePanelEnd.ToString());
        }
        // Releases the priority manager, which has stayed busy since the queued close action
        // started.
        SingletonMono<UIPriorityManager>.Instance.busy = false;
    }

    private void CheckClick()
    {
        if (!canClick)
        {
            canClick = true;
        }
    }

    /// <summary>
    /// isUnfold true slides the panel from y 130 down to y -500 in 0.2 s; false slides it from -500
    /// up to 130 in 0.6 s. Both start after 0.5 s.
    /// </summary>
    private void UiAnimation(bool isUnfold, System.Action callback = null)
    {
        Vector3 from = vectorButtomEnd;
        Vector3 to = vectorButtomEnd;
        float duration = 0f;
        if (isUnfold)
        {
            to = vectorButtom;
            duration = closeDuration;
        }
        else
        {
            from = vectorButtom;
            duration = openDuration;
        }
        tpButtom.delay = delayTime;
        tpButtom.from = from;
        tpButtom.to = to;
        tpButtom.duration = duration;
        // Without a callback the old finish handlers are cleared, so an earlier close or show
        // callback cannot run again.
        if (callback != null)
        {
            tpButtom.SetOnFinished(delegate()
            {
                callback();
            });
        }
        else
        {
            tpButtom.onFinished.Clear();
        }
        // Resetting first makes the tween restart from the new from value, even if it has already
        // played.
        tpButtom.ResetToBeginning();
        tpButtom.PlayForward();
    }
}

/// <summary>
/// Input for IntroDialoguePanel.SetData: a non-null dialogueList wins over dialogudId, lay becomes
/// the panel GameObject's layer, and the two flags pick the guide, mission or battle-guide path.
/// </summary>
public class DialoguePanelData
{
    public string bg;

    public int dialogudId;

    public bool isMissionDialgue;

    public bool battleGuid;
	
	public List<DialogueData> dialogueList;

	public int lay;
}
