/*
 * Builds the protobuf file descriptor for the GamePass message once, when the class is first used,
 * and exposes it through a read-only static property. The static constructor decodes an embedded
 * serialized descriptor and passes it to FromGeneratedCode, along with type info that binds it to
 * the GamePass class, its parser and its property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from GamePass.proto</summary>
  public static class GamePassReflection {
    #region Descriptor
    /// <summary>File descriptor for GamePass.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter first executes, so callers see
      // the finished descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static GamePassReflection() {
      // The pieces are joined into one base64 string before decoding. Bad input throws here, which
      // callers would see as a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5HYW1lUGFzcy5wcm90byKrAwoIR2FtZVBhc3MSCgoCaWQYASABKA0SDgoG",
            "c3dpdGNoGAIgASgFEgsKA2V4cBgDIAEoBRIPCgdwYXlfZXhwGAQgASgFEhIK",
            "CmJhcl9zd2l0Y2gYByABKAUSFQoNbWlzc2lvbl9ncm91cBgIIAEoBRIUCgxy",
            "ZXdhcmRfZ3JvdXAYCSABKAUSGgoSaXBhX21pc3Npb25fbm9ybWFsGAogASgN",
            "EhsKE2lwYV9taXNzaW9uX3ByZW1pdW0YCyABKA0SFQoNcHJpdmlsZWdlX2V4",
            "cBgNIAEoBRIUCgxwcml2aWxlZ2VfbHYYDiABKAUSEgoKc3RhcnRfdGltZRgP",
            "IAEoAxIQCghlbmRfdGltZRgQIAEoAxIPCgd2ZXJzaW9uGBEgASgFEgwKBG5h",
            "bWUYEiABKAUSGAoQbm9ybWFsX3Jld2FyZF9pZBgTIAMoBRIZChFub3JtYWxf",
            "cmV3YXJkX251bRgUIAMoBRIZChFwcmVtaXVtX3Jld2FyZF9pZBgVIAMoBRIa",
            "ChJwcmVtaXVtX3Jld2FyZF9udW0YFiADKAUSDQoFbGV2ZWwYFyABKAVCGaoC",
            "FkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
      // The empty array means the file imports no other protos. The property names must follow the
      // message's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.GamePass), global::GameEngine.Data.Client.GamePass.Parser, new[]{ "Id", "Switch", "Exp", "PayExp", "BarSwitch", "MissionGroup", "RewardGroup", "IpaMissionNormal", "IpaMissionPremium", "PrivilegeExp", "PrivilegeLv", "StartTime", "EndTime", "Version", "Name", "NormalRewardId", "NormalRewardNum", "PremiumRewardId", "PremiumRewardNum", "Level" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
