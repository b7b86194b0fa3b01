using Civil.Data.Skill;

namespace Civil.Skill
{
    /// <summary>
    /// Skill target "client_pr": a circle of radius r the player places, on the camp.
    /// </summary>
    public class ClientPr
    {
        public int camp;
        public int r;

        public ClientPr(string[] items)
        {
            camp = Templet.FindInt(items, "camp");
            r = Templet.FindInt(items, "r");
        }
    }
}
