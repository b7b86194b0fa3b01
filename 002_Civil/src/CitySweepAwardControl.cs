/*
 * Fills one reward cell of a shared item template: its icon, atlas, count label, quality frame and
 * tooltip target. Awake must run first, because it adds the template under this object and caches
 * the child widgets and the tooltip manager that every Show method uses. ShowItem looks the item
 * up in the item data and treats two item types specially. The other Show methods set a fixed icon
 * name with atlas 0 and point the tooltip at that same number. Each Show method also plays a tip
 * sound.
 */
using UnityEngine;
using Civil.CommonItem;

public class CitySweepAwardControl : MonoBehaviour
{
    private UISprite spriteQuality;
    private UISprite spriteIcon;
    private UISprite spriteFuwenIcon;
    private UISprite spriteBg;
    private UILabel lblNum;
    private GameObject commonItem;

    /// <summary>
    /// Added to the common item in Awake. Each Show method gives it the id the tooltip should
    /// describe.
    /// </summary>
    ItemToolTipsItemManager itemToolTipsItemManager;
    void Awake()
    {
        // Every widget below is found under this added template, so the template must keep these
        // child paths.
        commonItem = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(0f, 0f));
        spriteQuality = commonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
        spriteIcon = commonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
        spriteFuwenIcon = commonItem.transform.FindChild("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        lblNum = commonItem.transform.FindChild("Label_Num").GetComponent<UILabel>();
        spriteBg = commonItem.transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();
        // The count label is forced visible because every Show method writes a number into it.
        lblNum.gameObject.SetActive(true);

        itemToolTipsItemManager =  commonItem.gameObject.AddComponent<ItemToolTipsItemManager>();
    }

    public void ShowItem(int id, int num, int quality)
    {

        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        // Icon and atlas come from the item data first. The type 13 branch below replaces them.
        ItemVo vo = GlobalData.ItemDataMng.GetItemData(id);
        spriteIcon.spriteName = vo.icon.ToString();
        SpriteProxy.SetSpriteProxy(spriteIcon, vo.atlasType);
        // Type 7 passes the caller's quality to the tooltip. Type 13 and all other types pass the
        // fixed arguments 0 and 1.
        if (vo.type == 7)
        {
            itemToolTipsItemManager.SetItemModuleId(id, 7, (byte)quality);
        }
        else if (vo.type == 13)
        {
            ItemData itemData = (ItemData)DATA.GetItemInFileById("item", id);
            byte quality1 = (byte)itemData.quality;
            string name = itemData.name;
            name = Util.Instance.GetColorByQuality(name, quality1);
            Law_stone_attrData stoneVo = GlobalData.StoneDataMng.GetData(id);
            string runetype = string.Empty;
            //颜色底框
            SpriteProxy.SetSpriteProxy(spriteIcon, itemData.altasType);
            // For type 13, the icon becomes a background chosen from the caller's quality and the
            // stone's rune type. The rune type string this call returns is then used with the
            // first '_'-separated attribute to pick the overlay sprite; for example, attributes
            // "a_b" give "a".
            spriteIcon.spriteName = StoneMatrixBagItem.BgSprite(quality, stoneVo.runeType,out runetype);
            //符文标示
            string[] attris = stoneVo.attributes.Split('_');
            string att1Str = attris[0];
            SpriteProxy.SetSpriteProxy(spriteFuwenIcon, itemData.altasType);
            spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(runetype, att1Str);
            spriteFuwenIcon.gameObject.SetActive(true);
            itemToolTipsItemManager.SetItemModuleId(id, 0, 1);
        }
        else
        {
            itemToolTipsItemManager.SetItemModuleId(id, 0, 1);
        }
        lblNum.text = num.ToString();
        // The frame uses the item data's quality, not the quality argument, together with the item
        // type.
        spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)vo.quality, vo.type);

    }

    /// <summary>
    /// The fixed-icon methods below differ only in the number used for both the sprite name and the
    /// tooltip id. They leave the quality frame as it was.
    /// </summary>
    public void ShowCardSoul(int num)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        spriteIcon.spriteName = "900104";
        SpriteProxy.SetSpriteProxy(spriteIcon, 0);
        lblNum.text = num.ToString();
        itemToolTipsItemManager.SetItemModuleId(900104, 0, 1);

    }
    public void ShowExp(int num)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        spriteIcon.spriteName = "900106";
        SpriteProxy.SetSpriteProxy(spriteIcon, 0);
        lblNum.text = num.ToString();
        itemToolTipsItemManager.SetItemModuleId(900106, 0, 1);
    }

    public void ShowGold(int num)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        spriteIcon.spriteName = "900102";
        SpriteProxy.SetSpriteProxy(spriteIcon, 0);
        lblNum.text = num.ToString();
        itemToolTipsItemManager.SetItemModuleId(900102, 0, 1);
    }

    public void ShowDiamond(int num)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        spriteIcon.spriteName = "900101";
        SpriteProxy.SetSpriteProxy(spriteIcon, 0);
        lblNum.text = num.ToString();
        itemToolTipsItemManager.SetItemModuleId(900101, 0, 1);
    }

    public void ShowStrategosExp(int exp)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        spriteIcon.spriteName = "900108";
        SpriteProxy.SetSpriteProxy(spriteIcon, 0);
        lblNum.text = exp.ToString();
        itemToolTipsItemManager.SetItemModuleId(900108, 0, 1);
    }

    public void ShowGangCoin(int gangCoin)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        spriteIcon.spriteName = "900107";
        SpriteProxy.SetSpriteProxy(spriteIcon, 0);
        lblNum.text = gangCoin.ToString();
        itemToolTipsItemManager.SetItemModuleId(900107, 0, 1);
    }

    public void ShowDebris(int num)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        spriteIcon.spriteName = "900103";
        SpriteProxy.SetSpriteProxy(spriteIcon, 0);
        lblNum.text = num.ToString();
        itemToolTipsItemManager.SetItemModuleId(900103, 0, 1);
    }

    public void ShowRation(int num)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        spriteIcon.spriteName = "900105";
        SpriteProxy.SetSpriteProxy(spriteIcon, 0);
        lblNum.text = num.ToString();
        itemToolTipsItemManager.SetItemModuleId(900105, 0, 1);
    }

}
