using System;
using System.Linq;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using UnityEngine;
using Xunit;
using LanguageType = Main_TableDefine.LanguageType;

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

    [Fact]
    public void FormStringsTakeTheLanguageColumnAndTellAMissingRowFromAMissingText()
    {
        var form = new GameObject("FormSystem").AddComponent<FormSystem>();
        var language = FormSystem.Type;
        try
        {
            form.Init(null);
            // First-bundle ids (1000001 up) hold every language; lower ids come from the current language's table.
            var first = new LanguageStringFirstTable();
            first.Rows.Add(new LanguageStringFirst { Id = 1000001, TextZhTw = "tw", TextZhCn = "cn", TextEnUs = "en" });
            first.Rows.Add(new LanguageStringFirst { Id = 1000002, TextZhTw = "tw only" });
            FormSystem.Table.LanguageStringFirstTable.Deserialization(first.Serialization(), null);
            // A repeated id stops TableBase.InitMap at the repeat: the rows after it are not found.
            var local = new LanguageStringTable();
            local.Rows.Add(new LanguageString { Id = 5, Text = "five" });
            local.Rows.Add(new LanguageString { Id = 5, Text = "five again" });
            local.Rows.Add(new LanguageString { Id = 6, Text = "six" });
            FormSystem.Table.LanguageStringTable.Deserialization(local.Serialization(), null);

            FormSystem.SetLanguageType(LanguageType.EnUs);
            Assert.Equal("en", FormSystem.GetString(1000001));
            Assert.Equal("language does not exist [id:1000002]", FormSystem.GetString(1000002));
            Assert.Equal("string does not exist [id:1000003]", FormSystem.GetString(1000003));
            FormSystem.SetLanguageType(LanguageType.ZhCn);
            Assert.Equal("cn", FormSystem.GetString(1000001));
            FormSystem.SetLanguageType(LanguageType.IndexMax); // not a language: the ZhTw column
            Assert.Equal("tw", FormSystem.GetString(1000001));
            Assert.Equal("tw only", FormSystem.GetString(1000002));
            Assert.Equal("five", FormSystem.GetString(5));
            Assert.Equal("string does not exist [id:6]", FormSystem.GetString(6));
        }
        finally
        {
            FormSystem.SetLanguageType(language);
            UnityEngine.Object.DestroyImmediate(form.gameObject);
        }
    }
}
