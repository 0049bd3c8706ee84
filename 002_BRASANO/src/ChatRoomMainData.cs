/// <summary>
/// Notification payload type that carries no data of its own.
/// </summary>
public class ChatRoomMainData : IModuleNotifyData
{

}
