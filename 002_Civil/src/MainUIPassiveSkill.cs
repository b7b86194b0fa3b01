/*
 * Shows a talent skill icon in a HUD slot. A null skill hides the icon; otherwise the icon id
 * becomes the sprite name and the icon is tinted white when open or black when locked.
 */
using Civil.Const;
using Civil.Data.General;
using UnityEngine;


//主界面天赋技能按钮
public class MainUIPassiveSkill : MainUISkillInterface
{
    UISprite skillSprite;
    public override void Initialize()
    {
        skillSprite = transform.Find("root/Sprite_Icon").GetComponent<UISprite>();
    }
    public override void InitGeneralSkillPrefab(GeneralSkillDataVO skillVo, bool IsOpen = false, bool state = false)
    {
        if (skillVo == null)
        {
            skillSprite.gameObject.SetActive(false);
            return;
        }
        skillSprite.gameObject.SetActive(true);
        skillSprite.spriteName =GetAtlasName( skillVo.IconId);
        skillSprite.color = IsOpen ? Color.white : Color.black;
    }

    private string GetAtlasName(int id)
    {
        return id.ToString();
    }
}
