/*
 * Base type whose Read and Write do nothing; the record types here override both.
 */
using System;

[Serializable]
public class DataBase
{
	public virtual void Read(ReadData rd)
	{
	}

	public virtual void Write(WriteData wd)
	{
	}
}
