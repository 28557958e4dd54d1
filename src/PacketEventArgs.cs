/*
 * Event data pairing a received RawPacket with a Response that starts null.
 */
using System;
using IXVIRO.DataBase;

using WELVIVIK.CMC.Rawpacket;
namespace IXVIRO.Helper
{
    public class PacketEventArgs : EventArgs
    {
        public RawPacket Received;
        public RawPacket Response;
        public PacketEventArgs(RawPacket a_Received)
        {
            Received = a_Received;
            Response = null;
        }
    }
}
