/*
 * Gives IProtocol no-op Read and Write methods for message types to override.
 */
using UnityEngine;
using Net.Package;

namespace Net.Package
{
    public class ProtocolBase : IProtocol
    {
        public ProtocolBase()
        {

        }

        public virtual void Read(ReadNetPacket rnp)
        {
        }

        public virtual void Write(WriteNetPacket wnp)
        {
        }
    }

}
