/*
 * Plain record of a reset entry: its index, reset count and crystal cost.
 */
using UnityEngine;
using Civil.Data.Skill;

public class CruciataPriceVO
{
    public int index;
    public int typeCount;//重置次数
    public int cost;//重置花费水晶
}
