/*
 * These tests cover the client's table files, packet framing, localized string lookup, reward-id
 * ranges and checks, and how error codes appear in the system window. StartFormSystem saves
 * FormSystem's settable statics, creates a FormSystem component, and returns an action that writes
 * the saved values back. Every test that uses it destroys the FormSystem object and then calls
 * that action in a finally block. Tables are filled in two ways: by serializing rows and calling
 * Deserialization, or by adding rows directly and calling InitMap so that lookups by id can find
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Main.Game.Shared.ErrorCode;
using UIFramework;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;
using UnityEngine;
using Xunit;
using LanguageType = Main_TableDefine.LanguageType;
using RewardType = Main_TableDefine.RewardType;
using ItemType = Main_TableDefine.ItemType;

public class ProtocolTests
{
    // FormSystem as its Init leaves it (empty tables), on the given object; what is returned puts its statics (the
    // instance, the language) back.
    internal static Action StartFormSystem(GameObject on)
    {
        // Const fields are filtered out because reflection cannot set them. The values are read
        // before Init runs, so the restore brings back what was there before the test, not what
        // Init wrote.
        var kept = typeof(FormSystem).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => !f.IsLiteral).Select(f => (f, f.GetValue(null))).ToList();
        on.AddComponent<FormSystem>().Init(null);
        return () => kept.ForEach(k => k.f.SetValue(null, k.Item2));
    }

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
        // The total length is exactly the length prefix, the header and the sum of the rows'
        // protobuf sizes. No other bytes, such as per-row lengths, are counted.
        Assert.Equal(bytes.Length, 4 + headerLength + exporter.Rows.Sum(r => ((Google.Protobuf.IMessage)r).CalculateSize()));

        var table = new LanguageStringTable();
        // The second argument is passed as null in every call in these tests.
        table.Deserialization(bytes, null);

        Assert.True(table.TryGetData(193, out var row));
        Assert.Equal("Quit the game?", row.Text);
        Assert.True(table.TryGetData(194, out row));
        Assert.Equal("OK", row.Text);
        // An id that no row carries gives false instead of throwing.
        Assert.False(table.TryGetData(195, out _));
    }

    [Fact]
    public void MapServerMessageGoesThroughPacketFramingAndBack()
    {
        var sent = new M2CEntityRemove { Serial = 42, Reason = EntityRemoveReason.Teleport, PlayerId = 7, AreaId = 3 };
        // The opcode goes into the packet when it is constructed, before the message body is
        // written.
        var packet = new Packet((ushort)MapServerToClientOpCode.M2C_EntityRemove);
        packet.Write(sent);
        var frame = packet.ToArray().ToArray();

        // For a buffer holding one whole frame, the parsed size equals the buffer length, so a
        // reader would take exactly this one packet.
        Assert.Equal(frame.Length, Packet.ParsePacketSize(frame, 0, frame.Length));
        var received = new Packet(frame);
        // The opcode read back equals the one written, here referred to by the M2C_ENTITY_REMOVE
        // name.
        Assert.Equal((ushort)MapServerToClientOpCode.M2C_ENTITY_REMOVE, received.Opcode);
        var message = received.ReadMessage<M2CEntityRemove>();
        // Protobuf messages compare by field values, so this checks all four fields at once.
        Assert.Equal(sent, message);
        Assert.Equal(EntityRemoveReason.Teleport, message.Reason);
    }

    [Fact]
    public void FormStringsTakeTheLanguageColumnAndTellAMissingRowFromAMissingText()
    {
        var form = new GameObject("FormSystem");
        var restoreForm = StartFormSystem(form);
        // The current language is saved here and set back in the finally block before the statics
        // are restored.
        var language = FormSystem.Type;
        try
        {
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
            // Row 1000002 exists but its TextEnUs was never set, so the message names the
            // language. Id 1000003 has no row at all, so the message names the string instead.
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
            UnityEngine.Object.DestroyImmediate(form);
            restoreForm();
        }
    }

    [Fact]
    public void RewardIdsFallInTheirRangesAndARewardOrBoxIsUsableOnlyWhenItsRowsAreThere()
    {
        var form = new GameObject("FormSystem");
        var restoreForm = StartFormSystem(form);
        try
        {
            var table = FormSystem.Table;
            table.ItemTable.Rows.AddRange(new[]
            {
                new ItemSource { Id = 5001, ItemType = (int)ItemType.Horse, ItemStringId = 7001 },
                // Hero cards: 71's hero is shown, 72's is hidden, 73 has no hero row.
                new ItemSource { Id = 71, ItemType = (int)ItemType.HeroCard },
                new ItemSource { Id = 72, ItemType = (int)ItemType.HeroCard },
                new ItemSource { Id = 73, ItemType = (int)ItemType.HeroCard },
            });
            // These rows are added directly, not through Deserialization, so InitMap has to run
            // before any lookup by id can see them.
            table.ItemTable.InitMap();
            table.HeroTable.Rows.AddRange(new[] { new Hero { Id = 71, Visible = 1 }, new Hero { Id = 72 } });
            table.HeroTable.InitMap();
            table.ResourceTable.Rows.Add(new ResourceRow { Id = 3, Name = 8003 });
            table.ResourceTable.InitMap();
            table.PlayerAvatarTable.Rows.Add(new PlayerAvatar { Id = 200005 });
            table.PlayerAvatarTable.InitMap();
            // Box group 1 holds a resource and a shown hero card; group 2 also holds the card with no hero.
            table.RewardBoxGroupSettingTable.Rows.AddRange(new[]
            {
                new RewardBoxGroupSetting { Id = 1, GroupId = 1, ItemType = (int)RewardType.Resource, ItemId = 3 },
                new RewardBoxGroupSetting { Id = 2, GroupId = 1, ItemType = (int)RewardType.Item, ItemId = 71 },
                new RewardBoxGroupSetting { Id = 3, GroupId = 2, ItemType = (int)RewardType.Item, ItemId = 5001 },
                new RewardBoxGroupSetting { Id = 4, GroupId = 2, ItemType = (int)RewardType.Item, ItemId = 73 },
            });
            table.RewardBoxGroupSettingTable.InitMap();

            // The sampled ids put the borders here: 0 gives None, 1 to 1000 give Resource, 1001 to
            // 200000 give Item, 200001 to 210000 give AvatarFrame, 210001 to 220000 give Item
            // again, and 220001 gives None.
            Assert.Equal(
                new[] { RewardType.None, RewardType.Resource, RewardType.Resource, RewardType.Item, RewardType.Item, RewardType.AvatarFrame,
                        RewardType.AvatarFrame, RewardType.Item, RewardType.Item, RewardType.None },
                new uint[] { 0, 1, 1000, 1001, 200000, 200001, 210000, 210001, 220000, 220001 }.Select(FormSystem.GetRewardTypeById));
            // Item 5001 has an item row. Card 71's hero has Visible 1. Card 72's hero leaves
            // Visible at 0, and 73 has no hero row, so both are false. Item 9 has no row. Resource
            // 3 exists and 4 does not. Avatar frame 200005 exists. None is never usable.
            Assert.Equal(
                new[] { true, true, false, false, false, true, false, true, false },
                new[] { (RewardType.Item, 5001), (RewardType.Item, 71), (RewardType.Item, 72), (RewardType.Item, 73), (RewardType.Item, 9),
                        (RewardType.Resource, 3), (RewardType.Resource, 4), (RewardType.AvatarFrame, 200005), (RewardType.None, 3) }
                    .Select(r => FormSystem.CheckRewardUsable(r.Item1, r.Item2)));
            // A resource gives its Name (8003) and an item gives its ItemStringId (7001). A
            // missing item and an avatar frame both give 0.
            Assert.Equal(new[] { 8003L, 7001L, 0L, 0L },
                new[] { (RewardType.Resource, 3), (RewardType.Item, 5001), (RewardType.Item, 9), (RewardType.AvatarFrame, 200005) }
                    .Select(r => FormSystem.GetRewardNameId(r.Item1, r.Item2)));
            // Group 1's resource 3 and card 71 are both usable. Group 2 fails because of card 73.
            // Group 3 has no rows and gives false.
            Assert.Equal(new[] { true, false, false }, new[] { 1, 2, 3 }.Select(FormSystem.CheckRewardBoxGroupUsable));

            // A group is checked once: a hero hidden later does not change its answer.
            table.HeroTable.RowDict[71].Visible = 0;
            Assert.True(FormSystem.CheckRewardBoxGroupUsable(1));
            // The single reward check does see the hidden hero, unlike the group answer above.
            Assert.False(FormSystem.CheckRewardUsable(RewardType.Item, 71));
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(form);
            restoreForm();
        }
    }

    [Fact]
    public void ErrorCodesShowTheirOwnTextTheServersTextOrTheNumberInTheSystemWindow()
    {
        // The system window needs the UI system, which is released in the finally block.
        UITests.StartUISystem();
        var form = new GameObject("FormSystem");
        var restoreForm = StartFormSystem(form);
        try
        {
            foreach (var (id, text) in new[] { (114L, "Notice"), (117L, "OK"), (198L, "Error {0}"), (5319L, "Sold out"), (35L, "Under maintenance") })
                FormSystem.Table.LanguageStringTable.Rows.Add(new LanguageString { Id = id, Text = text });
            FormSystem.Table.LanguageStringTable.InitMap();

            var windows = new List<string>();
            string Shown(Action show)
            {
                show();
                // The window is shown on a later frame, so engine frames are run, up to the limit
                // of 100, until it becomes visible.
                Assert.True(StandInEngine.RunUntil(() => UISystem.IsWndVisible("WndForm_SystemWindows"), 100));
                var wnd = GameObject.Find("WndForm_SystemWindows").transform;
                windows.Add(wnd.Find("Load_Title").GetComponent<UnityEngine.UI.Text>().text + "|" + wnd.Find("Confirm/ConfirmTxt").GetComponent<UnityEngine.UI.Text>().text);
                var content = wnd.Find("Load_Content").GetComponent<ClickableText>().text;
                // The button takes one click in 0.5 s.
                var shownAt = Time.time;
                // This waits until more than 0.5 s have passed since the window appeared, so the
                // click below is accepted.
                StandInEngine.RunUntil(() => Time.time > shownAt + 0.5f, 100);
                UITests.Click(wnd.Find("Confirm").GetComponent<UIButtonCustom>());
                // The click hides the window without any further frames being run.
                Assert.False(UISystem.IsWndVisible("WndForm_SystemWindows"));
                return content;
            }

            // A mapped code shows its client string; an unmapped one the number in string 198.
            Assert.Equal("Sold out", Shown(() => Main_ErrorCodeHelper.ShowMessage(ErrorCode.Map_Store_SoldOut)));
            // 12345 has no client string, so it is put into "Error {0}", giving "Error 12345".
            Assert.Equal("Error 12345", Shown(() => Main_ErrorCodeHelper.ShowMessage(12345)));
            // Maintenance reads the server's string table; an empty or missing server string falls back to the client's.
            FormSystem.ServerTable.LanguageStringTable.Update(new Dictionary<long, string> { [35] = "Back at 10:00" });
            Assert.Equal("Back at 10:00", Shown(() => Main_ErrorCodeHelper.ShowMessage(ErrorCode.Account_LoginFailed_UnderMaintenance)));
            FormSystem.ServerTable.LanguageStringTable.Update(new Dictionary<long, string> { [35] = "" });
            Assert.Equal("Under maintenance", FormSystem.GetServerString(35));
            // With no server strings loaded, the client's string 35 is used.
            FormSystem.ServerTable.LanguageStringTable.Update(null);
            Assert.Equal("Under maintenance", FormSystem.GetServerString(35));
            FormSystem.ServerTable.LanguageStringTable.Update(new Dictionary<long, string> { [35] = "Back in {0} min" });
            // The server's string 35 is formatted with the argument: "Back in {0} min" with 5
            // gives "Back in 5 min".
            Assert.Equal("Back in 5 min", FormSystem.GetServerForamtString(35, 5));
            // Clearing the server table again keeps its strings out of later tests.
            FormSystem.ServerTable.LanguageStringTable.Update(null);
            Assert.All(windows, w => Assert.Equal("Notice|OK", w));
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(form);
            restoreForm();
            // This releases the client system started by UITests.StartUISystem at the top of the
            // test.
            ClientSystemBase.ReleaseClientSystem();
        }
    }
}
