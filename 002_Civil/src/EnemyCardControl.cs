/*
 * Shows one enemy card from the CruciataEnemy table and, while pressed, a detail dialog for it.
 * UpdateItem loads the record, sets the icon, quality frame and stars, and keeps the fields that
 * the press handler packs into an AwardVo. Awake must run before UpdateItem, since it finds the
 * sprites.
 */
using System;
using UnityEngine;
using Assets.Scripts.utils;

public class EnemyCardControl : UnityEngine.MonoBehaviour {

    /// <summary>
    /// 卡牌名称
    /// </summary>
    private string Name;

    /// <summary>
    /// 头像Id
    /// </summary>
    private int Icon;

    /// <summary>
    /// 卡牌描述
    /// </summary>
    private string Info;
    

    /// <summary>
    /// 卡牌品质
    /// </summary>
    private int Level;
    

    /// <summary>
    /// 卡牌星星数
    /// </summary>
    private int Star;


    #region UI对象
    private UISprite spriteIcon;
    private UISprite spriteIconBg;
    private UISprite[] starsSprites;
    #endregion

    private void Awake()
    {
        this.spriteIcon = this.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
        this.spriteIconBg = this.transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();

        // Slot 0 stays empty so that star i maps to Sprite_Star i for i from 1 to 5.
        starsSprites = new UISprite[6];
        for (int i = 1; i < 6; i++)
        {
            starsSprites[i] = this.transform.Find("Stars/Sprite_Star" + i).GetComponent<UISprite>();
        }

        UIEventListener.Get(this.gameObject).onPress = this.OnPressIcon;
    }

    public void UpdateItem(int id)
    {
        CruciataEnemyData data = DATA.GetItemInFileById("CruciataEnemy", id) as CruciataEnemyData;
        this.spriteIcon.spriteName = data.iconId.ToString();
        this.spriteIconBg.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)data.quality);

        this.Name = data.name;
        this.Icon = data.iconId;
        this.Info = data.info;
        this.Level = data.quality;/* Use quality as level */
        this.Star = data.star;

        for (int i = 1; i < 6; i++)
        {
            // Up to five stars use the star sprite and show that many; above five the other sprite
            // is used and Star - 5 are shown. E.g. Star 7 shows two, and Star 3 shows three.
            starsSprites[i].spriteName = Star > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            starsSprites[i].gameObject.SetActive(Star > 5 ? (i <= Star - 5) : (i <= Star));
        }
    }

    private void OnPressIcon(GameObject go, bool state)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        //如果按下屏幕
        if (state)
        {
            //生成awardvo对象
            String iconID = Icon.ToString();
            OutputType type = OutputType.CRUCIATEENEMY;
            string name = Name;
            String num = String.Empty;
            String descriphe = Info;
            String star = Star.ToString();
            String attribute = String.Empty; //暂不用
            String suit = String.Empty;      //暂不用
            String HP = String.Empty;
            // Level holds the record's quality, cast back to a byte for the dialog.
            byte quality = (byte)Level;
            //全局通知，显示小黑窗
            AwardVo award = new AwardVo(iconID, type, name, num, descriphe, star, HP, attribute, suit, quality, String.Empty);
            // The dialog is placed at the current touch position; releasing the press broadcasts
            // CLOSE_DIALOG.
            award.ScreenPos = UICamera.currentTouch.pos;
            Messenger.Broadcast<AwardVo>(AwardEvent.SHOW_DIALOG.ToString(), award);
        }
        else //松手了，关闭小黑窗
        {
            Messenger.Broadcast(AwardEvent.CLOSE_DIALOG.ToString());
        }
    }
}
