/*
 * Kinds of JSON value; None is 0, the default for an unset JsonType.
 */
namespace ZalroTro.LitJson
{
    public enum JsonType
    {
        None,
        
        Object,
        Array,
        String,
        Int,
        Long,
        Double,
        Boolean
    }
}
