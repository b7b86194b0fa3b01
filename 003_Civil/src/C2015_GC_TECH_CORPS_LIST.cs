/*
 * Serializes a reply made of a short status and an array of listCorpsTech entries, framed by the
 * header 2015, 6710. Write sends the array as a short count followed by each element's own Write
 * output. Read rebuilds it in the same order, handing each element's bytes to a fresh
 * listCorpsTech.Read.
 */
using UnityEngine;
using System.Reflection;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2015_GC_TECH_CORPS_LIST : ProtocolBase 
{

	/// <summary>
	/// Equals 2015 * 10000 + 6710, the two header shorts joined into one number; Read does not
	/// compare the skipped header against it.
	/// </summary>
	public const int CmdKey = 20156710; 

    public C2015_GC_TECH_CORPS_LIST(){}



    public short status { get; set; }

    public listCorpsTech[] corpsTechList { get; set; }



    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status = rnp.ReadShort();
        short corpsTechList_Length = rnp.ReadShort();
        // A count of 0 gives an empty array, never null.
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
        wnp.Write((short)6710);

        wnp.Write(status);
        // A null array is sent as count 0, so it comes back from Read as an empty array.
        int corpsTechList_Length = this.corpsTechList != null ? this.corpsTechList.Length : 0;
        // The count travels as a short, so the array must hold at most 32767 entries, and every
        // slot must be non-null because each one's Write is called.
        wnp.Write((short)corpsTechList_Length);
        for(int i=0; i<corpsTechList_Length; i++)
        {
            this.corpsTechList[i].Write(wnp);
        }
    }
}
