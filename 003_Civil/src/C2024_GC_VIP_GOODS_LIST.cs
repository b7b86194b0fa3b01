/*
 * Serializes a reply holding a short status and an array of listVipGoods entries under header
 * 2024, 8008. The array goes out as a short count and then each element's own Write output. Read
 * mirrors that order, creating each element before calling its Read.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2024_GC_VIP_GOODS_LIST : ProtocolBase 
{

	/// <summary>
	/// Equals 2024 * 10000 + 8008, the two header shorts combined into one number.
	/// </summary>
	public const int CmdKey = 20248008; 

    public C2024_GC_VIP_GOODS_LIST(){}



    public short status { get; set; }

    public listVipGoods[] vipGoodsList { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status = rnp.ReadShort();
        short vipGoodsList_Length = rnp.ReadShort();
        // A count of 0 produces an empty array rather than null.
        vipGoodsList = new listVipGoods[vipGoodsList_Length];
        for(int i=0; i<vipGoodsList_Length; i++)
        {
            vipGoodsList[i] = new listVipGoods();
            vipGoodsList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2024);
        wnp.Write((short)8008);

        wnp.Write(status);
        // A null list is sent as count 0. Otherwise the list must have at most 32767 entries, all
        // non-null, for the short count and element writes to succeed.
        int vipGoodsList_Length = this.vipGoodsList != null ? this.vipGoodsList.Length : 0;
        wnp.Write((short)vipGoodsList_Length);
        for(int i=0; i<vipGoodsList_Length; i++)
        {
            this.vipGoodsList[i].Write(wnp);
        }
    }
}
