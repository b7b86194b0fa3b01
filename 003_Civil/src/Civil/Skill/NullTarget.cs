namespace Civil.Skill
{
    /// <summary>
    /// Skill target "nulltarget": the kind alone says where the skill lands.
    /// </summary>
    public class NullTarget
    {
        public NullTarget(string[] items)
        {
            // The kind carries no parameters.
        }
    }
}
