/*
 * Names JSON positions (in array, in object, not a property, property, value), valued 0 to 4.
 */
namespace ZalroTro.LitJson
{
    public enum Condition
    {
        InArray = 0,
        InObject = 1,
        NotAProperty = 2,
        Property = 3,
        Value = 4,
    }
}
