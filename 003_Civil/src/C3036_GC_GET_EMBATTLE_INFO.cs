/*
 * Message with header 3036/1058, then status, sword and strategosId, followed by two listCardId
 * arrays: cardIdList, then holdCards. Each array has its own short count, and each element reads
 * and writes its own fields. Both sides must therefore handle the two lists in the same order.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_GET_EMBATTLE_INFO : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1058 = 30361058.
	/// </summary>
	public const int CmdKey = 30361058;
	public C3036_GC_GET_EMBATTLE_INFO()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int sword
	{
		get;
		set;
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

	public listCardId[] holdCards
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();		sword = rnp.ReadInt();		strategosId = rnp.ReadInt();		int count5169 = rnp.ReadShort();
		cardIdList = new listCardId[count5169];
		for (int i = 0; i < count5169; i++)
		{
			cardIdList[i] = new listCardId();
			cardIdList[i].Read( rnp );
		}		int count5170 = rnp.ReadShort();
		holdCards = new listCardId[count5170];
		for (int i = 0; i < count5170; i++)
		{
			holdCards[i] = new listCardId();
			holdCards[i].Read( rnp );
		}
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1058);
		wnp.Write(status);		wnp.Write(sword);		wnp.Write(strategosId);		int count5171 = cardIdList == null ? 0 : cardIdList.Length;
		wnp.Write((short)count5171);
		for (int i = 0; i < count5171; i++)
		{
			cardIdList[i].Write( wnp );
		}		int count5172 = holdCards == null ? 0 : holdCards.Length;
		wnp.Write((short)count5172);
		for (int i = 0; i < count5172; i++)
		{
			holdCards[i].Write( wnp );
		}	}
}
