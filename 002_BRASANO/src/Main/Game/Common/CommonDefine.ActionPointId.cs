/*
 * Numbers the two action-point kinds; End aliases Command, the last one.
 */
namespace Main.Game.Common
{
  public partial class CommonDefine
  {
    public enum ActionPointId : int
    {
      None = 0,
      Stamina = 1,
      Command = 2,
      End = Command,
    }
  }
}
