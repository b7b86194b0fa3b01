/*
 * Byte flags for sides: Mine, Ally, Enemy and NPC each use a single bit, while UNKNOW is 0xFF.
 */
namespace Civil.Const
{
    public enum Force : byte
    {
        Mine=0x1,
        Ally=0x2,
        Enemy=0x4,
        NPC = 0x08,
        UNKNOW=0xff,
    }
}
