/*
 * Holds the model names for a troop avatar: one name per hero slot and one for the soldier type.
 * Each is taken as the boat or the human model of its setting.
 */
using GameEngine.Data.Client;
using GameMap.Runtime;
using BRASANO.Framework.Utility;
using BRASANO.Game.Map;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 部队Avatar模型定义。(迷雾将留下用这个)
    /// </summary>
    public struct TroopAvatatModel : IAvatarModel
    {
        /// <summary>
        /// 将领模型名。
        /// </summary>
        public List<string> HeroModelNames;
        /// <summary>
        /// 士兵模型名。
        /// </summary>
        public string SoldierModelName;

        /// <summary>
        /// A null hero setting adds a null name, so that indices keep matching hero slots.
        /// </summary>
        public TroopAvatatModel(IReadOnlyList<Hero> heroSettings, Soldier soldierSetting, bool isBoat)
        {
            HeroModelNames = new List<string>();

            for (int i = 0; i < heroSettings.Count; i++)
            {
                if (heroSettings[i] == null)
                {
                    HeroModelNames.Add(null);
                    continue;
                }

                HeroModelNames.Add(isBoat ? heroSettings[i].BoatModel : heroSettings[i].HumanModel);
            }

            // soldierSetting is read without a null check, so it must be supplied.
            SoldierModelName = isBoat ? soldierSetting.BoatModel : soldierSetting.HumanModel;
        }
    }
}
