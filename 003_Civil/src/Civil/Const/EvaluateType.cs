/*
 * Evaluation kinds numbered GOOD 0, BAD 1 and NORMAL 2, which is not their rank order.
 */
namespace Civil.Const
{
    public enum EvaluateType
    {
        EVALUATE_GOOD,
        EVALUATE_BAD,
        EVALUATE_NORMAL,
    }
}
