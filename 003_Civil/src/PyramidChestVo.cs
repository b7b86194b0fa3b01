/// <summary>
/// Holds one "pyramid_chest" row: a chest id, an index, a level and an output id that refers to an
/// output table entry. ParseXml copies the fields, and read-only properties expose them.
/// </summary>
public class PyramidChestVo
{
    private int id;
    private int index;
    private int level;
    private int output_id;

    public int Id
    {
        get
        {
            return id;
        }
    }

    public int Index
    {
        get
        {
            return index;
        }
    }

    public int Level
    {
        get
        {
            return level;
        }
    }

    public int Output_id
    {
        get
        {
            return output_id;
        }
    }

    public void ParseXml(Pyramid_chestData data)
    {
        id = data.id;
        index = data.index;
        level = data.level;
        output_id = data.output_id;
    }

}
