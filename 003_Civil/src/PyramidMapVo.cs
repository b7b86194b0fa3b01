/// <summary>
/// Holds one "pyramid" table row: an id, a level, rations, battles, a next_dun link and an output
/// id. ParseXml copies the fields from a PyramidData row, and read-only properties expose them.
/// PyramidDataManager keys these objects by Id.
/// </summary>
public class PyramidMapVo
{
    private int id;
    private int level;
    private int rations;
    private int battles;
    private int next_dun;
    private int output_id;

    public int Id
    {
        get
        {
            return id;
        }
    }

    public int Level
    {
        get
        {
            return level;
        }
    }

    public int Rations
    {
        get
        {
            return rations;
        }
    }

    public int Battles
    {
        get
        {
            return battles;
        }
    }

    public int Next_dun
    {
        get
        {
            return next_dun;
        }
    }

    public int Output_id
    {
        get
        {
            return output_id;
        }
    }

    public void ParseXml(PyramidData data)
    {
        id = data.id;
        level = data.level;
        rations = data.rations;
        battles = data.battles;
        next_dun = data.next_dun;
        output_id = data.output_id;
    }

}
