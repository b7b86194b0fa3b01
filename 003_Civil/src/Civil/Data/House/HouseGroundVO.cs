/*
 * State of one plot: its index, open status, unlock requirements and current plant.
 */
namespace Civil.Data.House
{
    public class HouseGroundVO
    {
        public int location;
        public HouseGroudState state;
        
        public int OpenLevel;
        public int OpenGoldNum;
        public HousePlantVO plantVO;
    }
}
