/*
 * Builds the protobuf file descriptor that binds two generated message classes,
 * BlockPlayerFullData and M2CMailMainData, to their parsers and property names, parsing it from an
 * embedded serialized form with no imported files.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

  public static class M2CMailMainDataReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs before the first read of Descriptor, so the descriptor is built
    /// once and that property never returns null.
    /// </summary>
    static M2CMailMainDataReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVNMkNNYWlsTWFpbkRhdGEucHJvdG8ikAEKE0Jsb2NrUGxheWVyRnVsbERh",
            "dGESEAoIZ3VpbGRfaWQYASABKA0SEgoKZ3VpbGRfbmFtZRgCIAEoCRIRCglw",
            "bGF5ZXJfaWQYAyABKA0SEwoLcGxheWVyX25hbWUYBCABKAkSFQoNcGxheWVy",
            "X2F2YXRhchgFIAEoDRIUCgxwbGF5ZXJfZnJhbWUYBiABKA0iOwoPTTJDTWFp",
            "bE1haW5EYXRhEigKCmJsb2NrRGF0YXMYASADKAsyFC5CbG9ja1BsYXllckZ1",
            "bGxEYXRhQgyqAglHYW1lLkRhdGFiBnByb3RvMw=="));
      // The empty array declares no imported files; each property-name array must list that
      // message's fields in declaration order, or reflection maps names to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.BlockPlayerFullData), global::Game.Data.BlockPlayerFullData.Parser, new[]{ "GuildId", "GuildName", "PlayerId", "PlayerName", "PlayerAvatar", "PlayerFrame" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.M2CMailMainData), global::Game.Data.M2CMailMainData.Parser, new[]{ "BlockDatas" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
