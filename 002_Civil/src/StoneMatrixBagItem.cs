/*
 * Shows one law stone in the stone matrix bag, and supplies static helpers that turn stone table
 * data into sprite names and bonus text. SetData fills the row from a StoneMatrixItemVo and looks
 * up the stone's Law_stone_attrData by model id. By runeType 0, 1 or 2 it then records the type,
 * places the symbol sprite, and fills the icon, name and value text. Background names combine the
 * level's colour name with the type's shape name, and symbol names join a colour prefix with the
 * attribute key. A click broadcasts the stone's type, model id and count as a
 * StoneMatrixClickEvent.
 */
using UnityEngine;

public class StoneMatrixBagItem : BaseItem {


    protected UISprite spriteIcon;
    protected UISprite spriteIconFuHao;
    protected UILabel lblMingCheng;
    protected UILabel lblShuLiang;
    protected UILabel lblMiaoShu;
    private UILabel lblValue;
    private int itemid;
    private int itemModelId;
    private int type;
    private int curNum;
    private int quality;
    /// <summary>
    /// Guards Init so widget lookup and click wiring happen only once, however often data is set.
    /// </summary>
    private bool init;

    protected void Init()
    {
        if (init == true)
            return;

        init = true;

        spriteIcon = transform.Find("Sprite_icon").GetComponent<UISprite>();
        spriteIconFuHao = transform.Find("Sprite_icon/Sprite_iconfuhao").GetComponent<UISprite>();
        lblMingCheng = transform.Find("Label_mingcheng ").GetComponent<UILabel>();
        lblShuLiang = transform.Find("Label_shuliang").GetComponent<UILabel>();
        lblMiaoShu = transform.Find("Label_miaoshu").GetComponent<UILabel>();
        lblValue = transform.Find("Label_value").GetComponent<UILabel>();

        UIEventListener.Get(this.gameObject).onClick = ClickHandler;
    }

    private void ClickHandler(GameObject obj)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        StoneMatrixClickEvent clickEvent = new StoneMatrixClickEvent();
        clickEvent.type = this.type;
        clickEvent.modelid = this.itemModelId;
        clickEvent.curNum = this.curNum;
        object vo = clickEvent;
        // Listeners receive the event boxed as object under this message name.
        Messenger.Broadcast<object>("StoneMatrixModule_ClickLeftItem", vo);
    }

    public override void SetData(object data)
    {
        base.SetData(data);
        OnSetItemData(data);
    }

    private void OnSetItemData(object obj)
    {
        Init();

        StoneMatrixItemVo vo = obj as StoneMatrixItemVo;
        // Data that is not a StoneMatrixItemVo leaves the row unchanged.
        if (null == vo)
            return;

        this.curNum = vo.number;
        // The count shows as x3 for three and is blank for one or fewer.
        lblShuLiang.text = vo.number > 1 ? "x" + vo.number : string.Empty;

        Law_stone_attrData data = GlobalData.StoneDataMng.GetData(vo.modelid);
        this.itemModelId = vo.modelid;
        lblMingCheng.text = vo.name;
        quality = vo.quality;

        // Exactly one of these matches runeType 0, 1 or 2; any other runeType leaves type and
        // sprites as earlier data set them.
        SetIfJinghua(data);
        SetIfFuwen(data);
        SetIfYinji(data);
        return;		
    }

    private void SetIfJinghua(Law_stone_attrData attriData)
    {
        if (attriData.runeType != 0)
            return;
        type =0;
        // Type 0 symbols are shifted 4 units down, while types 1 and 2 sit at the origin.
        spriteIconFuHao.transform.localPosition = new Vector3(0, -4);

        SetSpriteData(attriData);
    }

    private void SetIfFuwen(Law_stone_attrData attriData)
    {
        if (attriData.runeType != 1)
            return;
        type =1;
        spriteIconFuHao.transform.localPosition = new Vector3(0, 0);
        SetSpriteData(attriData);
    }

    private void SetIfYinji(Law_stone_attrData attriData)
    {
        if (attriData.runeType != 2)
            return;
        type =2;
        spriteIconFuHao.transform.localPosition = new Vector3(0, 0);
        SetSpriteData(attriData);
    }

    private void SetSpriteData(Law_stone_attrData attriData)
    {
        string fuhaokaitou = string.Empty;
        string bgsprite = BgSprite(attriData.level, attriData.runeType, out fuhaokaitou);
        spriteIcon.spriteName = bgsprite;

        // attributes must hold at least three underscore-separated parts: attribute key, value and
        // percent flag. Fewer parts throw IndexOutOfRangeException. For example, hp_120_base
        // splits into hp, 120 and base.
        string[] strs = attriData.attributes.Split(new char[] {  '_' });
        string attri = strs[0];
        string attr_value = strs[1];
        string percentFlag = strs[2];

        string fuHaoSprite = RemarkSprite(fuhaokaitou, attri);
        spriteIconFuHao.spriteName = fuHaoSprite;

        string desc = GetDesc(attri, percentFlag, attr_value);
        lblMiaoShu.text = attriData.name;
        lblValue.text = desc;
    }
    
    /// <summary>
    /// Appends the attribute's symbol name to the prefix from BgSprite, so prefix icon_lanse- with
    /// atk gives icon_lanse-gongji. cthm and drpt share baoji, and any other key gives an empty
    /// string rather than the bare prefix.
    /// </summary>
    public static string RemarkSprite(string fuhaokaitou, string attri)
    {
        string fuHaoSprite = string.Empty;
        if (attri == "hp")
        {
            fuHaoSprite = fuhaokaitou + "shengming";
        }
        else if (attri == "atk")
        {
            fuHaoSprite = fuhaokaitou + "gongji";

        }
        else if (attri == "as")
        {
            fuHaoSprite = fuhaokaitou + "gongjisudu";
        }
        else if (attri == "ms")
        {
            fuHaoSprite = fuhaokaitou + "yidong";
        }
        else if (attri == "crit")
        {
            fuHaoSprite = fuhaokaitou + "baojilv";
        }
        else if (attri == "cthm")
        {
            fuHaoSprite = fuhaokaitou + "baoji";
        }
        else if (attri == "drpt")
        {
            fuHaoSprite = fuhaokaitou + "baoji";
        }


        return fuHaoSprite;
    }


    public static void GetMatrixStoneSprite(int modelId, out string stonebg, out string stoneicon)
    {
        stonebg = string.Empty;
        stoneicon = string.Empty;
        // An unknown model id logs an error and leaves both outputs empty.
        if (!GlobalData.StoneDataMng.attrDic.ContainsKey(modelId))
        {
            Debug.LogError("law_stone_attr table doesn't contains " + modelId);
            return;
        }

        Law_stone_attrData attridata = GlobalData.StoneDataMng.attrDic[modelId];
        GetMatrixStoneSprite(attridata, out stonebg, out stoneicon);
    }

    public static void GetMatrixStoneSprite(Law_stone_attrData attridata, out string stonebg, out string stoneicon)
    {
        string fuhaokaitou = string.Empty;
        // Derives the same background and symbol names as SetSpriteData without touching any
        // widgets.
        stonebg = BgSprite(attridata.level, attridata.runeType, out fuhaokaitou);

        string[] strs = attridata.attributes.Split(new char[] { '_' });
        string attri = strs[0];
        string attr_value = strs[1];
        string percentFlag = strs[2];

        stoneicon = RemarkSprite(fuhaokaitou, attri);
    }

    private static string GetTypeShape(int type)
    {
        string typeshape = string.Empty;
        // Shapes exist only for types 0 to 2; any other type gives an empty string.
        if (type == 0)
        {
            typeshape = "sanjiaoxing";
        }
        else if (type == 1)
        {
            typeshape = "lingxing";
        }
        else if (type == 2)
        {
            typeshape = "xingxing";
        }
        return typeshape;
    }

    private static string GetLevelColor(int level)
    {
        string color = string.Empty;

        // Colours exist for levels 1 to 10; any other level gives an empty string, which still
        // yields names such as icon_sanjiaoxing- with nothing after the dash.
        if (level == 1)
        {
            color = "baise";
        }
        else if (level == 2)
        {
            color = "lvse";
        }
        else if (level == 3)
        {
            color = "lanse";
        }
        else if (level == 4)
        {
            color = "zise";
        }
        else if (level == 5)
        {
            color = "chengse";
        }
        else if (level == 6)
        {
            color = "hongse";
        }
        else if (level == 7)
        {
            color = "jinse";
        }
        else if (level == 8)
        {
            color = "heise";
        }
        else if (level == 9)
        {
            color = "fense";
        }
        else if (level == 10)
        {
            color = "shenhongse";
        }
        return color;
    }

    public static string BgSprite(int level, int type, out string fuhaokaitou)
    {
        fuhaokaitou = string.Empty;
        string color = GetLevelColor(level);
        string typeshape = GetTypeShape(type);
        // Example: level 3 and type 1 give background icon_lingxing-lanse and symbol prefix
        // icon_lanse-; the prefix is returned through fuhaokaitou for RemarkSprite.
        fuhaokaitou = "icon_" + color + "-";
        string bgsprite = "icon_" + typeshape + "-" + color;
        return bgsprite;
    }

    public static bool IsPercent(string percent, string attribute)
    {
        // crit and drpt are always percentages, whatever the flag says.
        if(!string.IsNullOrEmpty(attribute))
        {
            if (attribute == "crit")
            {
                return true;
            }
            else if (attribute == "drpt")
            {
                return true;
            }
        }
        // For all other attributes the flag decides, ignoring case: basept, addpt and pt are
        // percentages, while base, add and anything else are not. percent must not be null here,
        // or ToLower throws.
        string p = percent.ToLower();
        if (p == "base")
        {
            return false;
        }
        else if (p == "basept")
        {
            return true;
        }
        else if (p == "add")
        {
            return false;
        }
        else if (p == "addpt")
        {
            return true;
        }
        else if (p == "pt")
        {
            return true;
        }
        return false;
    }

    public static string GetDesc(string attri, string attr_value, string ispercent, string name)
    {
        // Prefixes the given name to the bonus text.
        return name + GetDesc(attri, attr_value, ispercent);
    }

    public static string GetDesc(string attri, string attr_value, string ispercent)
    {
        bool percent = IsPercent(ispercent, attri);
        string desc = string.Empty;
        if (percent)
        {
            // InvariantCulture makes the decimal point a dot regardless of device locale. A
            // percent value is scaled by 100 and rounded to two places, so 0.125 gives +12.5%.
            float val = float.Parse(attr_value, System.Globalization.CultureInfo.InvariantCulture);
            val = val * 100;
            val = (float)System.Math.Round(val, 2);
            desc = "+" + val.ToString() + "%";
        }
        else
        {
            // float.Parse throws on text that is not a number.
            float val = float.Parse(attr_value, System.Globalization.CultureInfo.InvariantCulture);
            // Flat values are only rounded, so 120 gives +120.
            val = (float)System.Math.Round(val, 2);
            desc = "+" + val.ToString();
        }
        return desc;
    }

}
