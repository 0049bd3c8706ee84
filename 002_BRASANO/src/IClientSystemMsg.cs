/// <summary>
/// A message the client system sends its receivers besides flow changes (IClientSystemMsgReceiver).
/// </summary>
public interface IClientSystemMsg
{
}
