public enum ServerConnectorType
{
    /// <summary>
    /// 地图服务器
    /// </summary>
    MapServer,

    /// <summary>
    /// 聊天服务器
    /// </summary>
    ChatServer
}
