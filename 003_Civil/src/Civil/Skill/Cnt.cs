namespace Civil.Skill
{
    /// <summary>
    /// Skill target "cnt": the kind alone says where the skill lands.
    /// </summary>
    public class Cnt
    {
        public Cnt(string[] items)
        {
            // The kind carries no parameters.
        }
    }
}
