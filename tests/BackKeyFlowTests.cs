using System.Collections.Generic;
using System.IO;
using System.Linq;
using Game.Chat;
using Newtonsoft.Json.Linq;
using UIFramework;
using UnityEngine;
using Xunit;

// The back key from the start, as the host runs it: the game started and patched (PatchTests), the server stand-in
// (stubs/Server, the world file as shipped, on its ports, where the shipped server setting points: they must be free
// while the test runs) in this process; login, then the key.
public class BackKeyFlowTests
{
    // A player past the forced tutorial (the world lists its group as finished) enters the city with the key on: it goes to the chat panel first, which closes its open page,
    // then to the windows, newest first (the info panel the city opened hides; the lobby, the resource bar and the
    // chat panel's window stay); when none takes it, the game asks to quit, and the question takes the next press
    // as its Cancel: the game goes on.
    [Fact]
    public void AfterTheTutorialTheBackKeyClosesTheOpenChatPageBeforeTheGameAsksToQuitWhoseQuestionTakesItAsCancel()
    {
        // No chat session (the chat managers) or chat history on disk from an earlier test.
        ChatFlowTests.DropChat();
        string chatFiles = Application.persistentDataPath + "/Chat";
        if (Directory.Exists(chatFiles))
            Directory.Delete(chatFiles, true);
        var log = new List<string>();
        string Log() { lock (log) return string.Join("\n", log); }
        Application.LogCallback onLog = (message, _, _) => { lock (log) log.Add(message); };
        Application.logMessageReceivedThreaded += onLog;
        var world = JObject.Parse(File.ReadAllText(Path.Combine(StandInEngine.ProjectRoot, "stubs/Server/world.json")));
        world["teaching"]["finishedGroups"] = new JArray(1);
        using var servers = Server.StandIn.Start(new Server.World(world));
        using var run = new PatchTests.PatchRun();
        try
        {
            run.Launch();
            Assert.True(PatchTests.Run(() => run.AsksToDownload()));
            run.Click("Confirm");
            Assert.True(PatchTests.Run(() => ClientSystemBase.NowSystemFlow >= ClientSystemFlow.AllInitDone && UISystem.IsWndVisible("WndForm_Authentication") && ClientSystem.GameConfig.ServerInfo.LoginInfoList.Contains(1)), Log());
            UITests.Click(GameObject.Find("WndForm_Authentication").transform.Find("Btn_Login"));

            // Once the city is entered, its info panel is up and the rooms' lines have come, the chat panel slid in by the lobby's talk button.
            ChatMainPanel panel = null;
            Assert.True(PatchTests.Run(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "^GameCity" && !SceneProcessorManager.IsLoading
                && UISystem.IsWndVisible("WndForm_MapObjectInfo")
                && (panel = Object.FindObjectOfType<ChatMainPanel>())?.rootElement?.descendants().Any(e => e.widget is ChatMsgTextWidget) == true), Log());
            UITests.Click(GameObject.Find("WndForm_Lobby").transform.Find("Widget_ChatMsg/Btn_Talk"));
            Assert.True(PatchTests.Run(() => panel.PanelActive), Log());
            bool Asked() => UISystem.IsWndVisible("WndForm_SystemWindows");

            UITests.Back();
            Assert.False(panel.PanelActive);
            Assert.False(Asked());
            UITests.Back();
            Assert.False(UISystem.IsWndVisible("WndForm_MapObjectInfo"));
            Assert.False(Asked());
            UITests.Back();
            Assert.True(PatchTests.Run(Asked), Log());
            Assert.Contains(GameObject.Find("WndForm_SystemWindows").GetComponentsInChildren<UnityEngine.UI.Text>(), t => t.text == "Quit the game?");
            Assert.All(new[] { "WndForm_Lobby", "WndForm_Resource", "WndForm_ChatPanel" }, w => Assert.True(UISystem.IsWndVisible(w), w));

            UITests.Back();
            Assert.False(Asked());
            Assert.False(StandInEngine.QuitRequested);
        }
        finally
        {
            CityEntryTests.LeaveCity();
            NetTests.DropLinks();
            ChatFlowTests.DropChat();
            Application.logMessageReceivedThreaded -= onLog;
            if (Directory.Exists(chatFiles))
                Directory.Delete(chatFiles, true);
        }
    }
}
