namespace Civil.Skill
{
    /// <summary>
    /// Skill target "rt": the kind alone says where the skill lands.
    /// </summary>
    public class Rt
    {
        public Rt(string[] items)
        {
            // The kind carries no parameters.
        }
    }
}
