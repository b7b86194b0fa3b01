/*
 * Shows one enemy icon with a quality background, up to five stars and a press-to-show tooltip.
 * Awake finds the widgets and the five star sprites. UpdateItem resolves the display name through
 * the attr and troop tables and shows one star per level. Holding the icon broadcasts an
 * open-tooltip event built from the stored data, and releasing it broadcasts a close event.
 */
using System.Collections.Generic;
using Assets.Scripts.utils;
using UnityEngine;

public class CruciataEnemyItem : MonoBehaviour
{
    private UISprite spriteIcon;
    private UISprite spriteIconBg;
    private UILabel labelLev;

    private CruciataEnemy enemyData;

    /// <summary>
    /// Filled in Awake with Sprite1 to Sprite5 in order, so index i is star i + 1.
    /// </summary>
    private List<UISprite> stars = new List<UISprite>();

    void Awake()
    {
        spriteIcon = transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
        spriteIconBg = transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();
        labelLev = transform.FindChild("LabelLevel").GetComponent<UILabel>();

        for (int i = 1; i < 6; i++)
        {
            UISprite star = transform.FindChild("StarContainer/Sprite" + i).GetComponent<UISprite>();
            stars.Add(star);
        }

        // onPress fires with true on press and false on release, which pairs the open and close
        // broadcasts.
        UIEventListener.Get(gameObject).onPress = OnPressIcon;
    }
    /// <summary>
    /// The data's Id is looked up in the attr table, and that record's model_id is looked up in the
    /// troop table to get the name. A missing record in either table makes the casts yield null and
    /// the field access throw.
    /// </summary>
    public void UpdateItem(CruciataEnemy data)
    {
        AttrData attrData = DATA.GetItemInFileById("attr", data.Id) as AttrData;
        TroopData troopData = DATA.GetItemInFileById("troop", attrData.model_id) as TroopData;

        spriteIcon.spriteName = data.IconId.ToString();
        spriteIconBg.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)data.Quality);


        enemyData = data;
        enemyData.Name = troopData.name;
        enemyData.Level = data.Level;
  
        // Level is used as the star count, so it must be 0 to 5. A higher value indexes past the
        // five stars.
        ShowStar(enemyData.Level);
    }



    /// <summary>
    /// Hides all stars first, so that a lower level than the previous one leaves no extra stars
    /// showing.
    /// </summary>
    private void ShowStar(int star)
    {
        ResetStar();
        for (int i = 0; i < star; i++)
        {
            UISprite tempStar = stars[i];
            tempStar.gameObject.SetActive(true);
            tempStar.spriteName = "icon-stars7";
        }
    }

    private void ResetStar()
    {
        for (int i = 0, len = stars.Count; i < len; i++)
        {
            UISprite tempStar = stars[i];
            tempStar.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Uses enemyData, so UpdateItem must have run before the first press. The tooltip is placed at
    /// the current touch position.
    /// </summary>
    private void OnPressIcon(GameObject go,bool state)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        if (state)
        {
            AwardVo vo = new AwardVo(enemyData.IconId.ToString(), OutputType.CRUCIATEENEMY, enemyData.Name, string.Empty, enemyData.Info, enemyData.Level.ToString(), string.Empty, string.Empty, string.Empty, (byte)enemyData.Quality, string.Empty);
            vo.ScreenPos = (Vector3)UICamera.currentTouch.pos;
            Messenger.Broadcast(AwardEvent.OPEN_AWARD_TIPS.ToString(), vo);
        }
        else
        {
            Messenger.Broadcast(AwardEvent.CLOSE_AWARD_TIPS.ToString());
        }

    }

   
}
