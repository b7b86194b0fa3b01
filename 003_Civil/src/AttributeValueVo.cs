/// <summary>
/// Holds one attribute's five stat parts (base, base percent, flat addition, addition percent,
/// overall percent) and a separate server total, and combines the parts with a fixed formula. The
/// string keys "base", "basePt", "add", "addPt" and "pt" reach the five parts through the indexer.
/// An unknown key is ignored on write and reads as 0. AddAttrValue and AddAttrValueVo add onto the
/// parts and GetTotalValue computes the local total. The additions and Clear never touch
/// ServerAttrValue.
/// </summary>
[CustomLuaClass]
public class AttributeValueVo
{
    //属性值
    public float Base;
    //属性百分比
    public float BasePt;
    //属性附加值
    public float Add;
    //属性附加百分比
    public float AddPt;
    //属性总百分比
    public float Pt;
    //服务端返回的属性累加总值
    public float ServerAttrValue;

    public AttributeValueVo()
    {
    }

    public AttributeValueVo(string key, float value)
    {
        // This goes through the indexer, so with an unrecognized key every field stays at zero.
        this[key] = value;
    }

    public float this[string key]
    {
        set
        {
            switch (key)
            {
                case "base":
                    Base = value;
                    break;
                case "basePt":
                    BasePt = value;
                    break;
                case "add":
                    Add = value;
                    break;
                case "addPt":
                    AddPt = value;
                    break;
                case "pt":
                    Pt = value;
                    break;
            }
        }
        get
        {
            float returnValue = 0F;
            switch (key)
            {
                case "base":
                    returnValue = Base;
                    break;
                case "basePt":
                    returnValue = BasePt;
                    break;
                case "add":
                    returnValue = Add;
                    break;
                case "addPt":
                    returnValue = AddPt;
                    break;
                case "pt":
                    returnValue = Pt;
                    break;
            }
            return returnValue;
        }
    }

	/// <summary>
    /// 加法运算
	/// @param key
	/// @param value
	/// </summary>
	public void AddAttrValue(string key, float value) {
		// This reads and then writes through the indexer. For an unknown key the getter gives 0
		// and the setter drops the sum, so nothing changes.
		this[key] += value;
	}

    /// <summary>
    /// 加法运算
    /// @param value
    /// </summary>
    public void AddAttrValueVo(AttributeValueVo value)
    {
		if (value == null) {
			return;
		}
        Base += value.Base;
        BasePt += value.BasePt;
        Add += value.Add;
        AddPt += value.AddPt;
        Pt += value.Pt;
    }

    /// <summary>
    /// 设置服务器返回总属性的值
    /// </summary>
    /// <param name="attributeValueVo"></param>
    /// <param name="value"></param>
	public void SetTotalValue(AttributeValueVo attributeValueVo, float value) {
		// The value is written to the object passed in, not to this instance. A null target is
		// ignored.
		if (attributeValueVo == null) {
			return;
		}
		attributeValueVo.ServerAttrValue = value;
	}


    /// <summary>
    /// 获取服务器返回来的总属性属性
    /// </summary>
    /// <param name="value"></param>
	public float GetTotalAttrValue(AttributeValueVo value) {
		// This reads from the argument, not from this instance, and gives 0 for null.
		if (value == null) {
			return 0F;
		}
		return value.ServerAttrValue;
	}

    public float TotalAttrValue
    {
        get { return ServerAttrValue; }
    }

    /// <summary>
    /// 计算总值
    /// </summary>
    /// <returns></returns>
	public float GetTotalValue() {
        // The percent fields act as fractions. For example, Base 100, BasePt 0.2, Add 50, AddPt
        // 0.1 and Pt 0.5 give (120 + 55) * 1.5 = 262.5.
        return (Base * (1 + BasePt) + Add * (1 + AddPt)) * (1 + Pt);
	}

    /// <summary>
    /// 清除数据
    /// </summary>
    public void Clear()
    {
        // Only the five parts are reset. ServerAttrValue keeps its value.
        Base = 0F;
        BasePt = 0F;
        Add = 0F;
        AddPt = 0F;
        Pt = 0F;
    }
}
