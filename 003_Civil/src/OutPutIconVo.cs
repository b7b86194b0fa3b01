/// <summary>
/// Pv述职界面返回道具及武器Vo
/// </summary>
public class OutPutIconVo
{
    public OutPutIconVo()
    {

    }
    public int id;
    public string name;
    public string iconName;
    //品质颜色
    public string qualityColor;
    //产出类型
    public OutputType outputType;
    /// <summary>
    /// Raw quality number, kept beside the qualityColor text.
    /// </summary>
    public byte quality;
}
