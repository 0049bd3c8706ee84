using Game.Protobuf.Entity;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// This receives cave updates sent by the server.
    /// </summary>
    public interface ICaveInfoReceiver
    {
        /// <summary>
        /// 处理山寨数据
        /// </summary>
        /// <param name="info">山寨数据信息</param>
        void OnCaveUpdate(CaveUpdateData info);
    }
}
