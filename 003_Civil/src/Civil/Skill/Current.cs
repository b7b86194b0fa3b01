namespace Civil.Skill
{
    /// <summary>
    /// Skill target "current": the kind alone says where the skill lands.
    /// </summary>
    public class Current
    {
        public Current(string[] items)
        {
            // The kind carries no parameters.
        }
    }
}
