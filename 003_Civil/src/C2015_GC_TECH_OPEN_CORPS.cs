/*
 * Serializes a reply under header 2015, 6712 that carries a short status, a long corpsTechId and
 * an array of listCorpsTech entries. Read and Write handle these fields in that fixed order. The
 * array is framed by a short count, and each element reads or writes its own bytes.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2015_GC_TECH_OPEN_CORPS : ProtocolBase 
{

	/// <summary>
	/// Equals 2015 * 10000 + 6712; Read skips the header without checking it against this key.
	/// </summary>
	public const int CmdKey = 20156712; 

    public C2015_GC_TECH_OPEN_CORPS(){}



    public short status { get; set; }

    public long corpsTechId { get; set; }

    public listCorpsTech[] corpsTechList { get; set; }



    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status = rnp.ReadShort();
        corpsTechId = rnp.ReadLong();
        // The count is read only after the status and id, and a count of 0 yields an empty array.
        short corpsTechList_Length = rnp.ReadShort();
        corpsTechList = new listCorpsTech[corpsTechList_Length];
        for(int i=0; i<corpsTechList_Length; i++)
        {
            corpsTechList[i] = new listCorpsTech();
            corpsTechList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2015);
        wnp.Write((short)6712);

        wnp.Write(status);
        wnp.Write(corpsTechId);
        // A null array is written as count 0. Any other array must have at most 32767 non-null
        // entries to fit the short count.
        int corpsTechList_Length = this.corpsTechList != null ? this.corpsTechList.Length : 0;
        wnp.Write((short)corpsTechList_Length);
        for(int i=0; i<corpsTechList_Length; i++)
        {
            this.corpsTechList[i].Write(wnp);
        }
    }
}
