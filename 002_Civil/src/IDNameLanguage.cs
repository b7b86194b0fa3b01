/// <summary>
/// Ids of the kinds of goods a mail's attachment can be.
/// </summary>
public class IDNameLanguage
{
	public enum ID_COST
	{
		ID_COST_MATRIXSTONE = 13,   //阵符 (item type 13)
	}
}
