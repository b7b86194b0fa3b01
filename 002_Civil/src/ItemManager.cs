/*
 * Shows one reward slot (icon, quality frame and caption) and pops up its details while it is
 * held. UpdateInfo stores the output type and resolves the icon atlas, icon name and frame from
 * the card, skill or item tables. The icon sprite name is set to the record id, so OnPressIcon
 * parses it back into an id on press and broadcasts an info request for that type. Releasing the
 * press broadcasts a close-popup message.
 */
using UnityEngine;

public class ItemManager : MonoBehaviour
{
    private UISprite icon;
    private UISprite bg;
    private UILabel info;
    OutputType outputType;

    void Awake()
    {
        icon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        bg = transform.Find("Sprite_Frame").GetComponent<UISprite>();
        info = transform.Find("Label_Info").GetComponent<UILabel>();
        // The press handler is attached to the frame sprite's object, not to the icon.
        UIEventListener.Get(bg.gameObject).onPress = OnPressIcon;
    }
    void OnPressIcon(GameObject go, bool state)
    {
        // The sound plays on both press and release.
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        if (state)
        {
            switch (outputType)
            {
                case OutputType.CARD:
                    // The sprite name is only a valid id after UpdateInfo has set it to the record
                    // id; before that, int.Parse would fail on a non-numeric name.
                    ShowCard(int.Parse(icon.spriteName));
                    break;
                case OutputType.GENERAL:

                    ShowGeneral(int.Parse(icon.spriteName));
                    break;
                case OutputType.GENERAL_SKILL:
                    ShowSkill(int.Parse(icon.spriteName));
                    break;
                case OutputType.ITEM:
                    ShowItem(int.Parse(icon.spriteName));
                    break;
            }
        }
        else
        {
            // Releasing the press closes the popup that the press opened.
            Messenger.Broadcast(AwardEvent.ClosePopWindow.ToString());
        }
    }
    public void UpdateInfo(string iconSpriteName, string bgSpriteName, string infoLabel, OutputType type)
    {
        info.text = infoLabel;
        outputType = type;
        // Types outside these four still update the caption and stored type, but leave the icon
        // and frame unchanged.
        switch (outputType)
        {
            case OutputType.CARD:
                CardData cardData = (CardData)DATA.GetItemInFileById("card", int.Parse(iconSpriteName));
                SpriteProxy.SetSpriteProxy(icon, AtlasType.Card);
                icon.spriteName = cardData.id.ToString();
                // The frame sprite comes from the card's quality level, narrowed to a byte.
                bg.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)cardData.quality_level);
                break;
            case OutputType.GENERAL_SKILL:
                SpriteProxy.SetSpriteProxy(icon, AtlasType.Skill);
                Strategos_skillData skill = GlobalData.Strategosvo.GetSkillDataById(int.Parse(iconSpriteName));
                icon.spriteName = skill.id.ToString();
                bg.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)skill.quality);
                break;
            case OutputType.ITEM:
                 ItemData itemData = (ItemData)DATA.GetItemInFileById("item", int.Parse(iconSpriteName));
                 SpriteProxy.SetSpriteProxy(icon, itemData.altasType);
                icon.spriteName = itemData.id.ToString();
                bg.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)itemData.quality);
                break;
            case OutputType.GENERAL:
              // GENERAL entries are read from the item table, just like ITEM.
              ItemData generalData = (ItemData)DATA.GetItemInFileById("item",int.Parse(iconSpriteName));
              SpriteProxy.SetSpriteProxy(icon, generalData.altasType);
              icon.spriteName = generalData.id.ToString();
              bg.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)generalData.quality);
                break;
        }
    }
    void ShowItem(int itemId)
    {
        ItemData itemData = (ItemData)DATA.GetItemInFileById("item", itemId);
        // The item record is loaded again, and its id is packaged as the award.
        AwardVo awardVo = Util.Instance.PackageItemAward(itemData.id);
        Messenger.Broadcast<AwardVo>(AwardEvent.ShowItemInfo.ToString(), awardVo);
    }
    void ShowSkill(int moduleId)
    {
        AwardVo awardVo = Util.Instance.PackageSkillAward(moduleId);
        Messenger.Broadcast<AwardVo>(AwardEvent.ShowItemInfo.ToString(), awardVo);

    }
    void ShowGeneral(int generalModuleId)
    {
        ItemData generalData = (ItemData)DATA.GetItemInFileById("item", generalModuleId);
        AwardVo awardVo = Util.Instance.PackageItemAward(generalData.id);
        Messenger.Broadcast<AwardVo>(AwardEvent.ShowItemInfo.ToString(), awardVo);
    }

    void ShowCard(int cardModuleId)
    {
        // The card award is packaged with a count of 1.
        AwardVo awardVo = Util.Instance.PackageCardAward(cardModuleId, 1, null);
        Messenger.Broadcast<AwardVo>(AwardEvent.ShowItemInfo.ToString(), awardVo);
    }
 }
