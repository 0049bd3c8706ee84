/*
 * Two tests, each run through WithWindow: the lobby's chat line shows a room's newest message and
 * its talk button asks for the chat panel, and a seamless transition captures the city camera's
 * view and completes. WithWindow starts the client systems, adds the performance and safe-area
 * subsystems, waits for the UI system, registers the named window's prefab as a built-in asset,
 * and runs the body. Its finally block stops the systems and removes the built-ins whether the
 * body passed or threw.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BRASANO.Game.Camera;
using Game.Chat;
using ILScript.UI;
using UIFramework;
using Unity.UIWidgets.Redux;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static MapTests;
using RoomType = Game.Protobuf.Types.RoomBaseData.Types.RoomType;

public class LobbyChatTests
{
    // The client systems (MapTests) with the lobby's script class and the shipped window prefab given.
    static void WithWindow(string wnd, Action body)
    {
        var system = WorldMap.StartClientSystems(("ILScript.UI.WndForm_Lobby", typeof(WndForm_Lobby)));
        // AddBuiltins fills this list and RemoveBuiltins empties it in finally, so no prefab is
        // left registered for the next test.
        var added = new List<BuiltInAsset>();
        try
        {
            // Init only runs when no object of that name exists, so repeated runs do not create a
            // second manager.
            if (GameObject.Find("UIPerformanceManager") == null) UIPerformanceManager.Init();
            system.AddSubSystem<PerformanceSystem>();
            system.AddSubSystem<SafeAreaManager>();
            Assert.True(StandInEngine.RunUntil(() => UISystem.IsReady, 100));
            CityTests.City.AddBuiltins(added, "Assets/Res/UI/WndForm/" + wnd + ".prefab");
            body();
        }
        finally
        {
            WorldMap.StopClientSystems();
            CityTests.City.RemoveBuiltins(added);
        }
    }

    [Fact]
    public void TheLobbysChatLineShowsARoomsNewestLineAndItsTalkButtonAsksForTheChatPanel() => WithWindow("WndForm_Lobby", () =>
    {
        UISystem.LoadWnd("WndForm_Lobby", true);
        Assert.True(StandInEngine.RunUntil(() => UISystem.WndExist("WndForm_Lobby"), 100));
        var states = new List<ChatStoreState>();
        // Records every state the chat store emits while the test runs.
        StateChangedHandler<ChatStoreAction> handler = action => states.Add(action.state);
        ChatStoreProvider.Store.stateChanged += handler;
        try
        {
            // The chat panel tells the lobby each room's newest line: a shared place shows its title.
            EventNote.Invoke(5100, new ChatMainPageMsgData { senderName = "Ann", msg = "our camp", typeStr = "Camp", msgType = ChatMsgType.SharePlace, roomType = RoomType.World });
            // The World group's first line is the one a World-room message fills.
            var line = GameObject.Find("WndForm_Lobby").transform.Find("Widget_ChatMsg/MsgGroup/MsgGroup_World/Msg_World_1");
            string Shown(string part) => line.Find(part).GetComponent<Text>().text;
            // The sender's name is shown with " : " appended.
            Assert.Equal(("Ann : ", "Camp", "our camp"), (Shown("Name"), Shown("FuncMsg"), Shown("Msg")));

            // (the button's click sound needs the audio system, not started here)
            GameObject.Find("WndForm_Lobby").transform.Find("Widget_ChatMsg/Btn_Talk").GetComponent<UIButtonCustom>().onClick.Invoke();
            // Contains is used because the store may emit other states around ShowPanel.
            Assert.Contains(ChatStoreState.ShowPanel, states);
        }
        finally
        {
            // Unhooked so later tests' store changes do not reach this list.
            ChatStoreProvider.Store.stateChanged -= handler;
        }
    });

    [Fact]
    public void TheSeamlessTransitionIntoAnotherSceneShowsTheCamerasViewAndEndsWhenItsFadeInEnds() => WithWindow("WndForm_SeamlessTransitions", () =>
    {
        // The city's camera, as the city entry starts it (rendering loaded: the HLOD levels are in), captures
        // its view when the transition asks.
        typeof(RenderSystem).GetField("_hlodManager", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .SetValue(UnityEngine.Object.FindObjectOfType<RenderSystem>(), new HLODManager(ScriptableObject.CreateInstance<HLODGroupSetting>()));
        // InitByEntry runs after the HLOD manager is set on the render system above.
        var camera = new GameObject("CitySceneCamera").AddComponent<CityCameraController>();
        camera.InitByEntry(null);
        try
        {
            Task transition = UISystem.SetTransitionIn(true);
            // The transition must finish within the bound and without a fault before the captured
            // texture is checked.
            Assert.True(StandInEngine.RunUntil(() => transition.IsCompleted, 100));
            Assert.True(transition.IsCompletedSuccessfully);
            Assert.NotNull(GameObject.Find("WndForm_SeamlessTransitions").transform.Find("Image").GetComponent<RawImage>().texture);
        }
        finally
        {
            // The camera is released before its game object is destroyed.
            camera.ReleaseWithCallback();
            UnityEngine.Object.DestroyImmediate(camera.gameObject);
        }
    });
}
