#region Header
/**
 * ExporterFunc.cs
 *   Delegate for the custom exporters registered on JsonMapper.
 **/
#endregion


using System;

namespace ZalroTro.LitJson
{
    /// <summary>
    /// The non-generic form lets exporters be stored without knowing the concrete type; the generic
    /// form is the public entry point that wraps into it.
    /// </summary>
    internal delegate void ExporterFunc (object obj, JsonWriter writer);
    public delegate void ExporterFunc<T> (T obj, JsonWriter writer);
}
