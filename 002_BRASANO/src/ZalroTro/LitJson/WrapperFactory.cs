#region Header
/**
 * WrapperFactory.cs
 *   Delegate for the provider of IJsonWrapper instances used by JsonMapper.
 *   When a JSON data structure is deserialized a type must be selected to
 *   hold it. This is normally an IDictionary or IList as appropriate, but
 *   DeserializeWrapperFactory allows this to be overridden to a different
 *   implementation.
 **/
#endregion


using System;
using System.Collections;
using System.Collections.Generic;

namespace ZalroTro.LitJson
{
    /// <summary>
    /// This is called once for each JSON object or array created during deserialization, so each
    /// call must return a new instance.
    /// </summary>
    public delegate IJsonWrapper WrapperFactory ();
}
