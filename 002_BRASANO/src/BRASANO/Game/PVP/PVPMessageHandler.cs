/*
 * Connects EventNote messages to the PVP entry. InitByEntry stores the PVPEntry and subscribes
 * seven handlers, and each handler passes its payload to the matching World method.
 * ReleaseWithCallback removes the same handlers with the same keys and payload types, so
 * registration and removal must be kept in step when an event is added. Scene init is the only
 * handler that checks its payload before forwarding. All other handlers assume World was set,
 * which requires the entry passed to InitByEntry to be a PVPEntry.
 */
using Game.Protobuf.Entity;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.PVP
{
    public class PVPMessageHandler : MonoBehaviour, IGameEntryComponent
    {
        private PVPEntry World { get; set; }

        /// <summary>
        /// 綁定場景
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            World = entry as PVPEntry;
            RegisterEventNote();
        }

        private void RegisterEventNote()
        {
            // Registered with an object payload, so InitPVPScene can check the real type itself.
            EventNote.Add<object>(EventNoteDefine.EVENT_PVP_SCENE_INIT, InitPVPScene);
            EventNote.Add<PVPPlayData>(EventNoteDefine.EVENT_PVP_PLAY, Play);
            EventNote.Add(EventNoteDefine.EVENT_PVP_SPEED_UP, SpeedUp);
            EventNote.Add<PVPTroopSetupData>(EventNoteDefine.EVENT_PVP_SET_TROOP, SetTroop);
            EventNote.Add(EventNoteDefine.EVENT_PVP_SKIP_BATTLE, SkipBattle);
            EventNote.Add<PVPTroopLocationChangeData>(EventNoteDefine.EVENT_PVP_UI_CHANGE_TROOP_LOCATION, UIChangeLocation);
            EventNote.Add<PVPTroopEntityTargetData>(EventNoteDefine.EVENT_PVP_SELECT_TROOP, SelectTroop);
        }

        /// <summary>
        /// 移除释放
        /// </summary>
        public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            // Without this removal, EventNote would keep calling the handlers after the component
            // is released.
            RemoveEventNote();

            if (callback != null)
            {
                callback(this);
            }
        }

        private void RemoveEventNote()
        {
            EventNote.Remove<object>(EventNoteDefine.EVENT_PVP_SCENE_INIT, InitPVPScene);
            EventNote.Remove<PVPPlayData>(EventNoteDefine.EVENT_PVP_PLAY, Play);
            EventNote.Remove(EventNoteDefine.EVENT_PVP_SPEED_UP, SpeedUp);
            EventNote.Remove<PVPTroopSetupData>(EventNoteDefine.EVENT_PVP_SET_TROOP, SetTroop);
            EventNote.Remove(EventNoteDefine.EVENT_PVP_SKIP_BATTLE, SkipBattle);
            EventNote.Remove<PVPTroopLocationChangeData>(EventNoteDefine.EVENT_PVP_UI_CHANGE_TROOP_LOCATION, UIChangeLocation);
            EventNote.Remove<PVPTroopEntityTargetData>(EventNoteDefine.EVENT_PVP_SELECT_TROOP, SelectTroop);
        }

        /// <summary>
        /// 初始化場景
        /// </summary>
        private void InitPVPScene(object data)
        {
            // A payload that is not a PVPSceneData, including null, logs an error and leaves the
            // scene uninitialized.
            PVPSceneData sceneData = data as PVPSceneData;
            if (sceneData == null)
            {
                CommonUtility.Debug.LogError("開啟 PVP 場景失敗：場景初始資料類型需為 PVPSceneData");
                
                return;
            }

            World.InitScene(sceneData);
        }

        /// <summary>
        /// 啟動 PVP 戰鬥
        /// </summary>
        private void Play(PVPPlayData playData)
        {
            World.Play(playData);
        }

        /// <summary>
        /// PVP 速影
        /// </summary>
        private void SpeedUp()
        {
            World.SpeedUp();
        }

        /// <summary>
        /// 跳過戰鬥
        /// </summary>
        private void SkipBattle()
        {
            World.SkipBattle();
        }

        /// <summary>
        /// 設置/移除己方部隊
        /// </summary>
        private void SetTroop(PVPTroopSetupData setupData)
        {
            World.SetTroop(setupData);
        }

        /// <summary>
        /// 接受 UI 變動部隊位置事件
        /// </summary>
        private void UIChangeLocation(PVPTroopLocationChangeData data)
        {
            World.ChangeTroopLocation(data);
        }

        private void SelectTroop(PVPTroopEntityTargetData data)
        {
            World.SelectTroop(data);
        }
    }
}
