namespace Civil.Data.House
{
    public enum HouseGroudState
    {
        /// <summary>
        /// UnOpen is 0 and the default; Planted is 2.
        /// </summary>
        UnOpen = 0,
        Open = 1,
        Planted = 2,
        // Values the callers use that the type lacked
        None = 3,
    }
}
