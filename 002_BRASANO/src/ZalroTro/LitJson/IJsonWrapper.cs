#region Header
/**
 * IJsonWrapper.cs
 *   Interface that represents a type capable of handling all kinds of JSON
 *   data. This is mainly used when mapping objects through JsonMapper, and
 *   it's implemented by JsonData.
 **/
#endregion


using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ZalroTro.LitJson
{
    /// <summary>
    /// A single wrapper type stands for every JSON kind, so it implements both the list and the
    /// ordered dictionary interfaces. Which of them is valid to call depends on the current
    /// JsonType.
    /// </summary>
    public interface IJsonWrapper : IList, ICollection, IEnumerable, IOrderedDictionary, IDictionary
    {
        /// <summary>
        /// At most one Is* flag describes the current kind; IsNone means the value has not been
        /// given a type yet.
        /// </summary>
        bool IsArray { get; }
        bool IsBoolean { get; }
        bool IsDouble { get; }
        bool IsInt { get; }
        bool IsLong { get; }
        bool IsObject { get; }
        bool IsString { get; }
        bool IsNone { get; }

        /// <summary>
        /// Each Get* call assumes that the matching Is* flag is true.
        /// </summary>
        bool GetBoolean ();
        double GetDouble ();
        int GetInt ();
        JsonType GetJsonType ();
        long GetLong ();
        string GetString ();

        /// <summary>
        /// Each Set* call also sets the wrapper's kind to match the value stored.
        /// </summary>
        void SetBoolean (bool val);
        void SetDouble (double val);
        void SetInt (int val);
        void SetJsonType (JsonType type);
        void SetLong (long val);
        void SetString (string val);

        /// <summary>
        /// The first overload returns the text. The second streams into an existing writer, so
        /// nested values are written without building any temporary strings.
        /// </summary>
        string ToJson ();
        void ToJson (JsonWriter writer);
    }
}
