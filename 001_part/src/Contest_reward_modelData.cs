/*
 * Holds a contest reward record whose rank range, output, mail and contest type are ints, plus a
 * depiction key that the depiction property turns into text through LSTransfer.Get on first use.
 */
using System;

[Serializable]
public class Contest_reward_modelData : DataBase
{
	public int championRewardLimitGold;
	public int minRank;
	public int outputId;
	public string __depiction;
	private string _depiction;
	public int contestType;
	public int emailId;
	public int id;
	public int maxRank;

	/// <summary>
	/// Caches the looked-up text; a null result is looked up again on the next access.
	/// </summary>
	public string depiction
	{
		get
		{
			if (_depiction == null)
			{
				_depiction = LSTransfer.Get(__depiction);
			}

			return _depiction;
		}

		set
		{
			_depiction = value;
		}
	}
	
	public override void Read(ReadData rd)
	{
		championRewardLimitGold = rd.ReadInt();
		minRank = rd.ReadInt();
		outputId = rd.ReadInt();
		__depiction = rd.ReadString();
		contestType = rd.ReadInt();
		emailId = rd.ReadInt();
		id = rd.ReadInt();
		maxRank = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(championRewardLimitGold);
		wd.Write(minRank);
		wd.Write(outputId);
		wd.Write(__depiction);
		wd.Write(contestType);
		wd.Write(emailId);
		wd.Write(id);
		wd.Write(maxRank);
	}
}
