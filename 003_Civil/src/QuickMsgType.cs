/// <summary>
/// Quick-message context: InBattle is 0 and the default, and InWorldChanel is 1.
/// </summary>
public enum QuickMsgType
{
     InBattle    =   0     ,
     InWorldChanel,
}
