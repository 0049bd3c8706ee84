/*
 * Builds the protobuf file descriptor for the BunkerDataToClient message once, in the static
 * constructor, from embedded serialized descriptor bytes. It links that descriptor to the two
 * descriptors it depends on and to the generated message type and parser. The Descriptor getter
 * hands out the cached result unless a patch is registered.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Game.Protobuf.Types;
namespace Game.Protobuf.Entity {

  /// <summary>Holder for reflection information generated from BunkerDataToClient.proto</summary>
  public static class BunkerDataToClientReflection {
    /// <summary>
    /// Set only by the static constructor, so it is filled before any code reads Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      // When IsPatched reports a patch for this id, the getter returns that patch's result instead
      // of the cached descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(23798)) { return IFix.WrappersManagerImpl.GetPatch(23798).__Gen_Wrap_1734();}return descriptor; }
    }
    static BunkerDataToClientReflection() {
      // The concatenated pieces form a single base64 string, and FromBase64String throws if that
      // string is malformed.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhCdW5rZXJEYXRhVG9DbGllbnQucHJvdG8aD01hcENvbW1vbi5wcm90bxoU",
            "VHJvb3BBdHRyaWJ1dGUucHJvdG8i9gMKEkJ1bmtlckRhdGFUb0NsaWVudBIO",
            "CgZzZXJpYWwYASABKAQSDgoGY2l0eUlkGAIgASgNEg8KB2d1aWxkSWQYBCAB",
            "KA0SEQoJZ3VpbGROYW1lGAUgASgJEh4KCHBvc2l0aW9uGAYgASgLMgwuTWFw",
            "UG9zaXRpb24SHQoHc29sZGllchgHIAEoCzIMLlNvbGRpZXJEYXRhEhgKBWhl",
            "cm9zGAggAygLMgkuSGVyb0RhdGESHQoEYXR0chgJIAEoCzIPLlRyb29wQXR0",
            "cmlidXRlEiUKC3RhcmdldFN0YXRlGBUgASgLMhAuVGFyZ2V0U3RhdGVEYXRh",
            "EiQKCWJ1ZmZTdGF0ZRgWIAEoCzIRLkFsbEJ1ZmZTdGF0ZURhdGESJQoLaG9s",
            "ZGVyU3RhdGUYFyABKAsyEC5Ib2xkZXJTdGF0ZURhdGESIQoLdG93ZXJocERh",
            "dGEYGCABKAsyDC5Ub3dlckhwRGF0YRIPCgdjb3VudHJ5GBkgASgNEhUKDWd1",
            "aWxkRmxhZ1R5cGUYGiABKA0SFgoOZ3VpbGRGbGFnQ29sb3IYGyABKA0SIAoY",
            "Z3VpbGRGbGFnQmFja2dyb3VuZENvbG9yGBwgASgNEisKEXVuZGVyX2F0dGFj",
            "a19kYXRhGB0gASgLMhAuVW5kZXJBdHRhY2tEYXRhQheqAhRHYW1lLlByb3Rv",
            "YnVmLkVudGl0eWIGcHJvdG8z"));
      // The dependency descriptors are read first, which runs their own static setup. The
      // property-name array must list the message's fields in the same order as the descriptor
      // declares them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Game.Protobuf.Types.TroopAttributeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.BunkerDataToClient), global::Game.Protobuf.Entity.BunkerDataToClient.Parser, new[]{ "Serial", "CityId", "GuildId", "GuildName", "Position", "Soldier", "Heros", "Attr", "TargetState", "BuffState", "HolderState", "TowerhpData", "Country", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor", "UnderAttackData" }, null, null, null, null)
          }));
    }

  }
}

#endregion Designer generated code
