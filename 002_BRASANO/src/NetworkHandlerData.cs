/// <summary>
/// Pairs a NetPackType with the INetEvent handler passed to the constructor.
/// </summary>
public class NetworkHandlerData
{
    public NetPackType PackType;
    public INetEvent Handler;

    public NetworkHandlerData(NetPackType packType, INetEvent handler)
    {
        PackType = packType;
        Handler = handler;
    }
}
