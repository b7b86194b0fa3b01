namespace Civil.Const
{
    /// <summary>
    /// Battle constants: OutputSource is where a reward came from (the output total's Source);
    /// OTHER (0) is none a result window shows.
    /// </summary>
    public static class Battle
    {
        public enum OutputSource
        {
            OTHER = 0,
        }
    }
}
