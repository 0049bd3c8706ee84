#region Header
/**
 * ImporterFunc.cs
 *   Delegates for the custom importers registered on JsonMapper.
 **/
#endregion



namespace ZalroTro.LitJson
{
    /// <summary>
    /// The non-generic form is how importers are stored; the generic form converts a JSON-side
    /// value into the requested target type.
    /// </summary>
    internal delegate object ImporterFunc (object input);
    public delegate TValue ImporterFunc<TJson, TValue> (TJson input);
}
