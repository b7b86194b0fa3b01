using Civil.Data.Skill;

namespace Civil.Skill
{
    /// <summary>
    /// Skill target "atr": a troop of the camp and of one of the types, or with nmt set, the drop point.
    /// </summary>
    public class Atr
    {
        public int camp;
        public bool nmt;
        public int[] types;

        public Atr(string[] items)
        {
            camp = Templet.FindInt(items, "camp");
            nmt = Templet.FindInt(items, "nmt") != 0;
            types = Templet.FindInts(items, "types");
        }
    }
}
