using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AssetLoader;
using AudioFramework;
using GameEngine.Data.Client;
using Main.Game.Common;
using UnityEngine;
using Xunit;
using ZalroTro.Notification;

public class SettingsTests : IDisposable
{
    // Statics the settings write (prefs, frame rate, quality level, the config cache, the SDK's
    // notification state, the systems' instances), kept to be put back; PlayerPrefs live in a
    // folder of this test's own.
    readonly List<(FieldInfo, object)> _kept = new List<(FieldInfo, object)>();
    readonly string _prefsDir = Directory.CreateTempSubdirectory("settings").FullName;
    readonly List<string> _log = new List<string>();

    public SettingsTests()
    {
        foreach (var type in new[] { typeof(PlayerPrefs), typeof(Application), typeof(QualitySettings), typeof(ConfigSystem), typeof(MarsSystem), typeof(NotificationManager),
            typeof(ClientSetting), typeof(FormSystem), typeof(SafeAreaManager), typeof(NotificationSystem) })
            foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
                _kept.Add((f, f.GetValue(null)));
        typeof(Application).GetField("s_PersistentDataPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, _prefsDir);
        typeof(PlayerPrefs).GetField("s_Store", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        Restart();
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        ClientSystemBase.ReleaseClientSystem();
        foreach (var (f, value) in _kept) f.SetValue(null, value);
        Directory.Delete(_prefsDir, true);
    }

    void OnLog(string text, string stack, LogType type) => _log.Add(text);

    // A new run of the program: the engine saved PlayerPrefs on quit, the next run reads the file.
    void Restart()
    {
        ClientSystemBase.ReleaseClientSystem();
        PlayerPrefs.Save();
        typeof(PlayerPrefs).GetField("s_Store", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        UITests.StartUISystem();
        var system = GameObject.Find("ClientSystem").GetComponent<ClientSystemBase>();
        // Added by ClientSystemBase.InitGameProcess around UISystem (the SDK and notifications later).
        system.AddSubSystem<ClientSetting>();
        system.AddSubSystem<FormSystem>();
        system.AddSubSystem<AudioSystem>();
        system.AddSubSystem<SafeAreaManager>();
        system.AddSubSystem<MarsSystem>();
        system.AddSubSystem<NotificationSystem>();
    }

    static AudioSource[] Sources(string system) => GameObject.Find(system).GetComponents<AudioSource>();

    // The built-in AudioClipDatabase the AudioSystem loads at init, with the test's clips added (taken out again after).
    AudioClipDatabase Database(params string[] names)
    {
        Assert.True(StandInEngine.RunUntil(() => AssetRequests.GetCachedObj("Setting/AudioClipDatabase.asset") != null, 100));
        var db = (AudioClipDatabase)AssetRequests.GetCachedObj("Setting/AudioClipDatabase.asset");
        foreach (var name in names)
        {
            var data = new AudioClipData { Name = name, AudioClip = AudioClip.Create(name, 44100, 1, 44100, false) };
            (name.StartsWith("bgm") ? db.BGMDatas : db.SFXDatas).Add(data);
        }
        return db;
    }

    static void Forget(AudioClipDatabase db)
    {
        db.BGMDatas.RemoveRange(1, db.BGMDatas.Count - 1);
        db.SFXDatas.RemoveRange(1, db.SFXDatas.Count - 1);
        db.SFXKeyByIdDatas.RemoveRange(1, db.SFXKeyByIdDatas.Count - 1);
    }

    [Fact]
    public void SoundQualityPowerSavingAndSafeAreaSettingsAreAppliedAndComeBackAfterARestart()
    {
        // The settings page (hot-fix) reads the config first, then sets what the player picks.
        ConfigSystem.Initialize();
        Assert.False(ConfigSystem.IsMusicMute);
        ConfigSystem.IsMusicMute = true;
        ConfigSystem.NextQuality = (int)ConfigSystem.QuilityLevel.Fastest;
        ConfigSystem.SetPowerSave(true);
        Assert.Equal(25, Application.targetFrameRate);
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.Equal(0.7f, QualitySettings.resolutionScalingFixedDPIFactor);
        AudioSystem.ChangeBGMVolume(40, true);
        AudioSystem.ChangeSEVolume(70, true);
        Assert.All(Sources("AudioSystem"), s => Assert.Equal(0.4f, s.volume, 3));
        SafeAreaManager.SetWidthFactor(50);
        SafeAreaManager.SaveFactor();

        Application.targetFrameRate = -1;
        QualitySettings.SetQualityLevel(5);
        Restart();
        ConfigSystem.Initialize();
        ConfigSystem.SwitchToNowQuality();   // what BRASANOMain does at start
        Assert.True(ConfigSystem.IsMusicMute);
        Assert.Equal(0, ConfigSystem.CurrentQuality);
        Assert.True(ConfigSystem.NowPowerSaveSetting());
        Assert.Equal(25, Application.targetFrameRate);
        Assert.Equal(0, QualitySettings.GetQualityLevel());
        Assert.All(Sources("AudioSystem"), s => Assert.Equal(0.4f, s.volume, 3));
        Assert.All(Sources("SEMangager"), s => Assert.Equal(0.7f, s.volume, 3));
        Assert.Equal(50, SafeAreaManager.PaddingWidthFactor);
    }

    [Fact]
    public void SoundsPlayByNameAndIdAtTheSetVolumeAndTheMainMusicSwitchesTracks()
    {
        var db = Database("click", "bgm_city", "bgm_battle");
        try
        {
            var horn = AudioClip.Create("horn", 44100, 1, 44100, false);
            db.SFXKeyByIdDatas.Add(new AudioClipKeyByIdData { Id = 7, AudioClip = horn });
            AudioSystem.ChangeSEVolume(60);
            AudioSystem.PlaySFX("click");
            AudioSystem.PlaySFX(7);
            StandInEngine.RunFrame();
            var playing = Sources("SEMangager").Where(s => s.isPlaying).ToArray();
            Assert.Equal(new[] { "click", "horn" }, playing.Select(s => s.clip.name).OrderBy(n => n));
            Assert.All(playing, s => Assert.Equal(0.6f, s.volume, 3));

            var audio = GameObject.Find("AudioSystem").GetComponent<AudioSystem>();
            var main = Sources("AudioSystem")[0];
            audio.PlayMainBGM("bgm_city");
            Assert.True(StandInEngine.RunUntil(() => main.volume == 1f, 100));
            Assert.Equal("bgm_city", main.clip.name);
            Assert.True(main.isPlaying && main.loop);

            // Another track: the playing one fades out, then the new one fades in.
            audio.PlayMainBGM("bgm_battle");
            StandInEngine.RunFrames(3);
            Assert.Equal("bgm_city", main.clip.name);
            Assert.True(StandInEngine.RunUntil(() => main.clip.name == "bgm_battle" && main.volume == 1f, 100));
            Assert.True(main.isPlaying);
        }
        finally
        {
            Forget(db);
        }
    }

    [Fact]
    public void ChatRecordingDucksTheSoundsAndSubMusicHoldsTheMainTrackPausedUntilItStops()
    {
        var db = Database("bgm_city", "bgm_battle", "bgm_event");
        try
        {
            var bgm = Sources("AudioSystem");
            var se = Sources("SEMangager");
            AudioSystem.ChangeBGMVolume(80, true);
            AudioSystem.ChangeSEVolume(60, true);
            AudioSystem.ChangeBGMVolume(30);   // not stored
            // While a voice message records: no music, effects at half; afterwards the stored volumes.
            AudioSystem.ReduceVolume();
            Assert.All(bgm, s => Assert.Equal(0f, s.volume));
            Assert.All(se, s => Assert.Equal(0.3f, s.volume, 3));
            AudioSystem.RestoreVolume();
            Assert.All(bgm, s => Assert.Equal(0.8f, s.volume, 3));
            Assert.All(se, s => Assert.Equal(0.6f, s.volume, 3));

            // Id 0 is no sound; an unknown name is reported and plays nothing.
            AudioSystem.PlaySFX(0);
            AudioSystem.PlaySFX("unknown");
            Assert.DoesNotContain(se, s => s.isPlaying);
            Assert.Contains(_log, l => l.Contains("Name : unknown not found"));

            GameObject.Find("AudioSystem").GetComponent<AudioSystem>().PlayMainBGM("bgm_city");
            Assert.True(StandInEngine.RunUntil(() => bgm[0].volume > 0.79f, 100));
            // The sub track waits for the main one to fade down and pause.
            AudioSystem.PlaySubBGM("bgm_event");
            Assert.True(StandInEngine.RunUntil(() => bgm[1].isPlaying && bgm[1].volume > 0.79f, 100));
            Assert.False(bgm[0].isPlaying);
            // A main track asked for meanwhile is put in place, still paused.
            GameObject.Find("AudioSystem").GetComponent<AudioSystem>().PlayMainBGM("bgm_battle");
            StandInEngine.RunFrames(30);
            Assert.Equal("bgm_battle", bgm[0].clip.name);
            Assert.False(bgm[0].isPlaying);
            Assert.True(bgm[1].isPlaying);

            AudioSystem.StopSubBGM();
            Assert.True(StandInEngine.RunUntil(() => bgm[0].isPlaying && bgm[0].volume > 0.79f, 100));
            Assert.Equal("bgm_battle", bgm[0].clip.name);
            Assert.Equal(0f, bgm[1].volume);
        }
        finally
        {
            Forget(db);
        }
    }

    // Text for the notices the test schedules (the table is empty in the data), and a device whose
    // settings allow the app's notifications.
    static GameObject Notifications(params int[] ids)
    {
        foreach (var id in ids)
            FormSystem.Table.SettingNoticeTable.RowDict[id] = new SettingNotice { Id = id, Name = 5000 + id / 100, Notice = 1000601 };
        NotificationManager.AllowedInDeviceSettings = true;
        return GameObject.Find("NotificationSystem");
    }

    // What NotificationSystem hands to MarsSystem.LocalNotification when the game goes to the background.
    List<string> Pause(GameObject notifications)
    {
        _log.Clear();
        notifications.SendMessage("OnApplicationPause", true);
        return _log.Where(l => l.Contains("] add ")).ToList();
    }

    [Fact]
    public void NotificationsTurnedOnAreScheduledWhenTheGamePausesAndARemovedOneIsNotScheduledAgain()
    {
        var go = Notifications(101, 201, 901);
        var at = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        NotificationSystem.SetNotifyActive(CommonDefine.NotifyId.BuildingUpgrade, true);
        NotificationSystem.SetNotify(CommonDefine.NotifyId.BuildingUpgrade, at);
        NotificationSystem.SetNotify(CommonDefine.NotifyId.BuildingUpgrade, at.AddHours(1), 1);
        NotificationSystem.SetNotify(CommonDefine.NotifyId.CastleAttacked, at);   // turned on by nobody

        var first = Pause(go);
        string title = FormSystem.GetString(5001), text = FormSystem.GetString(1000601);
        Assert.Equal(3, first.Count);
        Assert.EndsWith($"add {title} {text} at time: {at}", first[0]);
        Assert.EndsWith($"add  {title} {text} at time: {at.AddHours(1)}", first[1]);   // the same title, told apart
        Assert.Contains($"add {FormSystem.GetString(5009)} ", first[2]);                 // the sky garden, always

        go.SendMessage("OnApplicationPause", false);
        NotificationSystem.RemoveNotify(CommonDefine.NotifyId.BuildingUpgrade, 1);
        var second = Pause(go);
        Assert.Equal(2, second.Count);
        Assert.EndsWith($"at time: {at}", second[0]);
    }

    [Fact]
    public void NotificationsOffInTheDeviceOrTheGameOrWithoutTextAreNotScheduledAndQuitSchedulesOnce()
    {
        var go = Notifications(101, 801, 901);
        NotificationManager.AllowedInDeviceSettings = false;
        NotificationSystem.SetNotifyActive(CommonDefine.NotifyId.BuildingUpgrade, true);
        NotificationSystem.SetNotify(CommonDefine.NotifyId.BuildingUpgrade, DateTime.UtcNow.AddHours(1));
        Assert.Empty(Pause(go));

        NotificationManager.AllowedInDeviceSettings = true;
        go.SendMessage("OnApplicationPause", false);
        NotificationSystem.SetNotifyActive(CommonDefine.NotifyId.BuildingUpgrade, false);
        NotificationSystem.SetNotifyActive(CommonDefine.NotifyId.ResourceFull, true);
        NotificationSystem.SetNotify(CommonDefine.NotifyId.ResourceFull, DateTime.UtcNow.AddHours(1));   // no text: refused
        Assert.Contains(_log, l => l.Contains("通知編號:301"));
        NotificationSystem.SetNotifyActive(CommonDefine.NotifyId.AfkLogin, true);
        var paused = Pause(go);
        Assert.Single(paused);   // the sky garden only

        // Quitting from the background schedules nothing more; quitting from the game adds the
        // come-back reminder a day later to the rest.
        _log.Clear();
        go.SendMessage("OnApplicationQuit");
        Assert.DoesNotContain(_log, l => l.Contains("] add "));
        go.SendMessage("OnApplicationPause", false);
        go.SendMessage("OnApplicationQuit");
        var quit = _log.Where(l => l.Contains("] add ")).ToList();
        Assert.Equal(2, quit.Count);
        Assert.Contains($"add {FormSystem.GetString(5008)} ", quit[0]);
    }
}
