/// <summary>
/// Carries one battle record. Read and Write handle the same ten fields in the same order, so
/// changing one order without the other misaligns the stream. lose and win are resolved from __lose
/// and __win through LSTransfer.Get on first access.
/// </summary>
[System.Serializable]
public class BattleData : DataBase {
	public int battle_background_audio;
	public string __lose;
	private string _lose;
	public string r;
	public string __win;
	private string _win;
	public int t;
	public int type;
	public int enemies;
	public string xy0;
	public string xy1;
	public int id;

	public string lose {
		get {
			if (_lose == null) 
			{
				_lose = LSTransfer.Get(__lose);
			}
			return _lose;
		}
		// Setting lose changes only the resolved text, and Write still emits __lose.
		set {
			_lose = value;
		}
	}
	public string win {
		get {
			if (_win == null) 
			{
				_win = LSTransfer.Get(__win);
			}
			return _win;
		}
		set {
			_win = value;
		}
	}
	public override void Read(ReadData rd)
	{
		battle_background_audio = rd.ReadInt();
		__lose = rd.ReadString();
		r = rd.ReadString();
		__win = rd.ReadString();
		t = rd.ReadInt();
		type = rd.ReadInt();
		enemies = rd.ReadInt();
		xy0 = rd.ReadString();
		xy1 = rd.ReadString();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(battle_background_audio);
		wd.Write(__lose);
		wd.Write(r);
		wd.Write(__win);
		wd.Write(t);
		wd.Write(type);
		wd.Write(enemies);
		wd.Write(xy0);
		wd.Write(xy1);
		wd.Write(id);
	}


}
