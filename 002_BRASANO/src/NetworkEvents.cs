/// <summary>
/// EventNote ids that ServerConnector raises with its ServerConnectorType when a connection comes
/// up or goes down. LoginSystem listens to them by number (1001, 1003).
/// </summary>
public enum NetworkEvents : uint
{
    ConeccteComplete = 1001,
    ConeccteDisconnected = 1003,
}
