using System.Linq;
using Main.Game.Shared.OpCode;
using UIFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Out of the game and back to the login window: the server signs the character out, the player confirms,
// LoginSystem.ReturnLogin loads ^GameInit again, whose BRASANOMain starts the game again.
public class LogoutFlowTests
{
    [Fact]
    public void KickedThePlayerConfirmsAndTheGameStartsAgainAtTheLoginWindow()
    {
        CityEntryTests.AtTheLoginWindow((server, log) =>
        {
            string Log() { lock (log) return string.Join("\n", log); }
            var first = Object.FindObjectOfType<BRASANOMain>();
            BRASANOMain again = null;
            // the engine's part: loading ^GameInit makes its BRASANOMain, as the scene holds it
            UnityEngine.Events.UnityAction<Scene, LoadSceneMode> loaded = (scene, mode) =>
            {
                if (scene.name == "^GameInit")
                    again = new GameObject("BRASANOMain").AddComponent<BRASANOMain>();
            };
            SceneManager.sceneLoaded += loaded;
            try
            {
                // The server's logout comes unasked (the character signed in elsewhere): the link is dropped, the player told.
                CityEntryTests.Reply(server, MapServerToClientOpCode.M2C_Logout);
                Assert.True(PatchTests.Run(() => UISystem.IsWndVisible("WndForm_SystemWindows")), Log());
                Assert.False(NetSystem.IsConnected(ServerConnectorType.MapServer));
                UITests.Click(GameObject.Find("WndForm_SystemWindows").transform.Find("Confirm"));

                Assert.True(PatchTests.Run(() => again != null), Log());
                Assert.True(first == null);
                Assert.True(PatchTests.Run(() => ClientSystemBase.NowSystemFlow >= ClientSystemFlow.AllInitDone && UISystem.IsWndVisible("WndForm_Authentication")
                    && SceneManager.GetActiveScene().name == "^GameEntry"), Log());
                Assert.DoesNotContain("Scene Setting Dict Not Initialize", Log());
            }
            finally
            {
                SceneManager.sceneLoaded -= loaded;
                if (again != null)
                    Object.DestroyImmediate(again.gameObject);
            }
        });
    }
}
