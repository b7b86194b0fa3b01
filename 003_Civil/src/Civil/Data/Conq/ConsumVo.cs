/*
 * Declares ConsumVO, a class with only an empty parameterless constructor.
 */
namespace Civil.Data.Conq
{
    public class ConsumVO
    {
        public ConsumVO()
        {
            
        }
    }
}
