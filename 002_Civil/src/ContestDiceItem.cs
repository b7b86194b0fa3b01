/*
 * Shows one player's card in the contest: a rank badge texture and text from the qualifying entry
 * for the player's rankId, plus avatar, name, level and bracketed server name. The avatar frame
 * uses a different sprite for the local player than for everyone else.
 */
using UnityEngine;

public class ContestDiceItem : WindowControl
{
    private UITexture textureIntegral = null;                    //积分图片 

    private UISprite spriteFrame = null;                         //选手头像框
    private UISprite spriteIcon = null;                          //选手头像

    private UILabel lblIntegral = null;                          //选手积分
    private UILabel lblName = null;                              //选手名字
    private UILabel lblLevel = null;                             //选手等级
    private UILabel lblServerName = null;                        //服务器名称
    public override void Initialize()
    {

        textureIntegral = transform.Find("myIntegral").GetComponent<UITexture>();

        spriteFrame = transform.Find("SpriteMyFrame").GetComponent<UISprite>();
        spriteIcon = transform.Find("SpriteMyFrame/SpriteMyIcon").GetComponent<UISprite>();

        lblIntegral = transform.Find("lblMyIntegral").GetComponent<UILabel>();
        lblName = transform.Find("lblMyName").GetComponent<UILabel>();
        lblLevel = transform.Find("lblMyLv").GetComponent<UILabel>();
        lblServerName = transform.Find("lblServerName").GetComponent<UILabel>();
    }

    public void SetDiceData(ContestDiceData data)
    {
        if (data == null)
        {
            return;
        }
        // The badge image path and the integral label both come from this one qualifying entry,
        // looked up by rankId.
        var qualifyingVo = GlobalData.QualifyingMng.GetVoById(data.rankId);
        TextureProxy.SetProxyTexture(textureIntegral, "Texture/Qualifying/" + qualifyingVo.Icon);


        spriteIcon.spriteName = Util.Instance.GetPlayerIcon(data.iconId);
        lblIntegral.text = qualifyingVo.Info;
        lblName.text = data.playerName;
        lblLevel.text = LS.Str("gang_chengyunliebiao02") + data.playerLevel.ToString();
        lblServerName.text = "[" + data.serverName + "]";

        // The comparison with GlobalData.PlayerVo.playerId gives the local player's card the -b
        // frame and every other player's card the -a frame.
        long nowPlayerId = GlobalData.PlayerVo.playerId;
        spriteFrame.spriteName = (data.playerId == nowPlayerId ? "icon_biwu_touxiang-b" : "icon_biwu_touxiang-a");
    }
}
