/// <summary>
/// Holds one table row of two integers, the scope and prize_list strings, a text key and a type.
/// Read and Write handle id, output_id, scope, __info, type and prize_list in the same order. info
/// resolves __info through LSTransfer.Get on first access and caches it.
/// </summary>
[System.Serializable]
public class Ranklist_prizeData : DataBase
{
    public int id;
    public int output_id;
    public string scope;
    public string __info;
    private string _info;
    public int type;
    public string prize_list;
    public string info
        {
            get
            {
                if (_info == null)
                {
                    _info = LSTransfer.Get(__info);
                }
                return _info;
            }
            set
            {
                _info = value;
            }
        }

    public override void Read(ReadData rd)
    {
        this.id = rd.ReadInt();
        this.output_id = rd.ReadInt();
        this.scope = rd.ReadString();
        this.__info = rd.ReadString();
        this.type = rd.ReadInt();
        this.prize_list = rd.ReadString();
    }
    public override void Write(WriteData wd)
    {
        wd.Write(this.id);
        wd.Write(this.output_id);
        wd.Write(this.scope);
        wd.Write(this.__info);
        wd.Write(this.type);
        wd.Write(this.prize_list);
    }
}
