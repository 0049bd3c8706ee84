using System;
using System.Linq;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void TableFileIsReadByTheFormTableAndRowsAreFoundById()
    {
        // A language_string file in the .bytes layout, written by the tree's own TableBase.
        var exporter = new LanguageStringTable();
        exporter.Rows.Add(new LanguageString { Id = 193, Text = "Quit the game?" });
        exporter.Rows.Add(new LanguageString { Id = 194, Text = "OK" });
        var bytes = exporter.Serialization();

        // 4-byte header length, then the TableHeader, then the rows.
        var headerLength = BitConverter.ToInt32(bytes, 0);
        Assert.Equal(bytes.Length, 4 + headerLength + exporter.Rows.Sum(r => ((Google.Protobuf.IMessage)r).CalculateSize()));

        var table = new LanguageStringTable();
        table.Deserialization(bytes, null);

        Assert.True(table.TryGetData(193, out var row));
        Assert.Equal("Quit the game?", row.Text);
        Assert.True(table.TryGetData(194, out row));
        Assert.Equal("OK", row.Text);
        Assert.False(table.TryGetData(195, out _));
    }

    [Fact]
    public void MapServerMessageGoesThroughPacketFramingAndBack()
    {
        var sent = new M2CEntityRemove { Serial = 42, Reason = EntityRemoveReason.Teleport, PlayerId = 7, AreaId = 3 };
        var packet = new Packet((ushort)MapServerToClientOpCode.M2C_EntityRemove);
        packet.Write(sent);
        var frame = packet.ToArray().ToArray();

        Assert.Equal(frame.Length, Packet.ParsePacketSize(frame, 0, frame.Length));
        var received = new Packet(frame);
        Assert.Equal((ushort)MapServerToClientOpCode.M2C_ENTITY_REMOVE, received.Opcode);
        var message = received.ReadMessage<M2CEntityRemove>();
        Assert.Equal(sent, message);
        Assert.Equal(EntityRemoveReason.Teleport, message.Reason);
    }
}
