/// <summary>
/// Returns an attribute value looked up by its string type name.
/// </summary>
public interface IAttribute
{
    AttributeValueVo GetAttrValue(string type);
}
