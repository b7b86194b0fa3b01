namespace Civil.Skill
{
    /// <summary>
    /// Skill target "ctr": the kind alone says where the skill lands.
    /// </summary>
    public class Ctr
    {
        public Ctr(string[] items)
        {
            // The kind carries no parameters.
        }
    }
}
