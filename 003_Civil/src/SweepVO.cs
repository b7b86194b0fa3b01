using System.Collections.Generic;
using Civil.Data.Card;

/// <summary>
/// 扫荡vo: the rewards of one run of a sweep (index is the run's number): its currencies, and the
/// cards and items it gave.
/// </summary>
public class SweepVO
{
    public int index;
    public int exp;
    public int gold;
    public int diamond;
    public int strategosExp;
    public int meritoriousCoin;
    public List<CardVO> cards = new List<CardVO>();
    public List<ItemVo> list = new List<ItemVo>();
}
