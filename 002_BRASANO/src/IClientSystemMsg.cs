/// <summary>
/// A message that ClientSystemBase hands to its IClientSystemMsgReceiver list besides the flow
/// changes.
/// </summary>
public interface IClientSystemMsg
{
}
