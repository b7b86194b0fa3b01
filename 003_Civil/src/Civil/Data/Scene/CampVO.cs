/*
 * Holds only a camp id.
 */
namespace Civil.Data.Scene
{
		public class CampVO
		{
				public int CampId;
		}
}
