/// <summary>
/// Price currency: Gold is 0 and Diamond is 1, unlike ConsumeType, where Gold is 2.
/// </summary>
public enum CostType
{
        Gold=0,
	Diamond=1,
}
