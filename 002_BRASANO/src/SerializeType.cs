
/// <summary>
/// Serialization access mode: read, write or append, numbered 0 to 2.
/// </summary>
public enum SerializeType
{
    read,
    write,
    append,
}
