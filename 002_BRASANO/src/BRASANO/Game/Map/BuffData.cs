using System;

namespace BRASANO.Game.Map
{
    public struct BuffData
    {
        /// <summary>
        /// EndTime is an absolute DateTime, so whoever compares against it must use the same clock
        /// and kind.
        /// </summary>
        public uint BuffId;             // 效果Id
        public string Particle;         //特效
        public int ParticleGroup;        //buff数据组 small middle big
        public DateTime EndTime;        //结束时间
    }
}
