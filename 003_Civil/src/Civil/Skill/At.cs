using Civil.Data.Skill;

namespace Civil.Skill
{
    /// <summary>
    /// Skill target "at": a troop of the camp and type, of none of the excluded types.
    /// </summary>
    public class At
    {
        public int camp;
        public int type;
        public int[] notypes;

        public At(string[] items)
        {
            camp = Templet.FindInt(items, "camp");
            type = Templet.FindInt(items, "type");
            notypes = Templet.FindInts(items, "notypes");
        }
    }
}
