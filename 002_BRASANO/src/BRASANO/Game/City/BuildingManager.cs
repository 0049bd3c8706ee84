/*
 * Bridges the city building system to a hot-fix script type that holds the building logic.
 * InitByEntry creates the script instance and loads the building setting asset. It waits for that
 * load and for RenderSystem to finish, then passes the setting to the script's Init and subscribes
 * to the move-to-building event. Public calls either forward by method name or, for HUD queries
 * with ref results, build an invoke context by hand. Update drives the script every ten frames
 * with the summed delta time, and ReleaseWithCallback clears the script, drops the instance and
 * unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IFix.Core;
using ILRuntime.CLR.TypeSystem;
using ILScript.Core;
using UnityEngine;
using BRASANO.Game.Camera;

namespace BRASANO.Game.City
{
    public class BuildingManager : MonoBehaviour, IGameEntryComponent
    {
        [SerializeField] 
        private CityBuildingSettingData _cityBuildSetting;
        [SerializeField] 
        private CityCameraController _cityCamraController;

        /// <summary>
        /// Script-side instance. It is null before init and after release, and a null value also
        /// stops Update from driving it.
        /// </summary>
        private ILMonoWarp _ilBuildingManagerIns;
        private IType _ilBuildingManagerType;
        /// <summary>
        /// Fully qualified script type name, used for creation, for type lookup and for every
        /// forwarded call.
        /// </summary>
        private string ILBuildingManagerType = "ILScript.Game.City.ILBuildingManager";

        /// <summary>
        /// Delta time summed across skipped frames, so the script still receives the real elapsed
        /// time.
        /// </summary>
        private float _nowDeltaTime;
        private int _nowFrameCount;
        private int UPDATE_FRAME_INTERVAL = 10;

        /// <summary>
        /// Script method names. Calls are resolved by these strings, so each must match the script
        /// side exactly.
        /// </summary>
        private static class ILMethod
        {
            public const string Init = "Init";
            public const string SelectAndMoveToBuilding = "DoSelectAndMoveToBuilding";
            public const string ClearSelectBuilding = "ClearSelectBuilding";
            public const string MoveToBuilding = "MoveToBuilding";
            public const string Clear = "Clear";
            public const string TryGetBuildingUIPosition = "TryGetBuildingUIPosition";
            public const string TryGetBuildingHUDHeaderButton = "TryGetBuildingHUDHeaderButton";
            public const string TryGetNowSelectBuildingHUDFuncButton = "TryGetNowSelectBuildingHUDFuncButton";
            public const string TryGetNowSelectBuildingHUDFuncButtonByType = "TryGetNowSelectBuildingHUDFuncButtonByType";
            public const string TryGetBuildingHUDFuncButton = "TryGetBuildingHUDFuncButton";
            public const string TryGetBuildingHUDFuncButtonByType = "TryGetBuildingHUDFuncButtonByType";
            public const string CreateBuildingsByEditor = "CreateBuildingsByEditor";
            public const string RefreshBuildingsByEditor = "RefreshBuildingsByEditor";
            public const string GetBuildingObjByEditor = "GetBuildingObjByEditor";
            public const string PlayEffectByEditor = "PlayEffectByEditor";
        }

        public async void InitByEntry(GameBaseEntry entry)
        {
            // The camera controller is taken from the entry, replacing any serialized reference,
            // and is passed to the script's constructor.
            _cityCamraController = entry.GetEntryComponent<CityCameraController>();
            _ilBuildingManagerIns = HotFixSystem.Invoke(ILBuildingManagerType, "NewObject", null, _cityCamraController) as ILMonoWarp;
            _ilBuildingManagerType = HotFixSystem.LoadedTypes(ILBuildingManagerType);

            // The callback may run later. The wait below covers both RenderSystem loading and the
            // arrival of the setting, so Init runs after the setting callback.
            bool settingLoaded = false;
            // The path literal equals CityBuildingSettingData.PATH.
            SettingLoaderAdapt.LoadSetting<CityBuildingSettingData>("Assets/Res/Setting/City/CityBuildingSettingData.asset",
                (obj) =>
                {
                    _cityBuildSetting = obj as CityBuildingSettingData;
                    settingLoaded = true;
                });
            await new WaitUntil(() => { return !RenderSystem.IsLoading && settingLoaded; });

            //点的位置信息
            InvokeILBuildingManagerMethod(ILMethod.Init, _cityBuildSetting);

            // Subscribed only after Init, so the event never reaches a script that has not been
            // initialized.
            EventNote.Add<CameraLookSetupData>(EventNoteDefine.EVENT_BUILDING_MOVETOBUILDING, MoveToBuilding);
        }

        /// <summary>
        /// Forwards arguments by position to the named script method on the instance. Callers in
        /// this class ignore the returned value.
        /// </summary>
        private object InvokeILBuildingManagerMethod(string methodName, params object[] param) 
        {
            return HotFixSystem.Invoke(ILBuildingManagerType, methodName, _ilBuildingManagerIns, param);
        }
        
        public bool TryGetBuildingHUDHeaderButton(uint areaId, int headerType, ref Vector2 uiPosition, ref RectTransform rect)
        {
            // Looks the script method up by name and parameter count: the area id, the header type
            // and two ref results.
            var method = _ilBuildingManagerType.GetMethod(ILMethod.TryGetBuildingHUDHeaderButton, 4, false);
            bool result = false;
            // Slots 0 and 1 are seeded with Vector2.zero and null. The instance and value
            // arguments are pushed next, and PushReference passes those slots as the ref
            // arguments. After Invoke the bool result and both slots are read back into the
            // caller's ref parameters. The push order must follow the script signature.
            using (var ctx = HotFixSystem.BeginInvoke(method))
            {
                ctx.PushObject(Vector2.zero, true);
                ctx.PushObject(null, true);
                ctx.PushObject(_ilBuildingManagerIns, true);
                ctx.PushInteger(areaId);
                ctx.PushInteger(headerType);
                ctx.PushReference(0);
                ctx.PushReference(1);
                ctx.Invoke();
                result = ctx.ReadBool();
                uiPosition = ctx.ReadObject<Vector2>(0);
                rect = ctx.ReadObject<RectTransform>(1);
            }
            return result;
        }
        
        [IDTag(0)]
        public bool TryGetNowSelectBuildingHUDFuncButton(bool isLvUpOrSpeedUp, ref Vector2 uiPosition, ref RectTransform rect)
        {
            // Same pattern with three script parameters: the bool and the two ref results.
            var method = _ilBuildingManagerType.GetMethod(ILMethod.TryGetNowSelectBuildingHUDFuncButton, 3, false);
            bool result = false;
            using (var ctx = HotFixSystem.BeginInvoke(method))
            {
                ctx.PushObject(Vector2.zero, true);
                ctx.PushObject(null, true);
                ctx.PushObject(_ilBuildingManagerIns, true);
                ctx.PushBool(isLvUpOrSpeedUp);
                ctx.PushReference(0);
                ctx.PushReference(1);
                ctx.Invoke();
                result = ctx.ReadBool();
                uiPosition = ctx.ReadObject<Vector2>(0);
                rect = ctx.ReadObject<RectTransform>(1);
            }
            return result;
        }
        
        [IDTag(1)]
        public bool TryGetNowSelectBuildingHUDFuncButton(int funcType, ref Vector2 uiPosition, ref RectTransform rect)
        {
            // The int overload calls the ByType script method, whose separate name keeps the
            // lookup by name and count unambiguous.
            var method = _ilBuildingManagerType.GetMethod(ILMethod.TryGetNowSelectBuildingHUDFuncButtonByType, 3, false);
            bool result = false;
            using (var ctx = HotFixSystem.BeginInvoke(method))
            {
                ctx.PushObject(Vector2.zero, true);
                ctx.PushObject(null, true);
                ctx.PushObject(_ilBuildingManagerIns, true);
                ctx.PushInteger(funcType);
                ctx.PushReference(0);
                ctx.PushReference(1);
                ctx.Invoke();
                result = ctx.ReadBool();
                uiPosition = ctx.ReadObject<Vector2>(0);
                rect = ctx.ReadObject<RectTransform>(1);
            }
            return result;
        }
        
        [IDTag(0)]
        public bool TryGetBuildingHUDFuncButton(uint areaId, bool isLvUpOrSpeedUp, ref Vector2 uiPosition, ref RectTransform rect)
        {
            // Same layout as the header query, with a bool in place of the header type.
            var method = _ilBuildingManagerType.GetMethod(ILMethod.TryGetBuildingHUDFuncButton, 4, false);
            bool result = false;
            using (var ctx = HotFixSystem.BeginInvoke(method))
            {
                ctx.PushObject(Vector2.zero, true);
                ctx.PushObject(null, true);
                ctx.PushObject(_ilBuildingManagerIns, true);
                ctx.PushInteger(areaId);
                ctx.PushBool(isLvUpOrSpeedUp);
                ctx.PushReference(0);
                ctx.PushReference(1);
                ctx.Invoke();
                result = ctx.ReadBool();
                uiPosition = ctx.ReadObject<Vector2>(0);
                rect = ctx.ReadObject<RectTransform>(1);
            }
            return result;
        }
        
        [IDTag(1)]
        public bool TryGetBuildingHUDFuncButton(uint areaId, int funcType, ref Vector2 uiPosition, ref RectTransform rect)
        {
            // Same as the bool overload but calls the ByType script method with an int.
            var method = _ilBuildingManagerType.GetMethod(ILMethod.TryGetBuildingHUDFuncButtonByType, 4, false);
            bool result = false;
            using (var ctx = HotFixSystem.BeginInvoke(method))
            {
                ctx.PushObject(Vector2.zero, true);
                ctx.PushObject(null, true);
                ctx.PushObject(_ilBuildingManagerIns, true);
                ctx.PushInteger(areaId);
                ctx.PushInteger(funcType);
                ctx.PushReference(0);
                ctx.PushReference(1);
                ctx.Invoke();
                result = ctx.ReadBool();
                uiPosition = ctx.ReadObject<Vector2>(0);
                rect = ctx.ReadObject<RectTransform>(1);
            }
            return result;
        }

        public bool TryGetBuildingUIPosition(uint areaId, ref Vector2 uiPosition)
        {
            // Two parameters, with only one reference slot (slot 0) for the position.
            var method = _ilBuildingManagerType.GetMethod(ILMethod.TryGetBuildingUIPosition, 2, false);
            bool result = false;
            using (var ctx = HotFixSystem.BeginInvoke(method))
            {
                ctx.PushObject(Vector2.zero, true);
                ctx.PushObject(_ilBuildingManagerIns, true);
                ctx.PushInteger(areaId);
                ctx.PushReference(0);
                ctx.Invoke();
                result = ctx.ReadBool();
                uiPosition = ctx.ReadObject<Vector2>(0);
            }
            return result;
        }

        public void SelectAndMoveToBuilding(uint areaId, Action callback = null)
        {
            // The callback may be null and is forwarded unchanged.
            InvokeILBuildingManagerMethod(ILMethod.SelectAndMoveToBuilding, areaId, callback);
        }

        public void ClearSelectBuilding()
        {
            InvokeILBuildingManagerMethod(ILMethod.ClearSelectBuilding);
        }

        public void MoveToBuilding(CameraLookSetupData setupData)
        {
            // Event handler: unpacks the area id and callback from the event data.
            InvokeILBuildingManagerMethod(ILMethod.MoveToBuilding, setupData.BuildingAreaId, setupData.Callback);
        }

        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            // Clear must run before the instance is nulled, because forwarding passes
            // _ilBuildingManagerIns.
            InvokeILBuildingManagerMethod(ILMethod.Clear);
            _ilBuildingManagerIns = null;

            EventNote.Remove<CameraLookSetupData>(EventNoteDefine.EVENT_BUILDING_MOVETOBUILDING, MoveToBuilding);

            // Completion is reported synchronously, after cleanup.
            callback?.Invoke(this);
        }

        private void Update()
        {
            if (_ilBuildingManagerIns == null)
            {
                return;
            }

            _nowDeltaTime += Time.deltaTime;
            _nowFrameCount++;
            // With an interval of 10 at 60 fps, the script updates about six times a second with a
            // delta near 0.167 s.
            if (_nowFrameCount >= UPDATE_FRAME_INTERVAL)
            {
                _ilBuildingManagerIns.DoUpdate(_nowDeltaTime);
                _nowDeltaTime = 0;
                _nowFrameCount = 0;
            }

        }
    }
}
