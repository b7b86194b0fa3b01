/*
 * Serializes a reply under header 2063, 1002. It carries a short status, three single-byte fields
 * (buy, refreshTime, resident) with an int leftRefreshCount between the second and third, and then
 * an array of listShop entries. Read and Write handle the fields in exactly this order, and the
 * array is framed by a short count.
 */
using System.Reflection;
using UnityEngine;
using Net.Package;


[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2063_GC_VIP_SHOP_INFO : ProtocolBase 
{

	/// <summary>
	/// Equals 2063 * 10000 + 1002; Read skips the header shorts without comparing them to this key.
	/// </summary>
	public const int CmdKey = 20631002; 

    public C2063_GC_VIP_SHOP_INFO(){}



    public short status { get; set; }

    /// <summary>
    /// As a C# byte this holds 0 to 255, and it travels as one byte.
    /// </summary>
    public byte buy { get; set; }

    public byte refreshTime { get; set; }

    public int leftRefreshCount { get; set; }

    public byte resident { get; set; }

    public listShop[] shopList { get; set; }




    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();

        status = rnp.ReadShort();
        // The mixed sizes mean that any change to this order shifts every later field: short,
        // byte, byte, int, byte, then the count.
        buy = rnp.ReadByte();
        refreshTime = rnp.ReadByte();
        leftRefreshCount = rnp.ReadInt();
        resident = rnp.ReadByte();
        short shopList_Length = rnp.ReadShort();
        // A count of 0 gives an empty array, and each entry is created before its own Read
        // consumes its bytes.
        shopList = new listShop[shopList_Length];
        for(int i=0; i<shopList_Length; i++)
        {
            shopList[i] = new listShop();
            shopList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2063);
        wnp.Write((short)1002);

        wnp.Write(status);
        wnp.Write(buy);
        wnp.Write(refreshTime);
        wnp.Write(leftRefreshCount);
        wnp.Write(resident);
        // A null list is written as count 0. Otherwise every entry must be non-null, and there
        // must be at most 32767 of them to fit the short count.
        int shopList_Length = this.shopList != null ? this.shopList.Length : 0;
        wnp.Write((short)shopList_Length);
        for(int i=0; i<shopList_Length; i++)
        {
            this.shopList[i].Write(wnp);
        }
    }
}
