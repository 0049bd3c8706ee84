/*
 * Turns developer console commands into actions. Most commands forward a named instruction and its
 * arguments to the map server through SendGMInstruction. A few act only on the client: they show
 * resources or the zone, drive the tutorial and guiding systems, log in or disconnect, set the
 * default server, or print memory figures. Awake registers the command handlers and three event
 * bindings, and OnDestroy removes them. Every server-bound command depends on a logged-in
 * character, because SendGMInstruction sends nothing while the character id is zero.
 */
using ClientSystem;
using Game.Protobuf.Types;
using GuidingSystem;
using Main.Game.Shared;
using Selderen.CommandHandlerSystem;
using Selderen.Console;
using System;
using System.Collections.Generic;
using TeachingSystem;
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.Scripting;

/// <summary>
/// Declares no fields. All state lives in the static systems it calls, so the commands exist only
/// between this component's Awake and OnDestroy.
/// </summary>
public class GMInstruction : MonoBehaviour
{
    /// <summary>
    /// Registers this instance as the holder of the console handlers and binds three events to the
    /// same methods the console uses. Each call here has a matching removal in OnDestroy.
    /// </summary>
    void Awake()
    {
        CommandHandlers.RegisterCommandHandlers(this);
        // These events reuse the console methods, so raising one of these events sends exactly the
        // same instruction as typing the matching command.
        EventNote.Add(EventNoteDefine.EVENT_GM_ADD_ALL_NEED_ITEM, addallneeditem);
        EventNote.Add(EventNoteDefine.EVENT_GM_ADD_ALL_HERO_EXP, addallheroexp);
        EventNote.Add(EventNoteDefine.EVENT_GM_ADD_ALL_HERO_EXP_MAX, addallheroexpmax);
    }

    void OnDestroy()
    {
        CommandHandlers.UnregisterCommandHandlers(this);
        // Removal builds new delegates from the same method groups. C# delegate equality compares
        // the target and the method, so these match the delegates added in Awake.
        EventNote.Remove(EventNoteDefine.EVENT_GM_ADD_ALL_NEED_ITEM, addallneeditem);
        EventNote.Remove(EventNoteDefine.EVENT_GM_ADD_ALL_HERO_EXP, addallheroexp);
        EventNote.Remove(EventNoteDefine.EVENT_GM_ADD_ALL_HERO_EXP_MAX, addallheroexpmax);
    }

    /// <summary>
    /// Packs an instruction name and its arguments into one C2MGMInstruction request and sends it
    /// without waiting. The reply is only logged. It is static, so code outside this component can
    /// send instructions too.
    /// </summary>
    public static void SendGMInstruction(string instruct, params object[] objs)
    {
        // A character id of zero counts as not logged in. The method logs an error and returns
        // without building or sending anything.
        if (ModuleQueryAdapter.CharacterID() == 0)
        {
            Debug.LogError("請先登入遊戲?");
            return;
        }

        C2MGMInstruction msg = new C2MGMInstruction()
        {
            MethodName = instruct
        };

        // Each argument goes over the wire as its ToString() text, so the int 60 becomes "60". A
        // string[] passed as the params argument is itself an object[] (array covariance), so its
        // elements become separate parameters. For example, resetcastle 3 7 yields ["3","7"], not
        // one parameter. With no arguments the parameter list stays empty.
        foreach (object o in objs)
        {
            msg.Parameters.Add(o.ToString());
        }

        // The lambda runs when the server's M2CGMInstruction reply arrives. This method has
        // already returned by then, so no caller can observe success or failure.
        NetSystem.SendRequest<M2CGMInstruction>(Main.Game.Shared.OpCode.MapServerOpCode.C2M_GMInstruction, msg, response =>
        {
            // The raw numeric code is cast to the shared ErrorCode enum. Any value other than
            // System_Success is logged as an error together with the method name that the response
            // carries.
            if ((Main.Game.Shared.ErrorCode.ErrorCode)response.ErrorCode != Main.Game.Shared.ErrorCode.ErrorCode.System_Success)
            {
                Debug.LogError(string.Format("{0} {1}", response.MethodName, response.ErrorCode));
            }
            else
            {
                Debug.Log(response.MethodName + " success");
            }
        });
    }

    /// <summary>
    /// Sends the area id and the number of seconds in that order, e.g. "1" and "60" for accbuilding
    /// 1 60.
    /// </summary>
    [CommandHandler(Description = "加速建築物升級(AreaID) ex: accbuilding 1 60")]
    void accbuilding(int areaId, int totalSec)
    {
        SendGMInstruction("accbuilding", areaId, totalSec);
    }

    [CommandHandler(Description = "加速治療 ex: acccure 60")]
    void acccure(int totalSec)
    {
        SendGMInstruction("acccure", totalSec);
    }

    [CommandHandler(Description = "加速產兵 ex: accsolider 60")]
    void accsolider(int totalSec)
    {
        SendGMInstruction("accsolider", totalSec);
    }

    [CommandHandler(Description = "加速科技 ex: accteching 60")]
    void accteching(int totalSec)
    {
        SendGMInstruction("accteching", totalSec);
    }

    /// <summary>
    /// Sends the start id, the end id and the amount as three separate parameters. This method does
    /// not check that start is at most end.
    /// </summary>
    [CommandHandler(Description = "增加物品(區間) ex: additem 1 5 1000")]
    void additem(int startitemID, int enditemID, int amount)
    {
        SendGMInstruction("additem", startitemID, enditemID, amount);
    }

    /// <summary>
    /// The comma-separated id list is forwarded as a single string parameter, e.g. "1,2,5",
    /// followed by the amount. It is not split on the client.
    /// </summary>
    [CommandHandler(Description = "增加物品(指定) ex: additemassign 1,2,5 1000")]
    void additemassign(string itemID, int amount)
    {
        SendGMInstruction("additemassign", itemID, amount);
    }

    [CommandHandler(Description = "刪除物品(區間) ex: removeitem 1 5 1000")]
    void removeitem(int startitemID, int enditemID, int amount)
    {
        SendGMInstruction("removeitem", startitemID, enditemID, amount);
    }

    /// <summary>
    /// The amount arrives as text and is parsed to long, so values above int.MaxValue can be given,
    /// e.g. 3000000000. long.Parse throws on non-numeric or out-of-range text, and then no request
    /// is sent.
    /// </summary>
    [CommandHandler(Description = "增加指定資源類(區間) ex: addresource 2 5 100000 ps: 資源類像是元寶、糧食、木材、石頭、鐵礦、銅錢、士兵")]
    void addresource(int startResourceID, int endResourceID, string amount)
    {
        SendGMInstruction("addresource", startResourceID, endResourceID, long.Parse(amount));
    }

    /// <summary>
    /// Same parsing as addresource. Only the instruction name differs.
    /// </summary>
    [CommandHandler(Description = "移除指定資源類(區間) ex: removeresource 2 5 100000 ps: 資源類像是元寶、糧食、木材、石頭、鐵礦、銅錢、士兵")]
    void removeresource(int startResourceID, int endResourceID, string amount)
    {
        SendGMInstruction("removeresource", startResourceID, endResourceID, long.Parse(amount));
    }

    /// <summary>
    /// Runs locally through ModuleQueryAdapter. No request is built, and the login check in
    /// SendGMInstruction does not apply.
    /// </summary>
    [CommandHandler(Description = "顯示指定資源類(區間) ex: showresource 2 5 ps: 資源類像是元寶、糧食、木材、石頭、鐵礦、銅錢、士兵")]
    void showresource(int startResourceID, int endResourceID)
    {
        ModuleQueryAdapter.ShowResource(startResourceID, endResourceID);
    }

    [CommandHandler(Description = "新增英雄(區間) ex: addhero 10001 10002")]
    void addhero(int startHeroID, int endHeroID)
    {
        SendGMInstruction("addhero", startHeroID, endHeroID);
    }

    /// <summary>
    /// Also bound to EVENT_GM_ADD_ALL_NEED_ITEM in Awake, so it can run without console input.
    /// </summary>
    [CommandHandler(Description = "一鍵新增 ex: addallneeditem")]
    void addallneeditem()
    {
        SendGMInstruction("addallneeditem");
    }

    /// <summary>
    /// Also bound to EVENT_GM_ADD_ALL_HERO_EXP.
    /// </summary>
    [CommandHandler(Description = "一鍵升級 ex: addallheroexp")]
    void addallheroexp()
    {
        SendGMInstruction("addallheroexp");
    }

    /// <summary>
    /// Also bound to EVENT_GM_ADD_ALL_HERO_EXP_MAX.
    /// </summary>
    [CommandHandler(Description = "一鍵滿級 ex: addallheroexpmax")]
    void addallheroexpmax()
    {
        SendGMInstruction("addallheroexpmax");
    }

    [CommandHandler(Description = "重設武將狀態 ex: addallheroexpmax")]
    void resetallherodata()
    {
        SendGMInstruction("resetallherodata");
    }

    [CommandHandler(Description = "刪除物品(指定) ex: removeitemassign 1,2,5 1000")]
    void removeitemassign(string itemID, int amount)
    {
        SendGMInstruction("removeitemassign", itemID, amount);
    }

    [CommandHandler(Description = "加英雄經驗值 ex: addheroexp 10001 10005 100")]
    void addheroexp(int startheroID, int endheroID, int exp)
    {
        SendGMInstruction("addheroexp", startheroID, endheroID, exp);
    }

    /// <summary>
    /// The troop id is sent first, then the X and Y position, as integer text.
    /// </summary>
    [CommandHandler(Description = "創建NPC ex: addNpc 120 1500 1501")]
    private void addNpc(int troopId, int positionX, int positionY)
    {
        SendGMInstruction("addNpc", troopId, positionX, positionY);
    }

    [CommandHandler(Description = "創建城寨 ex: addbanditcastle 1 1500 1501")]
    private void addbanditcastle(int fortId, int positionX, int positionY)
    {
        SendGMInstruction("addbanditcastle", fortId, positionX, positionY);
    }

    /// <summary>
    /// Drops all network connections directly through NetSystem. It needs no login and sends no
    /// instruction.
    /// </summary>
    [CommandHandler(Description = "強制中斷連線 ex: disconnect")]
    private void disconnect()
    {
        NetSystem.DisconnectAll();
    }

    /// <summary>
    /// The marker name goes first, then the type, then the float coordinates, each converted with
    /// ToString().
    /// </summary>
    [CommandHandler(Description = "設定marker ex: setguildmarker wtf 1 100 1123")]
    private void setguildmarker(string name, int type, float x, float z)
    {
        SendGMInstruction("setguildmarker", name, type, x, z);
    }

    /// <summary>
    /// The castle id leads the parameter list, ahead of the item id range and the amount.
    /// </summary>
    [CommandHandler(Description = "偷幫其他client加 ex: addclientitem 1 5 7 100")]
    void addclientitem(int castleID, int startitemID, int enditemID, int amount)
    {
        SendGMInstruction("addclientitem", castleID, startitemID, enditemID, amount);
    }

    [CommandHandler(Description = "重置關卡的重置時間")]
    void resetstageresettime()
    {
        SendGMInstruction("resetstageresettime");
    }

    /// <summary>
    /// The instruction sent is "setstagepass", not the method's name. Search for that string when
    /// matching this command to the receiving side.
    /// </summary>
    [CommandHandler(Description = "關卡通關星數")]
    void addstagestarnum(int stageId, int starNum)
    {
        SendGMInstruction("setstagepass", stageId, starNum);
    }

    [CommandHandler(Description = "重置關卡")]
    void resetstage(int startStageId, int endStageId)
    {
        SendGMInstruction("resetstage", startStageId, endStageId);
    }

    [CommandHandler(Description = "重置所有關卡")]
    void resetallstage()
    {
        SendGMInstruction("resetallstage");
    }

    /// <summary>
    /// Sends the id range and then the star count, three parameters in total.
    /// </summary>
    [CommandHandler(Description = "完成關卡")]
    void stcomplete(int startId, int endId, int starNum)
    {
        SendGMInstruction("stcomplete", startId, endId, starNum);
    }

    [CommandHandler(Description = "用光一般通關次數")]
    void stnormaltimeclean(int startId, int endId)
    {
        SendGMInstruction("stnormaltimeclean", startId, endId);
    }

    [CommandHandler(Description = "用光額外通關次數")]
    void stextratimeclean(int startId, int endId)
    {
        SendGMInstruction("stextratimeclean", startId, endId);
    }

    [CommandHandler(Description = "戰鬥強制勝利")]
    void win()
    {
        SendGMInstruction("win");
    }

    [CommandHandler(Description = "戰鬥強制失敗")]
    void lose()
    {
        SendGMInstruction("lose");
    }

    /// <summary>
    /// The hero id is sent before the equipment data id.
    /// </summary>
    [CommandHandler(Description = "穿裝備拉!")]
    void setequip(int heroId, int dataId)
    {
        SendGMInstruction("setequip", heroId, dataId);
    }

    [CommandHandler(Description = "裝備升級拉!")]
    void setupgrade(int dataId)
    {
        SendGMInstruction("setupgrade", dataId);
    }

    [CommandHandler(Description = "Add buff")]
    void addbuff(int buffId)
    {
        SendGMInstruction("addbuff", buffId);
    }

    [CommandHandler(Description = "科技捐獻 科技Id 捐獻類型(0免費 1資源 2金)")]
    void donatetech(int techId, int useType)
    {
        SendGMInstruction("donatetech", techId, useType);
    }

    [CommandHandler(Description = "增加軍團科技經驗 科技Id 經驗量")]
    void addguildtechexp(int techId, int exp)
    {
        SendGMInstruction("addguildtechexp", techId, exp);
    }

    [CommandHandler(Description = "研發科技!")]
    void startresearch(int techId, int time)
    {
        SendGMInstruction("startresearch", techId, time);
    }

    [CommandHandler(Description = "重至軍團科技")]
    void resetalltech()
    {
        SendGMInstruction("resetalltech");
    }

    /// <summary>
    /// Four parameters in this fixed order: hero, soldier amount, target entity and time type.
    /// </summary>
    [CommandHandler(Description = "Guild Rally Start!")]
    void sendRally(int heroId, int soldierAmount, int targetEntity, int timeType)
    {
        SendGMInstruction("sendRally", heroId, soldierAmount, targetEntity, timeType);
    }

    [CommandHandler(Description = "Guild Rally Stop!")]
    void cancelRally(int rallyId)
    {
        SendGMInstruction("cancelRally", rallyId);
    }

    /// <summary>
    /// Takes any number of ids. Because string[] passes straight through as the params object[],
    /// each id becomes its own parameter, and zero ids send an empty list.
    /// </summary>
    [CommandHandler(Description = "啟動軍團科技")]
    void setguildtechnology(params string[] ids)
    {
        SendGMInstruction("setguildtechnology", ids);
    }

    [CommandHandler(Description = "重置任務")]
    void resetMission()
    {
        SendGMInstruction("resetMission");
    }

    [CommandHandler(Description = "重置每日任務")]
    void resetDailyMission()
    {
        SendGMInstruction("resetDailyMission");
    }

    [CommandHandler(Description = "建物升級 目標建物等級")]
    void buildinglvup(int level)
    {
        SendGMInstruction("buildinglvup", level);
    }

    [CommandHandler(Description = "顯示目前Zone")]
    void showZoneId()
    {
        // Prints the zone id from ModuleQueryAdapter locally. Nothing is sent.
        Debug.Log(ModuleQueryAdapter.GetZoneId());
    }

    /// <summary>
    /// Calls NetSystem directly with the value converted to ulong, so it skips the login check in
    /// SendGMInstruction.
    /// </summary>
    [CommandHandler(Description = "加入指定編號zone")]
    void joinZone(int level)
    {
        NetSystem.C2BZ_JoinZone((ulong)level);
    }

    [CommandHandler(Description = "抽指定編號轉蛋 ex:gachadraw (轉蛋編號), (轉蛋次數0=1抽 1=10抽),(抽幾次) ")]
    void gachadraw(int gachaId, int drawType, int times)
    {
        SendGMInstruction("gachadraw", gachaId, drawType, times);
    }   

    [CommandHandler(Description = "目前卡池水位 ex:gachagauge 起始編號,結束編號 ")]
    void gachagauge(int startId, int endId)
    {
        SendGMInstruction("gachagauge", startId, endId);
    }

    [CommandHandler(Description = "調整士兵攻擊距離  ex:atkdistance 起始士兵ID 結束士兵ID 攻擊距離")]
    void atkdistance(int startId, int endId, int distance)
    {
        SendGMInstruction("atkdistance", startId, endId, distance);
    }

    [CommandHandler(Description = "重置所有士兵攻擊距離")]
    void resetatkdistance()
    {
        SendGMInstruction("resetatkdistance");
    }

    /// <summary>
    /// The words are forwarded unchanged, one parameter per word. The meaning of "all", of two
    /// numbers or of other input, as the description says, is decided by the receiver, not here.
    /// </summary>
    [CommandHandler(Description = "重置邑城 (all為全部 輸入兩個數字為區間 其他情況則為指定編號)")]
    void resetcastle(params string[] ids)
    {
        SendGMInstruction("resetcastle", ids);
    }

    [CommandHandler(Description = "重置攻城時間 (all為全部 輸入兩個數字為區間 其他情況則為指定編號)")]
    void resetcastletime(params string[] ids)
    {
        SendGMInstruction("resetcastletime", ids);
    }

    [CommandHandler(Description = "開始攻城 ex: startsiege 指定編號 時間")]
    void startsiege(int castleId, int duration)
    {
        SendGMInstruction("startsiege", castleId, duration);
    }

    [CommandHandler(Description = "任務完成  ex: completeMission 10001 10005 100")]
    private void completeMission(int startId, int endId)
    {
        SendGMInstruction("completeMission", startId, endId);
    }

    /// <summary>
    /// Gets the mission ids for the given type from ModuleQueryAdapter. When the query returns
    /// null, nothing is sent. Otherwise the returned collection becomes the params argument of a
    /// "completeMissionAssign" instruction.
    /// </summary>
    [CommandHandler(Description = "指定介面顯示任務完成  ex: completeCurrentMission 1主 2支 3每日")]
    private void completeCurrentMission(int missiontype)
    {
        var missions = ModuleQueryAdapter.GetMissionIds(missiontype);
        if (missions != null)
            SendGMInstruction("completeMissionAssign", missions);
    }

    [CommandHandler(Description = "刷新商店  ex: storerefresh 1")]
    void storerefresh(int storeId)
    {
        SendGMInstruction("storerefresh", storeId);
    }

    [CommandHandler(Description = "重置打過的Npc等級")]
    void resetKilledNpcLevel()
    {
        SendGMInstruction("resetKilledNpcLevel");
    }

    [CommandHandler(Description = "設定打過的Npc等級  ex: setKilledNpcLevel 1")]
    void setKilledNpcLevel(int level)
    {
        SendGMInstruction("setKilledNpcLevel", level);
    }

    [CommandHandler(Description = "重設軍團倉庫捐獻次數  ex: resetDepotDailyDonate")]
    void resetDepotDailyDonate()
    {
        SendGMInstruction("resetDepotDailyDonate");
    }

    [CommandHandler(Description = "增加倉庫資源 ex: adddepotresource 資源Id 資源數量 (資源Id從2~5, 數量要剛好是消耗資源的整數倍 如食物的數量是1000的倍數)")]
    void adddepotresource(int resourceType, int count)
    {
        SendGMInstruction("adddepotresource", resourceType, count);
    }

    /// <summary>
    /// Sends an instruction to the server. The tutorial commands that follow it act locally through
    /// TeachSystem instead.
    /// </summary>
    [CommandHandler(Description = "清除以完成的新手教學紀錄 ex: clearteaching")]
    private void clearteaching()
    {
        SendGMInstruction("clearteaching");
    }
    
    [CommandHandler(Description = "直接完成教學群組 1 ex: completeTeachId 1")]
    private void completeTeachId()
    {
        SendGMInstruction("completeTeachId");
    }

    /// <summary>
    /// Starts the given tutorial group on the client through TeachSystem. It needs no login check
    /// and sends no request.
    /// </summary>
    [CommandHandler(Description = "立刻執行教學群組3的教學 ex: playTeachID 3")]
    private void playTeachID(int groupId)
    {
        TeachSystem.PlayTeach(groupId);
    }
    
    [CommandHandler(Description = "完成步驟並繼續步驟 ex: teachFinishStepToNextStep")]
    private void teachFinishStepToNextStep()
    {
        TeachSystem.FinishNowTeachingStep();
    }

    [CommandHandler(Description = "完成群組並繼續群組 ex: teachFinishGroupToNextGroup")]
    private void teachFinishGroupToNextGroup()
    {
        TeachSystem.FinishNowTeachingGroup();
    }

    [CommandHandler(Description = "將所有教學群組視為完成 ex: skipTeach")]
    private void skipTeach()
    {
        TeachSystem.SkipTeach();
    }
    
    [CommandHandler(Description = "取消教學 ex: cancelTeaching")]
    private void cancelTeach()
    {
        TeachSystem.CancelTeaching();
    }

    /// <summary>
    /// Uses a dedicated NetSystem request instead of a GM instruction. The id is converted to uint,
    /// and SendGMInstruction's login check is not applied.
    /// </summary>
    [CommandHandler(Description = "換頭像 ex: changeAvatarIcon 1")]
    private void changeAvatarIcon(int avatarIconId)
    {
        NetSystem.C2MChangeAvatarIcon((uint)avatarIconId);
    }

    /// <summary>
    /// Same pattern as changeAvatarIcon, for the avatar frame.
    /// </summary>
    [CommandHandler(Description = "換頭相框 ex: changeAvatarFrame 1")]
    private void changeAvatarFrame(int avatarFrameId)
    {
        NetSystem.C2MChangeAvatarFrame((uint)avatarFrameId);
    }

    /// <summary>
    /// The new name is sent as one parameter, so it is read as a single console argument.
    /// </summary>
    [CommandHandler(Description = "更改名稱 ex: changeName name")]
    private void changeName(string name)
    {
        SendGMInstruction("changeName", name);
    }

    [CommandHandler(Description = "增加邑城經驗 ex: addCastleExp 邑城id 經驗量")]
    private void addCastleExp(int cityId, int exp)
    {
        SendGMInstruction("addCastleExp", cityId, exp);
    }

    [CommandHandler(Description = "重設軍團邑城捐獻次數  ex: resetCastleDailyDonate")]
    void resetCastleDailyDonate()
    {
        SendGMInstruction("resetCastleDailyDonate");
    }

    [CommandHandler(Description = "增加系統道具信 ex: addSystemItemMail systemItemLetterId")]
    void addSystemItemMail(int systemItemLetterId)
    {
        SendGMInstruction("addSystemItemMail", systemItemLetterId);
    }

    [CommandHandler(Description = "刪除信件 ex: deleteMail mailId")]
    void deleteMail(int mailId)
    {
        SendGMInstruction("deleteMail", mailId);
    }

    /// <summary>
    /// Forwards its words like resetcastle, one parameter each.
    /// </summary>
    [CommandHandler(Description = "重置城池首次佔領 (all為全部 輸入兩個數字為區間 其他情況則為指定編號)")]
    void resetFirstOccupy(params string[] ids)
    {
        SendGMInstruction("resetFirstOccupy", ids);
    }

    [CommandHandler(Description = "解除所有屏蔽郵件")]
    void unblockAllMailSender()
    {
        SendGMInstruction("unblockAllMailSender");
    }

    [CommandHandler(Description = "重置祭祀次數")]
    void resetTemple()
    {
        SendGMInstruction("resetTemple");
    }

    /// <summary>
    /// Splits the arguments into a group id and extra values, then calls GuideSystem locally. Trace
    /// for triggerGuiding 5 10 20: i=0 sets groupId to 5, i=1 and i=2 add 10 and 20, and
    /// GuideSystem receives 5 with [10, 20]. With a single argument the extra list is empty.
    /// </summary>
    [CommandHandler(Description = "觸發任務引導 ex : triggerGuiding groupId param param  groupId一定要填(沒填會跳log) 後面的param對應需求添入參數(沒有就不用)")]
    void triggerGuiding(params int[] ps)
    {
        // With no arguments at all, it logs and returns before anything is built.
        if (ps.Length < 1)
        {
            CommonUtility.Debug.Log("GM TriggerGuiding錯誤, 沒有使用任何參數");
            return;
        }
        int groupId = 0;
        List<int> param = new List<int>();

        for (int i = 0; i < ps.Length; i++)
        {
            if (i == 0)
            {
                groupId = ps[i];
                continue;
            }
            param.Add(ps[i]);
        }
        GuideSystem.TriggerGuiding(groupId, param);
    }

    [CommandHandler(Description = "軍團自動邀請")]
    void autoGuildInvite()
    {
        SendGMInstruction("autoGuildInvite");
    }

    /// <summary>
    /// The instruction sent is "resetAutoGuildInvite", which differs from the method name.
    /// </summary>
    [CommandHandler(Description = "軍團自動邀請清單重置")]
    private void autoGuildInviteReset()
    {
        SendGMInstruction("resetAutoGuildInvite");
    }

    [CommandHandler(Description = "嘉年華往下一天!")]
    void wayofkingnextday(int actId)
    {
        SendGMInstruction("wayofkingnextday", actId);
    }

    /// <summary>
    /// Four parameters in order: start item id, end item id, chest type and amount.
    /// </summary>
    [CommandHandler(Description = "新增一個軍團寶箱 ex: addguildgift 寶箱道具起始Id 寶箱道具結束Id 寶箱類型(0普通1稀有) 寶箱數量")]
    void addguildgift(int startItemId, int endItemId, int type, int amount)
    {
        SendGMInstruction("addguildgift", startItemId, endItemId, type, amount);
    }

    [CommandHandler(Description = "集結開啟一人出發 1開啟 0關閉")]
    void clumparmy(int active)
    {
        SendGMInstruction("clumparmy", active);
    }

    [CommandHandler(Description = "醫院傷兵直接恢復")]
    private void curesoldier()
    {
        SendGMInstruction("curesoldier");
    }

    /// <summary>
    /// Sends the lowercase name "buyitemmall", even though the method is camel-cased.
    /// </summary>
    [CommandHandler(Description = "購買商品, ex: buyItemmall 元寶商城Id")]
    private void buyItemmall(int iapId)
    {
        SendGMInstruction("buyitemmall", iapId);
    }

    [CommandHandler(Description = "刪除購買資訊, ex: removeitemmallbuydata 元寶商城Id")]
    private void removeItemmallBuyData(int iapId)
    {
        SendGMInstruction("removeitemmallbuydata", iapId);
    }

    [CommandHandler(Description = "重置當日掠奪總量, ex: resetdailyraid")]
    private void resetDailyRaid()
    {
        SendGMInstruction("resetdailyraid");
    }
    
    [CommandHandler(Description = "限時獎勵下一天!")]
    void limitTimeLoginNextDay(int actId)
    {
        SendGMInstruction("limittimeloginnextday", actId);
    }
    
    [CommandHandler(Description = "限時獎勵重置!")]
    void limitTimeReset(int actId)
    {
        SendGMInstruction("limittimereset", actId);
    }

    [CommandHandler(Description = "領地統計")]
    private void logrealminfo()
    {
        SendGMInstruction("logrealminfo");
    }

    [CommandHandler(Description = "地格統計")]
    private void logblockinfo()
    {
        SendGMInstruction("logblockinfo");
    }

    [CommandHandler(Description = "刪除指定座標地格內生成單位(NPC/資源/山寨)")]
    private void removeEntityAtPos(int positionX, int positionY)
    {
        SendGMInstruction("removeentityatpos", positionX, positionY);
    }

    /// <summary>
    /// Forwards the words one per parameter, like resetcastle.
    /// </summary>
    [CommandHandler(Description = "直接佔領城池 (all為全部 輸入兩個數字為區間 其他情況則為指定編號)")]
    void setCastleOccupy(params string[] ids)
    {
        SendGMInstruction("setcastleoccupy", ids);
    }

    [CommandHandler(Description = "開啟條件式禮包")]
    void openTriggerPackage(int packageId)
    {
        SendGMInstruction("opentriggerpackage", packageId);
    }

    /// <summary>
    /// Forwards the force flag as "1" or "0" text. No check is made here.
    /// </summary>
    [CommandHandler(Description = "結算當前風雲紀事 (1強制結算達成目標 0正常結算)")]
    private void endNowMilestones(int forceReward)
    {
        SendGMInstruction("endnowmilestones", forceReward);
    }

    [CommandHandler(Description = "重置風雲紀事, ex: resetmilestone")]
    private void resetMilestone()
    {
        SendGMInstruction("resetmilestone");
    }

    [CommandHandler(Description = "開啟/重啟風雲紀事, ex: openmilestone 風雲紀事Id")]
    private void openMilestone(int milestoneId)
    {
        SendGMInstruction("openmilestone", milestoneId);
    }

    [CommandHandler(Description = "設定風雲紀事次數, ex: addmilestone 風雲紀事Id 數量")]
    private void setMilestone(int id, int amount)
    {
        SendGMInstruction("setmilestone", id, amount);
    }

    [CommandHandler(Description = "切換風雲紀事群組, ex: changemilestonegroup 群組")]
    private void changeMilestoneGroup(int group)
    {
        SendGMInstruction("changemilestonegroup", group);
    }

    /// <summary>
    /// Returns true right after the request is sent, before any reply, so the result never reflects
    /// server success. The other bool-returning commands below follow the same pattern.
    /// </summary>
    [CommandHandler(Description = "設定帝都爭霸開關, ex: setkingdomwaractive 開關(1開, 0關)")]
    private bool SetKingdomWarActive(int active)
    {
        SendGMInstruction("setkingdomwaractive", active);
        return true;
    }

    [CommandHandler(Description = "重製每日累儲, ex: resetdailystoredfeedback 營運活動ID")]
    bool ResetDailyStoredFeedBack(int active)
    {
        SendGMInstruction("resetdailystoredfeedback", active);
        return true;
    }

    [CommandHandler(Description = "每日累儲前進一天, ex: dailystoredfeedbacknextday 營運活動ID")]
    bool DailyStoredFeedBackNextday(int active)
    {
        SendGMInstruction("dailystoredfeedbacknextday", active);
        return true;
    }

    [CommandHandler(Description = "完成當前章節任務")]
    bool CompleteChapterMission()
    {
        SendGMInstruction("completechaptermission");
        return true;
    }

    [CommandHandler(Description = "跳至下個章節")]
    bool NextChapterMission()
    {
        SendGMInstruction("nextchaptermission");
        return true;
    }

    [CommandHandler(Description = "跳至指定章節 ex:JumpChapterMission 1")]
    bool JumpChapterMission(int chapterId)
    {
        SendGMInstruction("jumpchaptermission", chapterId);
        return true;
    }

    [CommandHandler(Description = "移除戰爭狂熱")]
    bool ClearWar()
    {
        SendGMInstruction("clearwar");
        return true;
    }

    /// <summary>
    /// The time is forwarded as one unparsed string, so its format is checked only by the receiver.
    /// </summary>
    [CommandHandler(Description = "修改禮包時間 ex:ChangeCyclePackageTime 202205190000")]
    bool ChangeCyclePackageTime(string time)
    {
        SendGMInstruction("ChangeCyclePackageTime", time);
        return true;
    }

    [CommandHandler(Description = "重置當日山洞偵查次數, ex: resetdailycave")]
    private void resetDailyCave()
    {
        SendGMInstruction("resetdailycave");
    }

    /// <summary>
    /// Takes a variable number of words and forwards each as its own parameter.
    /// </summary>
    [CommandHandler(Description = "產生世界王：setworldboss 參數1 參數2 參數3, ex: setworldboss")]
    void setworldboss(params string[] id)
    {
        SendGMInstruction("setworldboss", id);
    }

    /// <summary>
    /// Same variable-length forwarding as setworldboss.
    /// </summary>
    [CommandHandler(Description = "設定活動時間：setActivityTime 參數1 參數2 參數3, ex: setActivityTime")]
    private void SetActivityTime(params string[] id)
    {
        SendGMInstruction("setActivityTime", id);
    }

    /// <summary>
    /// When the date id is omitted, the default 0 is still sent, so the request always carries two
    /// parameters, e.g. "0" and "0".
    /// </summary>
    [CommandHandler(Description = "結算PVP排行榜：EndPvpRank 周結算(1是, 0否) 日期ID(可為空), ex: EndPvpRank 0 20221005")]
    private void EndPVPRank(int isWeekUpdate, int rankDateId = 0)
    {
        SendGMInstruction("endpvprank", isWeekUpdate, rankDateId);
    }

    [CommandHandler(Description = "設定自身發起的集結準備時間(秒):clumptime 參數1")]
    private void clumptime(int second)
    {
        SendGMInstruction("clumptime", second);
    }

    /// <summary>
    /// The percentage is forwarded as given. There is no clamping to 0–100 on this side.
    /// </summary>
    [CommandHandler(Description = "設定自身主堡血量百分比:SetCastleWallHealth 50 (百分比0到100) ")]
    private void SetCastleWallHealth(int percent)
    {
        SendGMInstruction("setcastlewallhealth", percent);
    }

    [CommandHandler(Description = "重載營運表: reloadform")]
    private void ReloadForm()
    {
        SendGMInstruction("reloadform");
    }

    [CommandHandler(Description = "設定NPC最高等級: setmaxnpclv")]
    private void setmaxnpclv(int level)
    {
        SendGMInstruction("setmaxnpclv", level);
    }

    [CommandHandler(Description = "設定山寨最高等級: setmaxfortresslv")]
    private void setmaxfortresslv(int level)
    {
        SendGMInstruction("setmaxfortresslv", level);
    }

    [CommandHandler(Description = "重置每日軍令: resetdailycommand")]
    private void resetdailycommand()
    {
        SendGMInstruction("resetDailyCommand");
    }

    /// <summary>
    /// Despite taking no argument in its usage text, the handler requires one int, which is sent as
    /// the active flag.
    /// </summary>
    [CommandHandler(Description = "啟用山洞: enablecave")]
    private void enablecave(int active)
    {
        SendGMInstruction("enablecave", active);
    }

    /// <summary>
    /// Sends the system type first, then the open flag.
    /// </summary>
    [CommandHandler(Description = "開關系統: setsystemopen")]
    private void setsystemopen(int type, int open)
    {
        SendGMInstruction("setsystemopen", type, open);
    }

    [CommandHandler(Description = "設定外觀狀態剩餘時間(秒): SkinBuffDuration 120")]
    private void SkinBuffDuration(int second)
    {
        SendGMInstruction("skinbuffduration", second);
    }

    /// <summary>
    /// Logs the Unity memory counters locally. Each byte count is divided by 1048576 (1024×1024)
    /// with integer division, so megabytes are truncated: 1,572,864 bytes prints as 1MB.
    /// </summary>
    [CommandHandler(Description = "印出效能參數: Performance ")]
    private void Performance()
    {
        CommonUtility.Debug.LogWarning("Total Reserved memory: " + (Profiler.GetTotalReservedMemoryLong() / 1048576) + "MB");
        CommonUtility.Debug.LogWarning("Allocated memory: " + (Profiler.GetTotalAllocatedMemoryLong() / 1048576) + "MB");
        CommonUtility.Debug.LogWarning("Reserved but not allocated: " + (Profiler.GetTotalUnusedReservedMemoryLong() / 1048576) + "MB");
        CommonUtility.Debug.LogWarning("MonoHeap Size:" + (Profiler.GetMonoHeapSizeLong() / 1048576) + "MB");
        CommonUtility.Debug.LogWarning("Used MonoHeap Size:" + (Profiler.GetMonoUsedSizeLong() / 1048576) + "MB");
        // GarbageCollector.GCMode reports whether the garbage collector is enabled, disabled or
        // manual.
        CommonUtility.Debug.LogWarning("Enable GC?" + GarbageCollector.GCMode.ToString());
    }

    /// <summary>
    /// When the argument is omitted, one parameter holding the empty default is still sent, so the
    /// list length is always one.
    /// </summary>
    [CommandHandler(Description = "重製軍團成就: ResetGuildAchievement (all = 所有軍團)")]
    private void ResetGuildAchievement(string all = "")
    {
        SendGMInstruction("ResetGuildAchievement", all);
    }

    [CommandHandler(Description = "重製玩家軍團成就: ResetPlayerGuildAchievement (all = 所有玩家)")]
    private void ResetPlayerGuildAchievement(string all = "")
    {
        SendGMInstruction("ResetPlayerGuildAchievement", all);
    }

    [CommandHandler(Description = "完成玩家軍團成就(需加入軍團): FinishPlayerGuildAchievement 成就Id")]
    private void FinishPlayerGuildAchievement(int id)
    {
        SendGMInstruction("FinishPlayerGuildAchievement", id);
    }

    [CommandHandler(Description = "重置活動 ResetActivity 1")]  
    private void ResetActivity(int actId)
    {
        SendGMInstruction("resetactivity", actId);
    }

    /// <summary>
    /// Same default-argument behaviour as ResetGuildAchievement.
    /// </summary>
    [CommandHandler(Description = "重製軍團懸賞: ResetGuildMission (all = 所有軍團)")]
    private void ResetGuildMission(string all = "")
    {
        SendGMInstruction("ResetGuildMission", all);
    }

    [CommandHandler(Description = "增加軍團懸賞貢獻: AddGuildMissionValue 增加值")]
    private void AddGuildMissionValue(int addValue)
    {
        SendGMInstruction("AddGuildMissionValue", addValue);
    }
    
    /// <summary>
    /// Logs in locally by character id. Text that is not a valid uint, such as "abc" or "-1", fails
    /// TryParse and the command does nothing, without any log.
    /// </summary>
    [CommandHandler(Description = "使用角色Id登入: CharacterIdLogin 角色Id")]
    void CharacterIdLogin(string characterId)
    {
        if (uint.TryParse(characterId, out uint cid))
        {
            LoginSystem.CharacterIdLogin(cid);
        }
    }
    
    /// <summary>
    /// Changes the client's login server list through GameConfig. No request is sent and no login
    /// is required.
    /// </summary>
    [CommandHandler(Description = "設定預設伺服器: SetDefaultServer MapId IP Port")]
    private void SetDefaultServer(int mapId, string ip, int port)
    {
        GameConfig.ServerInfo.LoginInfoList.SetDefaultServer(mapId, ip, port);
    }
    
    /// <summary>
    /// The state is sent before the second value, which holds either an activity id or a star
    /// level.
    /// </summary>
    [CommandHandler(Description = "SetNpcAttackCastleState 狀態(0開始、1開放參加、2結束、3參加) 活動ID/星等")]
    private void SetNpcAttackCastleState(int state, int param)
    {
        SendGMInstruction("SetNpcAttackCastleState", state, param);
    }
    
    /// <summary>
    /// Sends the reward type and then the force flag.
    /// </summary>
    [CommandHandler(Description = "發異族入侵獎勵信:SendNpcAttackCastleReward type(0=個人,1=軍團) force(1=強制發)")]
    void SendNpcAttackCastleReward(int type, int force)
    {
        SendGMInstruction("SendNpcAttackCastleReward", type, force);
    }

    [CommandHandler(Description = "JoinBattlefield zoneid")]
    void JoinBattlefield(int zoneid)
    {
        SendGMInstruction("JoinBattlefield", zoneid);
    }

    /// <summary>
    /// Four parameters in order: zone id, x, y and hero id.
    /// </summary>
    [CommandHandler(Description = "CreateBattlefieldTroop zoneid x y hero")]
    void CreateBattlefieldTroop(int zoneid, int x, int y , int heroId)
    {
        SendGMInstruction("CreateBattlefieldTroop", zoneid, x, y, heroId);
    }
} // public class GMInstruction
