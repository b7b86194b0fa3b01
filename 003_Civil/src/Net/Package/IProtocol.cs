/*
 * Contract for a network message that reads itself from a ReadNetPacket and writes itself to a
 * WriteNetPacket.
 */
namespace Net.Package
{
    public interface IProtocol
    {
        void Read(ReadNetPacket rnp);
        void Write(WriteNetPacket wnp);
    }
}
