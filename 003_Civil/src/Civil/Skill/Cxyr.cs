using Civil.Data.Skill;

namespace Civil.Skill
{
    /// <summary>
    /// Skill target "cxyr": a circle of radius r at the drop point, on the camp.
    /// </summary>
    public class Cxyr
    {
        public int camp;
        public int r;

        public Cxyr(string[] items)
        {
            camp = Templet.FindInt(items, "camp");
            r = Templet.FindInt(items, "r");
        }
    }
}
