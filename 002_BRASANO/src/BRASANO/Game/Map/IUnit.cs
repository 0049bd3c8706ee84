using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 本地运行的运行机单位对象接口
    /// </summary>
    public interface IUnit
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public ulong Id { get; }
        
        /// <summary>
        /// 获取对象的类型
        /// </summary>
        public UnitType Type { get; }
        
        /// <summary>
        /// UnitRoot挂载相关
        /// </summary>
        public UnitRoot Root { get; }

        /// <summary>
        /// This is true between Attach and Detach.
        /// </summary>
        public bool IsAttachedToRoot{ get;  }
        
        /// <summary>
        /// 对象挂载点信息
        /// </summary>
        public IUnitInfo IInfo { get; }
        
        /// <summary>
        /// Target may be null when the unit has no target.
        /// </summary>
        public IUnit Target { get; }
        
        public HLODElement HLODElement { get; }
        
        public UnitRelationType Relation { get; }

        /// <summary>
        /// This is the climate id; IWorld.GetClimateByPos gives the value at a position.
        /// </summary>
        public uint climateType { get; }

        public Transform Transform { get; }
        
        public bool IsVisible { get; }
        public bool CanBeAttacked { get; }
        public bool Tapable { get; }

        /// <summary>
        /// 挂载Unit Root
        /// </summary>
        /// <param name="root"></param>
        public void Attach(UnitRoot root);
        /// <summary>
        /// 失去unit root的引用
        /// </summary>
        /// <param name="isDestroy"> 是否是destory，而并非释放对象 </param>
        public void Detach(bool isDestroy);
        
        /// <summary>
        /// 自我刷新
        /// </summary>
        public void UpdateUnit();
        
        /// <summary>
        /// This succeeds only for unit ids the unit can resolve; on failure the out value is
        /// default.
        /// </summary>
        public bool TryGetUnitTransform(ulong unitId, out Transform unitTransform);

        /// <summary>
        /// 对象显示状态变化
        /// </summary>
        /// <param name="visible"></param>
        public void OnVisibilityChange(bool visible);

        /// <summary>
        /// 对象玩家类信息发生变化（纯视觉信息发生变化，比如阵营 Flag，等等）
        /// </summary>
        public void OnUserInfoChange();
        /// <summary>
        /// This decides whether the unit is kept when area areaId is unloaded.
        /// </summary>
        public bool NeedReserveInArea(uint areaId);
    }

}
