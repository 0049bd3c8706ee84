using Game.Protobuf.Types;
using Google.Protobuf;
using Xunit;

public class ProtocolMessageTests
{
    [Fact]
    public void TroopMoveRequestRoundTripsThroughItsWireForm()
    {
        // The serial is above uint.MaxValue, so a 32-bit cut would change it. TargetZ is negative.
        var move = new C2MTroopMove { EntitySerial = 9000000001UL, TargetX = 12.5f, TargetZ = -3f };

        var parsed = C2MTroopMove.Parser.ParseFrom(move.ToByteArray());

        Assert.Equal(move, parsed);
        Assert.Equal(9000000001UL, parsed.EntitySerial);
        Assert.Equal(-3f, parsed.TargetZ);
    }
}
