/*
 * Groups a suit id with its equipment item rows and suit rows.
 */
using System.Collections.Generic;

public class StrategosSuit
{
    public int id
    {
        get;
        set;
    }

    public List<Item_equipData> ListItems = new List<Item_equipData>();
    public List<Strategos_suitData> ListSuit = new List<Strategos_suitData>();
}
