/*
 * Fills one "last season" rank row. Awake, or SetRankItem if Awake has not run, binds the labels
 * and gang icon by child path and sets the empty-state tip. SetRankItem then copies the score,
 * player name, gang name and gang icon from a QualifyingSeasonRankVo.
 */
using UnityEngine;
using Assets.Scripts.utils;
using Civil.Data.Scene;

public class QualifyingLastRankItem:MonoBehaviour	
{
    public GameObject itemObj;
    public UILabel lblNullTips;

    private UISprite spriteGangIcon;
    private UILabel lblPlayerName;
    private UILabel lblGangName;
    private UILabel lblIntegral;
    private bool isInit;

    private void Awake()
    {
        InitComponent();	
    }

    private void InitComponent()
    {
        itemObj = transform.Find("RankObj").gameObject;
        lblNullTips = transform.Find("lblNull").GetComponent<UILabel>();
        spriteGangIcon = transform.Find("RankObj/gangIcon").GetComponent<UISprite>();
        lblPlayerName = transform.Find("RankObj/lblPlayerName").GetComponent<UILabel>();
        lblGangName = transform.Find("RankObj/gangName").GetComponent<UILabel>();
        lblIntegral = transform.Find("RankObj/lblIntegral").GetComponent<UILabel>();
        lblNullTips.text = LS.Str("qualifying_season_zhanji_06");
        isInit = true;
    }

    public void SetRankItem(QualifyingSeasonRankVo rankSingleItemVO)
    {
        // Null data leaves the row showing whatever it showed before.
        if (rankSingleItemVO == null)
            return;
            
        // Binds on demand, so SetRankItem also works on an object whose Awake has not run yet,
        // such as an inactive one.
        if(!isInit)
        InitComponent();

        lblIntegral.text = rankSingleItemVO.Score.ToString();
        lblPlayerName.text = rankSingleItemVO.PlayerName;
        lblGangName.text = rankSingleItemVO.GangName;
        // Gang icons are named by prefix plus id, e.g. id 3 gives "gonghui-3".
        spriteGangIcon.spriteName = "gonghui-" + rankSingleItemVO.GangIconId.ToString();
        
    }
}
