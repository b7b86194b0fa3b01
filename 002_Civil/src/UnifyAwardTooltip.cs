/*
 * Fills in one floating reward entry and moves it. UnifyAwardPanel adds this component to each
 * spawned entry and calls UpdateInfo once to set the icon, frame and text. The panel then calls
 * SetMovePos to slide the entry into its row, and again whenever newer entries push it up.
 * UpdateInfo looks up display data by the reward's Type and numeric id. It then sizes the
 * background to the text and places the icon and label inside it.
 */
using UnityEngine;
using Civil.CommonItem;
using Civil.Const;
using Civil.Data.Skill;

public class UnifyAwardTooltip : MonoBehaviour
{
    private bool isInit;

    UISprite spriteQuality, spriteIcon;
    UISprite spriteFuwenIcon;
    UISprite itemBg;
    UILabel labelNum;
    GameObject itemobj;
    GameObject commonItem;

    /// <summary>
    /// Runs once per object; later UpdateInfo calls reuse the child objects found here.
    /// </summary>
    private void InitComponet()
    {
        if (isInit) { return; }
        isInit = true;
        itemobj = transform.Find("Item").gameObject;
        labelNum = transform.Find("lblContent").GetComponent<UILabel>();
        itemBg = transform.Find("itemBg").GetComponent<UISprite>();
        itemobj.transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);
        commonItem = Civil.CommonItem.CivilCommonItem.AddCommonItem(itemobj, new Vector2(0f, 0f));
        spriteQuality = commonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        spriteIcon = commonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        spriteFuwenIcon = commonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        // Removing the collider keeps the embedded item icon from catching clicks.
        if (commonItem.GetComponent<BoxCollider>())
        {
            GameObject.Destroy(commonItem.GetComponent<BoxCollider>());
        }
    }

    /// <summary>
    /// Needs a TweenPosition on the same object. The new target adds vectorY to the previous target
    /// rather than to the current position, so moves accumulate: a target y of 90 followed by
    /// SetMovePos(270) gives 360. Only y changes; x and z stay where the object is.
    /// </summary>
    public void SetMovePos(float vectorY)
    {
        TweenPosition tween = this.GetComponent<TweenPosition>();
        tween.from = this.transform.localPosition;
        tween.to = new Vector3(this.transform.localPosition.x, tween.to.y + vectorY, this.transform.localPosition.z);
        tween.ResetToBeginning();
        tween.PlayForward();
    }

    public void UpdateInfo(UnifyAwardPanel.UnifyAwardVo data)
    {
        InitComponet();

        string strName = string.Empty;
        // The id comes from IconSpriteName and must be numeric, because int.Parse throws
        // otherwise.
        int iSid = (int.Parse(data.IconSpriteName));
        byte quality = 0;

        spriteFuwenIcon.gameObject.SetActive(false);
        AudioManager.Play(AudioEnum.Audio_Low_Goods);
        // Types 1 and 4, and unknown types, keep this raw id as the sprite name; the other cases
        // replace it.
        spriteIcon.spriteName = data.IconSpriteName;
        // Types 0, 3 and 4 read item rows, type 1 reads a card, and type 2 resolves a skill level
        // id to its skill.
        switch (data.Type)
        {
            case 0:
                {
                    ItemData vo = (ItemData)DATA.GetItemInFileById("item", iSid);
                    SpriteProxy.SetSpriteProxy(this.spriteIcon, vo.altasType);
                    quality = (byte)vo.quality;
                    strName = vo.name;
                    strName = Util.Instance.GetColorByQuality(strName, quality);
                    this.spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType(quality, vo.type);
                    this.spriteIcon.spriteName = vo.icon.ToString();
                    // Only type 0 writes the id back onto the reward.
                    data.Id = iSid;
                    // Matrix stone items show an extra overlay icon, which is enabled here after
                    // being hidden above.
                    if (vo.type == (int)ItemDataType.Matrix_Stone)
                    {
                        this.spriteFuwenIcon.gameObject.SetActive(true);
                        CivilCommonItem.setMatrixStoneIcon(iSid, this.spriteIcon, this.spriteFuwenIcon);
                    }
                }
                break;
            case 1:
                {
                    CardData vo = (CardData)DATA.GetItemInFileById("card", iSid);
                    // A card_type above 1 takes its icon from the extra card atlas.
                    if (vo.card_type > 1)
                    {
                        SpriteProxy.SetSpriteProxy(this.spriteIcon, AtlasType.CardImageExtra);
                    }
                    else
                    {
                        SpriteProxy.SetSpriteProxy(this.spriteIcon, AtlasType.CardImage);
                    }
                    CardSkillDataVO vo1 = SkillDataManager.GetCardSkill(iSid);
                    // Every card is named and framed with quality 1, whatever its own quality.
                    quality = 1;
                    strName = vo1.Name;
                    strName = Util.Instance.GetColorByQuality(strName, quality);
                    this.spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(quality);
                }
                break;
            case 2:
                {
                    SpriteProxy.SetSpriteProxy(this.spriteIcon, AtlasType.MISC2);
                    // iSid is a skill level id here. Its skill_id leads to the skill row that
                    // supplies the quality, name and icon.
                    Strategos_skill_levelData strategos_skill_levelData = GlobalData.Strategosvo.GetSkillLevelDataById(iSid);
                    Strategos_skillData strategos_skillData = GlobalData.Strategosvo.GetSkillDataById(strategos_skill_levelData.skill_id);
                    quality = (byte)strategos_skillData.quality;
                    strName = strategos_skillData.name;
                    strName = Util.Instance.GetColorByQuality(strName, quality);
                    this.spriteIcon.spriteName = strategos_skillData.id.ToString();
                }
                break;
            case 3:
                {
                    ItemData vo = (ItemData)DATA.GetItemInFileById("item", iSid);
                    SpriteProxy.SetSpriteProxy(this.spriteIcon, vo.altasType);
                    quality = (byte)vo.quality;
                    this.spriteIcon.spriteName = vo.icon.ToString();
                    strName = vo.name;
                    strName = Util.Instance.GetColorByQuality(strName, quality);
                    this.spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType(quality, vo.type);
                }
                break;
            case 4:
                {
                    ItemData vo = (ItemData)DATA.GetItemInFileById("item", iSid);
                    SpriteProxy.SetSpriteProxy(this.spriteIcon, vo.altasType);
                    quality = (byte)vo.quality;
                    strName = vo.name;
                    strName = Util.Instance.GetColorByQuality(strName, quality);
                    this.spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(quality);
                }
                break;
            default:
                break;
        }
        this.itemBg.transform.localPosition = Vector3.zero;
        // The text is the localized prefix, then the colored name, then "X" and the count.
        this.labelNum.text = LS.Str("gang_get") + strName + "X" + data.Count;
        // The background is 50 units wider than the frame plus the label.
        this.itemBg.width = labelNum.width + this.spriteQuality.width + 50;

        // All operands are ints, so space is always (50 - 5) / 2 = 22 after integer division.
        float space = (this.itemBg.width - (labelNum.width + spriteQuality.width + 5)) / 2;
        // Example with a label width of 200 and a frame width of 80: the background is 330, and
        // qualityX = 40 - (165 - 11) = -114, so the frame sits near the left edge.
        float qualityX = this.spriteQuality.width / 2 - (itemBg.width / 2 - (space / 2));
        this.itemobj.transform.localPosition = new Vector3(qualityX, 0f, 0f);

        // The label is placed at the frame's right edge x, which is -114 + 40 = -74 in the
        // example.
        float nameX = qualityX + (this.spriteQuality.width / 2);
        this.labelNum.transform.localPosition = new Vector3(nameX, 0f, 0f);
    }
}
