using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Main.Game.Shared.OpCode;
using Xunit;
using static NetTests;

// Commands a player types after login (the GM console's), through the script part against the server stand-in in
// this process, logged in as LoginFlowTests does.
public class SweepTests
{
    [Fact]
    public void ChangingTheAvatarEndsTheWaitForItsReplyAndTheGMRenameIsAnsweredBothKeptForTheNextLogin()
    {
        using var flow = new LoginFlowTests();
        flow.PressLogin();
        var connector = ((NetSystemImp)typeof(NetSystem).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
            ._ServerList.Single(s => s.ServerType == ServerConnectorType.MapServer);
        var waits = (List<ServerConnector.SendPackTemp>)typeof(ServerConnector).GetField("_waitResponseList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(connector);
        bool Waiting() => waits.Any(w => w.SeverResponseOpCode == (ushort)MapServerToClientOpCode.M2C_ChangeAvatarIcon);

        // GMInstruction.changeAvatarIcon: the client waits (its loading window up) until the server's reply comes.
        NetSystem.C2MChangeAvatarIcon(7);
        Assert.True(Waiting());
        Assert.True(Pump(() => !Waiting()), flow.ServerLog());
        Assert.Equal(7u, flow._standIn.World.Character.AvatarIconId);

        // GMInstruction.changeName: sent once the script part knows the character, the reply logged as a success.
        GMInstruction.SendGMInstruction("changeName", "Hero");
        Assert.True(Pump(() => { lock (flow._log) return flow._log.Contains("changeName success"); }), flow.ServerLog());
        Assert.Equal("Hero", flow._standIn.World.Character.Name);
    }
}
