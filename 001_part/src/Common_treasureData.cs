/*
 * Maps one record of two ints and three strings. Two of the strings are lookup keys that their
 * properties resolve through LSTransfer on first get; treasure_warn is kept exactly as read.
 */
using System;

/// <summary>
/// 宝箱模型
/// </summary>
[Serializable]
public class Common_treasureData : DataBase
{
	public int id;
	public int output_id;
	public string __treasure_openTips;
	private string _treasure_openTips;
	public string __treasure_name;
	private string _treasure_name;
	public string treasure_warn;
    public string treasure_openTips
    {
        set
        {
            _treasure_openTips = value;
        }
        get
        {
            // Runs LSTransfer.Get only while the cache is null, so LSTransfer.lsGet must be set
            // before the first get or Invoke throws NullReferenceException.
            if (_treasure_openTips == null)
            {
                _treasure_openTips = LSTransfer.Get(__treasure_openTips);
            }

            return _treasure_openTips;
        }
    }
    public string treasure_name
    {
        set
        {
            _treasure_name = value;
        }
        get
        {
            if (_treasure_name == null)
            {
                _treasure_name = LSTransfer.Get(__treasure_name);
            }

            return _treasure_name;
        }
    }

	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		output_id = rd.ReadInt();
		__treasure_openTips = rd.ReadString();
		__treasure_name = rd.ReadString();
		treasure_warn = rd.ReadString();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(output_id);
		// Keys are written, so text assigned through the setters is not saved.
		wd.Write(__treasure_openTips);
		wd.Write(__treasure_name);
		wd.Write(treasure_warn);
	}
}
