using UnityEngine;

public interface IMapParticleEffect
{
    /// <summary>
    /// 这个接口方法只是为了便于使用者，而更少的使用 new 分配内存
    /// </summary>
    /// <returns></returns>
    MapParticleEmitData GenEmitData();
    /// <summary>
    /// Emit returns a bool, so each emission reports its own outcome.
    /// </summary>
    bool Emit(MapParticleEmitData data);
}
