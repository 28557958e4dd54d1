/*
 * Checks that Misc serialization round-trips a list and turns null into null with zero length,
 * that Utils.Init creates the Watcher and FileManager helpers and Close clears them, and that a
 * PacketEventArgs handler sees the received packet and can set the response.
 */
using System;
using System.Collections.Generic;
using IXVIRO.Helper;
using WELVIVIK.CMC.Rawpacket;
using Xunit;

namespace IXVIRO.Helper.Tests
{
    public class HelperTests
    {
        [Fact]
        public unsafe void SerializeThenDeserializeGivesBackTheObject()
        {
            List<string> x_Items = new List<string> { "one", "two", "three" };
            // Starting at -1 shows that Serialize overwrote the length.
            int x_Len = -1;
            byte[] x_Bytes = Misc.Serialize(x_Items, &x_Len);
            Assert.Equal(x_Bytes.Length, x_Len);
            Assert.Equal(x_Items, (List<string>)Misc.Deserialize(x_Bytes));
        }

        [Fact]
        public unsafe void NullGivesNullAndZeroLength()
        {
            // Starting at -1 again, so the zero must come from Serialize.
            int x_Len = -1;
            Assert.Null(Misc.Serialize(null, &x_Len));
            Assert.Equal(0, x_Len);
            Assert.Null(Misc.Deserialize(null));
        }

        [Fact]
        public void InitStartsAndCloseDropsTheHelpers()
        {
            Utils.Init();
            Assert.NotNull(Utils.Watcher);
            Assert.NotNull(Utils.FileManager);
            Utils.Close();
            Assert.Null(Utils.Watcher);
            Assert.Null(Utils.FileManager);
            // A second Close on helpers that are already cleared must not throw.
            Utils.Close();
        }

        [Fact]
        public void HandlerGetsThePacketAndHandsBackItsResponse()
        {
            RawPacket x_Received = new RawPacket();
            RawPacket x_Reply = new RawPacket();
            // The handler is invoked directly, so no event source is needed.
            EventHandler<PacketEventArgs> x_Handler = (a_Sender, a_Args) =>
            {
                Assert.Same(x_Received, a_Args.Received);
                Assert.Null(a_Args.Response);
                a_Args.Response = x_Reply;
            };
            PacketEventArgs x_Args = new PacketEventArgs(x_Received);
            x_Handler(this, x_Args);
            Assert.Same(x_Reply, x_Args.Response);
        }
    }
}
