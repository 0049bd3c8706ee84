/// <summary>
/// Previous and Next connection directions, with explicit values 0 and 1.
/// </summary>
public enum ConnectType
{
    Previous = 0,
    Next = 1,
}
