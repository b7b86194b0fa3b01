/*
 * Dialog that explains a landmark's unlock condition. Initialize finds the portrait, text and
 * confirm button once. ShowTip fills them from a RelicData row (info as the body, title as the
 * name, roleId as the portrait texture) and plays a tips sound. The confirm button only closes the
 * dialog.
 */
using UnityEngine;

/// <summary>
/// 显示物体解锁条件
/// </summary>
public class RelicTipPanel : JallavanDialogBase
{
    UITexture transStrategos;        // 左侧   
    private GameObject strategosNameParent;   // 右侧
    UIButton btnCertain;       //返回
    UILabel labelDialogue;
    UILabel strategosName;
	
    protected override void Initialize()
    {
        base.Initialize();
        transStrategos = Find("Texture_Strategos") as UITexture;
        labelDialogue = Find("Label_Dialogue") as UILabel;
        btnCertain = Find("Button_Certain") as UIButton;
        strategosNameParent = Find("Sprite_Name") as GameObject;
        strategosName = Find("Label_Name") as UILabel;
		(Find("Label") as UILabel).text = LS.Str("dialogue_know");
        // Assigned with = rather than +=, so this replaces any earlier click handler on the
        // button.
        UIEventListener.Get(btnCertain.gameObject).onClick = OnCertainHandler;
    }

    /// <summary>
    /// 关闭
    /// </summary>
    /// <param name="go"></param>
    void OnCertainHandler(GameObject go)
    {
        Close();
    }

    // 显示物体说明
    public void ShowTip(RelicData relicData)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        #region 添加说明
        // All three parts are re-enabled on every call, whatever state they were left in.
        transStrategos.gameObject.SetActive(true);
        btnCertain.gameObject.SetActive(true);
        strategosNameParent.SetActive(true);
        labelDialogue.text = relicData.info;
        strategosName.text = relicData.title;
        // The portrait path is GeneralTexturePath followed by roleId; for example, roleId 5 loads
        // GeneralTexturePath + "5".
        TextureProxy.SetProxyTexture(transStrategos, ResPath.GeneralTexturePath + relicData.roleId);
        #endregion

    }

}
