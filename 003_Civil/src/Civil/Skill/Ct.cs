namespace Civil.Skill
{
    /// <summary>
    /// Skill target "ct": the kind alone says where the skill lands.
    /// </summary>
    public class Ct
    {
        public Ct(string[] items)
        {
            // The kind carries no parameters.
        }
    }
}
