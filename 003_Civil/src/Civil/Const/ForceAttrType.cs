/*
 * Force attribute codes that start at 1, so no member has the value 0.
 */
namespace Civil.Const
{
    public enum ForceAttrType
    {
        RECOVER_FOOD = 1,       //每秒军粮回复数量
        REDUCE_EXPEND_FOOD = 2, //每秒军粮减少百分比
    }
} 
