/*
 * Renders one row of the season ranking list. Start binds the child widgets and the view-player
 * button, and CommitData fills them from the QualifyingSeasonRankVo in mData. The top three ranks
 * show a rank icon and the rest a plain number. The view icon is white only when the entry allows
 * checking and is not the local player. A tap on it broadcasts that player's id under the same two
 * conditions.
 */
using Assets.Scripts.utils;
using Civil.Data.Conq;
using Civil.Data.Scene;
using UnityEngine;

public class QualifyingRankItem : UIItemRenderer
{
    private Transform myTransform;
    private UISprite spriteRankIcon;
    private UISprite spriteGangIcon;
    private UISprite spriteLookIcon;
    private UILabel lblRank;
    private UILabel lblPlayerName;
    private UILabel lblIntegral;
    private UILabel lblGangName;
    private QualifyingSeasonRankVo RankItem;

    protected override void Start()
    {
        spriteRankIcon = transform.Find("rankIcon").GetComponent<UISprite>();
        spriteGangIcon = transform.Find("gangIcon").GetComponent<UISprite>();
        spriteLookIcon = transform.Find("LookIcon").GetComponent<UISprite>();
        lblRank = transform.Find("lblRank").GetComponent<UILabel>();
        lblPlayerName = transform.Find("playerName").GetComponent<UILabel>();
        lblIntegral = transform.Find("lblIntegral").GetComponent<UILabel>();
        lblGangName = transform.Find("gangName").GetComponent<UILabel>();

        // Assignment rather than += replaces any handler already on the icon.
        UIEventListener.Get(spriteLookIcon.gameObject).onClick = OnCheckPlayerButton;

        base.Start();
    }

    private void OnCheckPlayerButton(GameObject go)
    {
        long playerId = GlobalData.PlayerVo.playerId;
        // Silently ignores taps on entries that can't be checked and on the player's own row.
        if (!RankItem.isCanCheck)
            return;
        if (RankItem.PlayerId == playerId)
            return;
        //玩家查看其他玩家详细信息
        Messenger.Broadcast(QualifyingEvent.QUALIFYING_SEASON_CHECK_PLAYER.ToString(), RankItem.PlayerId);
    }

    protected override void CommitData()
    {
        if (mData == null)
            return;
        RankItem = mData as QualifyingSeasonRankVo;
        // Rank 2 shows the rank icon with its rank sprite; rank 7 hides the icon and shows the
        // label "7".
        spriteRankIcon.gameObject.SetActive(RankItem.Ranking <= 3);
        lblRank.gameObject.SetActive(RankItem.Ranking > 3);
        spriteLookIcon.color = RankItem.isCanCheck?Color.white:Color.black;

        long playerId = GlobalData.PlayerVo.playerId;
        // The player's own row is always darkened, even if the data allows checking.
        if (RankItem.PlayerId == playerId) //不可查看自己
            spriteLookIcon.color = Color.black;

        if (RankItem.Ranking < 4)
        {
            spriteRankIcon.spriteName = GameColorUtils.GetRankLevelSpriteName(RankItem.Ranking);
        }
        lblRank.text = RankItem.Ranking.ToString();
        lblPlayerName.text = RankItem.PlayerName;
        lblGangName.text = RankItem.GangName;
        lblIntegral.text = RankItem.Score.ToString();
        spriteGangIcon.spriteName = "gonghui-" + RankItem.GangIconId.ToString();
    }
}
