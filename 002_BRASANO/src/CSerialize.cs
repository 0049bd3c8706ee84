/// <summary>
/// The archive an ISerializable writes itself into. Nothing in the client serializes through it,
/// so it carries no members.
/// </summary>
public class CSerialize
{
}
