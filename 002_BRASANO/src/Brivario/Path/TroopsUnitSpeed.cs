/*
 * Holds three movement speeds and picks one by an integer type code through GetSpeed.
 */
using UnityEngine;

namespace Brivario.Path
{
    public class TroopsUnitSpeed
    {
        public float RiverSpeed = 1f;
        public float ForestSpeed = 1.5f;
        public float GrassSpeed = 2f;

        public TroopsUnitSpeed()
        {
        }

        public TroopsUnitSpeed(float river, float forest, float grass)
        {
            this.RiverSpeed = river;
            this.ForestSpeed = forest;
            this.GrassSpeed = grass;
        }

        /// <summary>
        /// 获取指定区域类型的速度
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public float GetSpeed(int type)
        {
            // Code 0 maps to grass, 1 to forest and 3 to river; 2 and every other code fall back
            // to grass speed.
            if (type == 0)
                return this.GrassSpeed;
            else if (1 == type)
                return this.ForestSpeed;
            else if (3 == type)
                return this.RiverSpeed;
            else
                return this.GrassSpeed;
        }
    }
}
