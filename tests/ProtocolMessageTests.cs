/*
 * Serializes generated protobuf messages to bytes, parses them back with each type's Parser, and
 * checks the copy equals the original, keeps field values and prints the expected JSON text from
 * ToString.
 */
using Game.Protobuf.Types;
using Google.Protobuf;
using Xunit;

public class ProtocolMessageTests
{
    [Fact]
    public void TroopMoveRequestRoundTripsThroughItsWireForm()
    {
        // 9000000001 exceeds the 32-bit unsigned maximum of 4294967295, so the serial only
        // survives if the field carries all 64 bits.
        var move = new C2MTroopMove { EntitySerial = 9000000001UL, TargetX = 12.5f, TargetZ = -3f };

        var parsed = C2MTroopMove.Parser.ParseFrom(move.ToByteArray());

        Assert.Equal(move, parsed);
        Assert.Equal(9000000001UL, parsed.EntitySerial);
        Assert.Equal(-3f, parsed.TargetZ);
    }

    [Fact]
    public void BattleReportMessagesReadFromTheirWireFormShowTheirFieldsAsText()
    {
        var reward = new Game.Data.BattleReward { HolderId = 7, Food = 500, DuesLevel = 2 };
        reward.GotItems.Add(new Game.Data.GotItem { Id = 3, Count = 4 });

        var parsed = Game.Data.BattleReward.Parser.ParseFrom(reward.ToByteArray());

        // holderId and food print quoted because protobuf's JSON form writes 64-bit integers as
        // strings.
        Assert.Equal("{ \"holderId\": \"7\", \"food\": \"500\", \"gotItems\": [ { \"id\": 3, \"count\": 4 } ], \"duesLevel\": 2 }", parsed.ToString());
        var fail = Game.Data.ScoutFailInfo.Parser.ParseFrom(new Game.Data.ScoutFailInfo { TargetPlayerName = "Bob", FailReason = 2 }.ToByteArray());
        Assert.Equal("{ \"targetPlayerName\": \"Bob\", \"failReason\": 2 }", fail.ToString());
    }
}
