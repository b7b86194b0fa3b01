/*
 * Steps through a scripted dialogue one line per click. SetData loads the lines for a dialogue id
 * and shows the entry at dialogueIndex, and each click after a 0.4 second lock shows the next
 * line. Each line sets the portrait, speaker name, text position, fading text and voice clip. A
 * click past the last line reports the talk for the first accepted main mission and closes the
 * panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Civil.Data.Mission;
using Civil.Data.Scene;

public class GeneralDialoguePanel : JallavanDialogBase 
{
    private UISprite spriteBg;
    private UITexture textureIcon;
    private TweenAlpha taContent;
    private GameObject textObj;
   
    private UILabel lblContent;
    private UILabel lblStrategosName;
    private List<DialogueData> listDialogue;
    private int dialogueIndex;
    /// <summary>
    /// Click gate: cleared on each click and set again by CheckClick through Invoke after
    /// canClickTime.
    /// </summary>
    private bool canClick;
    private readonly float canClickTime = 0.4f;
    /// <summary>
    /// Voice clip of the line on screen, stopped before the next line starts.
    /// </summary>
    private string str_audioId = string.Empty;
    protected override void Initialize()
    {
        base.Initialize();


        OnClick += OnClickSpriteBg;
        allowMaskClick = true;
        lblContent = Find( "Label_Content" ) as UILabel;
        taContent = lblContent.GetComponent<TweenAlpha>();
        textureIcon = Find( "Texture_Strategos" ) as UITexture;
        lblStrategosName = Find( "Label_Name" ) as UILabel;



        textObj = Find( "TextObj" ) as GameObject;
          

    }


    public void SetData(int dialogueId)
    {
        listDialogue = GlobalData.MissionDataMng.GetDialogueById(dialogueId);
        if (dialogueIndex < listDialogue.Count)
        {
            UpdateDialogue(listDialogue[dialogueIndex]);
        }
        Invoke("CheckClick", canClickTime);
    }

    private void UpdateDialogue(DialogueData dialogueVo)
    {
        if (!string.IsNullOrEmpty(str_audioId))
        {
            AudioManager.Stop(str_audioId);
        }

        str_audioId = string.Empty;
        // The index already points past the last line, so this ends the conversation and
        // dialogueVo is not used. Example with three lines: SetData shows 0, clicks show 1 and 2,
        // and the fourth click lands here.
        if (dialogueIndex > listDialogue.Count - 1)
        {
            dialogueIndex = 0;
            canClick = false;
            lblContent.text = string.Empty;
            List<listMission> missionvovo = GlobalData.MissionDataMng.GCMissionVo.GetMissionByTypeState(GcMissionVo.MissionType_MAIN, GcMissionVo.MissionState_ACCEPT);
            // Takes the first accepted main mission, so that list must not be empty here.
            TaskData _taskData = (TaskData)DATA.GetItemInFileById("task",missionvovo[0].missionId);
            MissionModel.Instance.CG_MISSION_TALK(_taskData.talkId, missionvovo[0].missionId);//同步发送10086/
            listDialogue.Clear();
            AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
            this.Close();
        }
        else
        {
            UpdataStrategos(dialogueVo);
            string content = listDialogue[dialogueIndex].content;
            // The #### placeholder is replaced by the player's name in green.
            if (content.Contains("####"))
            {
                content = content.Replace("####", Util.Instance.GetStringColor(((ScenePlayerVO)(GlobalData.PlayerVo)).playerName, ColorType.Green));
            }
            lblContent.text = content;
            // Restarting the alpha tween fades each new line in from the beginning.
            taContent.ResetToBeginning();
            taContent.PlayForward();
            if (listDialogue.Count > 0 && (dialogueVo.audio != 0))
            {
                AudioManager.Play(dialogueVo.audio.ToString());
                str_audioId = dialogueVo.audio.ToString();
            }
            dialogueIndex++;
        }
    }

    private void OnClickSpriteBg(GameObject go)
    {
        if (!canClick)
        {
            return;
        }

        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        canClick = false;
        lblContent.text = string.Empty;
        if (dialogueIndex < listDialogue.Count)
        {
            UpdateDialogue(listDialogue[dialogueIndex]);
            Invoke("CheckClick", canClickTime);

        }
        else
        {
            // The last entry is passed, but the index now equals Count, so UpdateDialogue takes
            // its closing branch; no new unlock is scheduled.
            UpdateDialogue(listDialogue[listDialogue.Count - 1]);
        }
    }

    private void CheckClick()
    {
        if (!canClick)
        {
            canClick = true;
        }
    }
    private void UpdataStrategos(DialogueData data)
    {
        textObj.transform.localPosition = new Vector3(data.text_obj_Pos_x, 0, 0);
        // A role_id of 0 hides the portrait; otherwise the half-length texture named by
        // role_half_length is loaded and shown.
        if (data.role_id.Equals( 0 ))
        {
            NGUITools.SetActive(textureIcon.gameObject, false);
        }
        else
        {
            TextureProxy.SetProxyTexture( textureIcon, ResPath.GeneralTexturePath + data.role_half_length );
            NGUITools.SetActive(textureIcon.gameObject, true);
        }

        lblStrategosName.text = data.resource_id;
    }
}
