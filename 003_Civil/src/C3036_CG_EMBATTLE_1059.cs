/*
 * Message with header 3036/1059 and a strategosId, then a short count and that many listCardId
 * records. Each record reads and writes its own data on the same stream.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_EMBATTLE_1059 : ProtocolBase
{
	public C3036_CG_EMBATTLE_1059()
	{

	}

	public int strategosId
	{
		get;
		set;
	}

	public listCardId[] cardIdList
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// A zero count yields an empty array rather than null.
		strategosId = rnp.ReadInt();		int count6787 = rnp.ReadShort();
		cardIdList = new listCardId[count6787];
		for (int i = 0; i < count6787; i++)
		{
			cardIdList[i] = new listCardId();
			cardIdList[i].Read( rnp );
		}	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1059);
		// A null cardIdList is written as count 0, and the length is cast to short.
		wnp.Write(strategosId);		int count6788 = cardIdList == null ? 0 : cardIdList.Length;
		wnp.Write((short)count6788);
		for (int i = 0; i < count6788; i++)
		{
			cardIdList[i].Write( wnp );
		}	}
}
