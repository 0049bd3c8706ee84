/*
 * World services for map units: the main camera, unit pool, map block controller and unit root,
 * plus river and climate queries for a given position.
 */
using BRASANO.Framework.Camera;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public interface IWorld
    {
        public CameraControllerBase MainCamera { get; }
        public UnitPool UnitPool { get; }
        public MapBlockController MapBlockController { get; }
        public UnitRoot UnitRoot { get; }

        /// <summary>
        /// 基于实时计算判断当前是否在河流
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public bool IsPositionOnRiver(Vector3 position);

        /// <summary>
        /// Returns a climate id as a uint, the same type as IUnit.climateType.
        /// </summary>
        public uint GetClimateByPos(Vector3 position);
    }
}
