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
            // Each handler is registered under its event ID with a typed payload; RemoveEventNote
            // must list the same ID, type and method or the handler stays registered.
            EventNote.Add<object>(12003, InitPVPScene);
            EventNote.Add<PVPPlayData>(12000, Play);
            EventNote.Add(12001, SpeedUp);
            EventNote.Add<PVPTroopSetupData>(12002, SetTroop);
            // SpeedUp and SkipBattle take no payload and use the untyped overload.
            EventNote.Add(12004, SkipBattle);
            EventNote.Add<PVPTroopLocationChangeData>(12005, UIChangeLocation);
            EventNote.Add<PVPTroopEntityTargetData>(12006, SelectTroop);
        }

        /// <summary>
        /// 移除释放
        /// </summary>
        public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            // Must run on release or the scene keeps receiving events after it is gone.
            RemoveEventNote();

            if (callback != null)
            {
                callback(this);
            }
        }

        private void RemoveEventNote()
        {
            EventNote.Remove<object>(12003, InitPVPScene);
            EventNote.Remove<PVPPlayData>(12000, Play);
            EventNote.Remove(12001, SpeedUp);
            EventNote.Remove<PVPTroopSetupData>(12002, SetTroop);
            EventNote.Remove(12004, SkipBattle);
            EventNote.Remove<PVPTroopLocationChangeData>(12005, UIChangeLocation);
            EventNote.Remove<PVPTroopEntityTargetData>(12006, SelectTroop);
        }

        /// <summary>
        /// 初始化場景
        /// </summary>
        private void InitPVPScene(object data)
        {
            // The payload arrives as object, so any other type is logged and the scene is not
            // started.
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
