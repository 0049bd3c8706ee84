#region Header
/**
 * JsonToken.cs
 *   Enumerates the different types of tokens that the lexer (tokenizer) may
 *   encounter while processing a JSON text.
 **/
#endregion


namespace ZalroTro.LitJson
{
    /// <summary>
    /// Tokens the reader emits. Int, Long and Double are kept separate so that a number is read
    /// back into the narrowest type that holds it.
    /// </summary>
    public enum JsonToken
    {
        None,

        ObjectStart,
        PropertyName,
        ObjectEnd,
        ArrayStart,
        ArrayEnd,
        Int,
        Long,
        Double,
        String,
        Boolean,
        Null
    }
}
