/*
 * Shows the two-sided loading screen before a ranked match, with the player's rank emblem, icon,
 * name and rank on the left and the opponent's on the right. Initialize caches the widgets, hides
 * the icons, blanks the labels and subscribes to the load-complete event. ShowPvpAnmation reads
 * the enemy and the player's own rank entry from the qualifying manager; if the own entry is
 * missing, nothing more happens. Otherwise a coroutine waits one frame, loads both emblem
 * textures, then fills the labels. When loading completes the panel destroys itself one second
 * later, and OnDestroy removes the listener.
 */
using Assets.Scripts.utils;
using Civil.Data.Conq;
using Civil.Data.Scene;
using System.Collections;
using UnityEngine;

public class PvpLoadingPanel : WindowControl
{
    private bool isFinish = false;
    private bool isAllow = false;
    private UISprite myHeadL;
    private UISprite enemyHeadR;
    private UILabel labeLLevL;
    private UILabel labelLevR;
    private UILabel labelNameL;
    private UILabel labelNameR;
    private UILabel labelPowerL;
    private UILabel labelPowerR;
    private UILabel lblServerNameL;
    private UILabel lblServerNameR;
    private UITexture TextrueL;
    private UITexture TextrueR;
    private QualifyingEnemyVO enemyVo;
    private QualifyingVo myRankId;

    public override void Initialize()
    {
        base.Initialize();
        myHeadL = Find("spriteMyIcon") as UISprite;
        enemyHeadR = Find("spriteEnemyIcon") as UISprite;
        labeLLevL = Find("myLv") as UILabel;
        labelNameL = Find("myName") as UILabel;
        labelPowerL = Find("lblMySword") as UILabel;
        lblServerNameL = Find("lblServerNameL") as UILabel;
        labelLevR = Find("enemyLv") as UILabel;
        labelNameR = Find("enemyName") as UILabel;
        labelPowerR = Find("lblEnemySword") as UILabel;
        lblServerNameR = Find("lblServerNameR") as UILabel;
        TextrueL = Find("textureMyDistance") as UITexture;
        TextrueR = Find("textureEnemyDistance") as UITexture;
        // Starts hidden and blank so no stale text shows before the match data arrives.
        SetObjVisible();
        Messenger.AddListener(GameEvent.OnLoadComplate.ToString(), OnLoaded);
    }

    public void ShowPvpAnmation()
    {
        PlayVsTween();
    }

    private void PlayVsTween()
    {
        enemyVo = GlobalData.QualifyingMng.EnemyVo;
        myRankId = GlobalData.QualifyingMng.GetVoById(GlobalData.QualifyingMng.rankId);
        // Without the player's own rank entry the panel stays in the hidden, blank state set in
        // Initialize.
        if (myRankId == null) return;
        StartCoroutine(LoadEffect());
    }

    private IEnumerator LoadEffect()
    {
        // The one-frame wait lets ShowPvpAnmation return before the synchronous texture loads run.
        yield return null;
        QualifyingVo myRankVo = GlobalData.QualifyingMng.GetVoById(GlobalData.QualifyingMng.rankId);
        TextureProxy.SetTextureSync(TextrueL, "Texture/Qualifying/" + myRankVo.Icon);
        // The same local is reused for the enemy's rank entry, looked up by its RankModelId.
        myRankVo = GlobalData.QualifyingMng.GetVoById(enemyVo.RankModelId);
        TextureProxy.SetTextureSync(TextrueR, "Texture/Qualifying/" + myRankVo.Icon);
        UpdatePvpInfo();
    }

    private void UpdatePvpInfo()
    {
        SetObjVisible(true);

        myHeadL.spriteName = Util.Instance.GetPlayerIcon(GlobalData.PlayerVo.playerIconId);
        labelNameL.text = GlobalData.PlayerVo.playerName;
        labeLLevL.text = myRankId.Info;

        enemyHeadR.spriteName = Util.Instance.GetPlayerIcon(enemyVo.Icon);
        labelNameR.text = enemyVo.PlayerName;
        labelLevR.text = GlobalData.QualifyingMng.GetVoById(enemyVo.RankModelId).Info;
        lblServerNameR.text = "[" + enemyVo.serverName + "]";

        // Gang ranked battles put both players' levels under the power labels; other ranked
        // battles show the player's current win streak and the enemy's Fight value, each followed
        // by the same localized suffix.
        if (enemyVo.battleType == (int)BattleType.QualifyingGang)//军团排位
        {
            labelPowerL.text = LS.Str("gang_chengyunliebiao02") + GlobalData.PlayerVo.Level.ToString();
            labelPowerR.text = LS.Str("gang_chengyunliebiao02") + enemyVo.playerLevel.ToString();
        }
        else
        {
            labelPowerL.text = GlobalData.QualifyingMng.curConWinNum + LS.Str("ex_paiweisai_liansheng");
            labelPowerR.text = enemyVo.Fight + LS.Str("ex_paiweisai_liansheng");
        }

    }

    private void SetObjVisible(bool isShow = false)
    {
        myHeadL.gameObject.SetActive(isShow);
        enemyHeadR.gameObject.SetActive(isShow);
        // Only the icons and these six labels are reset; the server name labels and textures keep
        // their values.
        labelNameL.text = labelNameR.text = labeLLevL.text = labelLevR.text = string.Empty;
        labelPowerL.text = labelPowerR.text = string.Empty;
    }

    private void OnLoaded()
    {
        StartCoroutine(DestroyDelay());
    }

    private IEnumerator DestroyDelay()
    {
        // Keeps the panel on screen for one second after loading finishes.
        yield return new WaitForSeconds(1);
        GameObjectUtility.DestoryGameObject(this.gameObject);
    }

    protected override void OnDestroy()
    {
        // Unsubscribes so the messenger does not call OnLoaded on a destroyed panel.
        Messenger.RemoveListener(GameEvent.OnLoadComplate.ToString(), OnLoaded);
    }

}
