using System;
using System.Linq;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using Xunit;

public class NetTests
{
    [Fact]
    public void RequestAndReplyFramesAreReadBackByThePacketReader()
    {
        // Client to server, as HandlerHelper frames an RPC request:
        // [u16 size][u16 opcode][i32 rpcId][u16 length][protobuf body].
        var request = new C2MGMInstruction { MethodName = "additem" };
        request.Parameters.Add("1");
        request.Parameters.Add("5");
        request.Parameters.Add("1000");
        var requestFrame = HandlerHelper.Message2Packet((ushort)MapServerOpCode.C2M_GMInstruction, request, 7).ToArray().ToArray();

        Assert.Equal(requestFrame.Length - 2, BitConverter.ToUInt16(requestFrame, 0));
        Assert.Equal((ushort)MapServerOpCode.C2M_GMInstruction, BitConverter.ToUInt16(requestFrame, 2));
        Assert.Equal(7, BitConverter.ToInt32(requestFrame, 4));
        Assert.Equal(request.CalculateSize(), BitConverter.ToUInt16(requestFrame, 8));
        Assert.Equal(requestFrame.Length, 10 + request.CalculateSize());

        var readRequest = new Packet(requestFrame, 0, Packet.ParsePacketSize(requestFrame, 0, requestFrame.Length));
        Assert.Equal((ushort)MapServerOpCode.C2M_GMInstruction, readRequest.Opcode);
        Assert.Equal(7, readRequest.ReadInt32());
        Assert.Equal(request, readRequest.ReadMessage<C2MGMInstruction>());

        // Server to client: the RPC reply [i32 rpcId][i32 errorCode][u16 length][protobuf body],
        // then a heartbeat, then the first bytes of a third frame, all in one received block.
        var reply = new M2CGMInstruction { MethodName = "additem", ErrorCode = 0 };
        var replyPacket = new Packet((ushort)MapServerToClientOpCode.M2C_GMInstruction);
        replyPacket.Write(7);
        replyPacket.Write(0);
        replyPacket.Write(reply);
        var replyFrame = replyPacket.ToArray().ToArray();
        var heartbeatFrame = new Packet((ushort)MapServerToClientOpCode.M2C_HeartBeat).ToArray().ToArray();
        var received = replyFrame.Concat(heartbeatFrame).Concat(replyFrame.Take(3)).ToArray();

        int offset = 0;
        int count = Packet.ParsePacketSize(received, offset, received.Length - offset);
        Assert.Equal(replyFrame.Length, count);
        var readReply = new Packet(received, offset, count);
        Assert.Equal((ushort)MapServerToClientOpCode.M2C_GMInstruction, readReply.Opcode);
        Assert.Equal(7, readReply.ReadInt32());
        Assert.Equal(0, readReply.ReadInt32());
        Assert.Equal(reply, readReply.ReadMessage<M2CGMInstruction>());

        offset += count;
        count = Packet.ParsePacketSize(received, offset, received.Length - offset);
        Assert.Equal(4, count);
        Assert.Equal((ushort)MapServerToClientOpCode.M2C_HeartBeat, new Packet(received, offset, count).Opcode);

        // Three bytes are too few to tell the size of the next frame.
        offset += count;
        Assert.Equal(-1, Packet.ParsePacketSize(received, offset, received.Length - offset));
    }
}
