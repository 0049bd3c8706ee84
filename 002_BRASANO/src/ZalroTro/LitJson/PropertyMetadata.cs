#region Header
/**
 * PropertyMetadata.cs
 *   Stores information about a JSON-capable object's properties.
 **/
#endregion


using System;
using System.Reflection;

namespace ZalroTro.LitJson
{
    /// <summary>
    /// Info holds either a FieldInfo or a PropertyInfo; IsField says which cast applies. Type is
    /// the member's value type.
    /// </summary>
    public struct PropertyMetadata
    {
        public MemberInfo Info;
        public bool       IsField;
        public Type       Type;
    }
}
