namespace Civil.Skill
{
    /// <summary>
    /// Skill target "self": the kind alone says where the skill lands.
    /// </summary>
    public class Self
    {
        public Self(string[] items)
        {
            // The kind carries no parameters.
        }
    }
}
