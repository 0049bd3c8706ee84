/*
 * Building work states, numbered 1 to 4, with None at 0.
 */
namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    public enum BuildingWorkState
    {
      None = 0,
      LockState = 1,
      OpenState = 2,
      IdleState = 3,
      BusyState = 4,
    }
  }
}
