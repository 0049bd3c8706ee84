/*
 * Spawns and keeps one CitizenUnit per waypoint group under a shared root transform. InitByEntry
 * loads the WayPointSetting asset, and its callback runs InitCitizenData, which refreshes every
 * group except the one named Unclassified. RefreshByGroupData either creates a new unit object or
 * re-initialises the existing unit with the same group name. ReleaseWithCallback destroys the
 * units and the root, then reports back through the callback.
 */
using ILRuntime.Runtime.Generated;
using BRASANO.Framework;
using BRASANO.Game.Avatar;
using BRASANO.Game.City;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;
namespace BRASANO.Game.City
{
    public class CityCitizenController : MonoBehaviour, IAssetHolder, IGameEntryComponent
    {
        /// <summary>
        /// Looked up by group name, so RefreshByGroupData keeps at most one unit per name.
        /// </summary>
        public List<CitizenUnit> citizenUnitList = new List<CitizenUnit>();

        #region 名子組別

        /// <summary>
        /// Groups with this name never get a citizen.
        /// </summary>
        public static string _unClassifiedGroupName = "Unclassified";

        #endregion
        public WayPointSetting wayPointSetting;

        public Transform _citizenUnitParentTrans;

        bool IsInitData;
        bool IsGameInit;
        async void Start()
        {
        }

        public void InitByEntry(GameBaseEntry entry)
        {
            if (_citizenUnitParentTrans == null)
            {
                // Created only when no root was assigned; units are parented here, so destroying
                // the root also removes them.
                _citizenUnitParentTrans = new GameObject("CitizenUnitRoot").transform;
            }
            _citizenUnitParentTrans.position = new Vector3(0, 0, 0);
            // Units exist only after this load completes and the callback runs.
            SettingLoaderAdapt.LoadSetting<WayPointSetting>("Assets/Res/Setting/WayPoint/WayPoint_Setting.asset", (obj) =>
            {
                InitCitizenData(obj as WayPointSetting);
            });
        }

        public void InitCitizenData(WayPointSetting wayPointSetting)
        {
            this.wayPointSetting = wayPointSetting;

            foreach (var groupData in wayPointSetting.wayPointGroupDataList)
            {
                if (groupData.groupName == _unClassifiedGroupName)
                {
                    continue;
                }
                RefreshByGroupData(groupData);
            }            
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            if (citizenUnitList != null)
            {
                foreach (var unit in citizenUnitList)
                {
                    if (unit != null)
                    {
                        Destroy(unit.gameObject);
                    }
                }
            }

            if (_citizenUnitParentTrans != null)
            {
                Destroy(_citizenUnitParentTrans.gameObject);
            }

            if (callback != null)
            {
                callback(this);
            }
        }
        #region 加载时序
        /// <summary>
        /// Returns true only when asset loading and render loading are idle and the form system and
        /// game config are ready; any one pending gives false.
        /// </summary>
        bool CheckIsLoaded()
        {
            //资源未加载
            if (AssetLoadSystem.IsLoading || FormSystem.Ready == false || ClientSystem.GameConfig.IsReady == false || RenderSystem.IsLoading)
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 依照GroupData刷新Unit
        /// </summary>
        /// <param name="groupData"></param>
        public void RefreshByGroupData(WayPointGroupData groupData)
        {
            if (groupData.groupName == _unClassifiedGroupName)
            {
                return;
            }

            // Matching is by groupName, so group data under an existing name re-initialises that
            // unit rather than adding a second one.
            var cUnit = citizenUnitList.Find((x) => x._groupData.groupName == groupData.groupName);
            if (cUnit == null)
            {
                var unitObj = new GameObject(string.Format("Citizen_{0}_Unit", groupData.groupName));
                unitObj.transform.SetParent(_citizenUnitParentTrans);
                cUnit = unitObj.AddComponent<CitizenUnit>();
                // InitData runs before the unit joins the list, so every listed unit has
                // _groupData set for the name lookup above.
                cUnit.InitData(groupData);
                citizenUnitList.Add(cUnit);
            }
            else
            {
                cUnit.InitData(groupData);
            }
        }

    }

}
