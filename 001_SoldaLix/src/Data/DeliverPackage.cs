/*
 * Holds a numeric id paired with a name as plain public fields.
 */
namespace SoldaLix.Data
{
  public sealed class DeliverPackage
  {
    public long id;
    public string name;
  }
}
