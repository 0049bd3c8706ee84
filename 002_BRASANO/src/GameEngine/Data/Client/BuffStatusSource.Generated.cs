/*
 * Builds and exposes the protobuf file descriptor for the BuffStatusSource message type. The
 * static constructor decodes descriptor bytes embedded as Base64 text and passes them to
 * FileDescriptor.FromGeneratedCode. Along with the bytes it passes type info that binds the
 * BuffStatusSource class and its Parser to the descriptor's message, using an ordered list of
 * property names. The Descriptor property only returns the stored result, and C# runs the static
 * constructor before any static member is first used, so readers never see it unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from BuffStatusSource.proto</summary>
  public static class BuffStatusSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for BuffStatusSource.proto</summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If the static constructor throws, for example FormatException from bad Base64, every access
    /// to this property afterwards throws TypeInitializationException instead of returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once per application domain, on first use of any static member of this class, so the
    /// descriptor is built lazily and shared by all callers.
    /// </summary>
    static BuffStatusSourceReflection() {
      // The literal pieces are joined into one string before decoding, so where one chunk ends and
      // the next begins carries no meaning. The decoded bytes are the serialized description of
      // the .proto file itself, read by the Protobuf runtime.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZCdWZmU3RhdHVzU291cmNlLnByb3RvIqUKChBCdWZmU3RhdHVzU291cmNl",
            "EgoKAmlkGAEgASgFEgwKBGljb24YAiABKAkSDAoEbmFtZRgDIAEoBRIMCgR0",
            "ZXh0GAQgASgFEg0KBWdyb3VwGAUgASgFEgwKBHRpZXIYBiABKAUSDAoEaG9s",
            "ZBgHIAEoBRIMCgR0eXBlGAggASgFEhEKCXRpbWVfdHlwZRgJIAEoBRIMCgR0",
            "aW1lGAogAygFEhAKCGVuZF9jYXNlGAsgAygFEhAKCHBhcnRpY2xlGAwgASgJ",
            "EhYKDnBhcnRpY2xlX2dyb3VwGA0gASgFEgwKBG5vdGUYDiABKAUSEwoLc3Rh",
            "Y2tfbGltaXQYDyABKAUSFAoMY2hlY2tfdGltaW5nGBAgASgFEh0KFWNoZWNr",
            "X3RpbWluZ19keW5hbWljMRgRIAEoBRIUCgxhY3Rpb25fY29uZDEYEiABKAUS",
            "HAoUYWN0aW9uX2NvbmQxX2R5bmFtaWMYEyABKAUSFAoMYWN0aW9uX2NvbmQy",
            "GBQgASgFEhwKFGFjdGlvbl9jb25kMl9keW5hbWljGBUgASgFEgwKBHJhdGUY",
            "FiABKAUSFQoNY29vbGRvd25fdGltZRgXIAEoBRIOCgZ0YXJnZXQYGCABKAUS",
            "DgoGb3JkZXIxGBkgASgFEhcKD29yZGVyMV9keW5hbWljMRgaIAEoBRIXCg9v",
            "cmRlcjFfZHluYW1pYzIYGyABKAUSFwoPb3JkZXIxX2R5bmFtaWMzGBwgASgF",
            "EhcKD29yZGVyMV9keW5hbWljNBgdIAEoBRIXCg9vcmRlcjFfZHluYW1pYzUY",
            "HiABKAUSDgoGb3JkZXIyGB8gASgFEhcKD29yZGVyMl9keW5hbWljMRggIAEo",
            "BRIXCg9vcmRlcjJfZHluYW1pYzIYISABKAUSFwoPb3JkZXIyX2R5bmFtaWMz",
            "GCIgASgFEhcKD29yZGVyMl9keW5hbWljNBgjIAEoBRIXCg9vcmRlcjJfZHlu",
            "YW1pYzUYJCABKAUSDgoGb3JkZXIzGCUgASgFEhcKD29yZGVyM19keW5hbWlj",
            "MRgmIAEoBRIXCg9vcmRlcjNfZHluYW1pYzIYJyABKAUSFwoPb3JkZXIzX2R5",
            "bmFtaWMzGCggASgFEhcKD29yZGVyM19keW5hbWljNBgpIAEoBRIXCg9vcmRl",
            "cjNfZHluYW1pYzUYKiABKAUSDgoGb3JkZXI0GCsgASgFEhcKD29yZGVyNF9k",
            "eW5hbWljMRgsIAEoBRIXCg9vcmRlcjRfZHluYW1pYzIYLSABKAUSFwoPb3Jk",
            "ZXI0X2R5bmFtaWMzGC4gASgFEhcKD29yZGVyNF9keW5hbWljNBgvIAEoBRIX",
            "Cg9vcmRlcjRfZHluYW1pYzUYMCABKAUSDgoGb3JkZXI1GDEgASgFEhcKD29y",
            "ZGVyNV9keW5hbWljMRgyIAEoBRIXCg9vcmRlcjVfZHluYW1pYzIYMyABKAUS",
            "FwoPb3JkZXI1X2R5bmFtaWMzGDQgASgFEhcKD29yZGVyNV9keW5hbWljNBg1",
            "IAEoBRIXCg9vcmRlcjVfZHluYW1pYzUYNiABKAUSEgoKcmVtb3ZlX2FjdBg3",
            "IAEoBRIXCg9yZW1vdmVfZHluYW1pYzEYOCABKAUSFwoPcmVtb3ZlX2R5bmFt",
            "aWMyGDkgASgFEhcKD3JlbW92ZV9keW5hbWljMxg6IAEoBRIXCg9yZW1vdmVf",
            "ZHluYW1pYzQYOyABKAUSFwoPcmVtb3ZlX2R5bmFtaWM1GDwgASgFQhmqAhZH",
            "YW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // The empty array means the file imports no other descriptors. The property names are
      // matched to the message's fields by position, so their order must follow the field order
      // inside the descriptor bytes. The trailing nulls give the message no oneofs or nested
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BuffStatusSource), global::GameEngine.Data.Client.BuffStatusSource.Parser, new[]{ "Id", "Icon", "Name", "Text", "Group", "Tier", "Hold", "Type", "TimeType", "Time", "EndCase", "Particle", "ParticleGroup", "Note", "StackLimit", "CheckTiming", "CheckTimingDynamic1", "ActionCond1", "ActionCond1Dynamic", "ActionCond2", "ActionCond2Dynamic", "Rate", "CooldownTime", "Target", "Order1", "Order1Dynamic1", "Order1Dynamic2", "Order1Dynamic3", "Order1Dynamic4", "Order1Dynamic5", "Order2", "Order2Dynamic1", "Order2Dynamic2", "Order2Dynamic3", "Order2Dynamic4", "Order2Dynamic5", "Order3", "Order3Dynamic1", "Order3Dynamic2", "Order3Dynamic3", "Order3Dynamic4", "Order3Dynamic5", "Order4", "Order4Dynamic1", "Order4Dynamic2", "Order4Dynamic3", "Order4Dynamic4", "Order4Dynamic5", "Order5", "Order5Dynamic1", "Order5Dynamic2", "Order5Dynamic3", "Order5Dynamic4", "Order5Dynamic5", "RemoveAct", "RemoveDynamic1", "RemoveDynamic2", "RemoveDynamic3", "RemoveDynamic4", "RemoveDynamic5" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
