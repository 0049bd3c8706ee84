/*
 * Builds the protobuf file descriptor for the VipSource message once per process and exposes it
 * through Descriptor. The static constructor decodes the embedded base64 descriptor bytes and
 * passes them to FileDescriptor.FromGeneratedCode together with the VipSource type, its parser and
 * its property names. Reflection and JSON formatting use that data to map the message's fields to
 * C# properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

/// <summary>Holder for reflection information generated from VipSource.proto</summary>
public static class VipSourceReflection {

    #region Descriptor
    /// <summary>File descriptor for VipSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Unless patch 14318 is active, returns the descriptor that the static constructor built,
      // which runs before this getter's first use.
      get { if (IFix.WrappersManagerImpl.IsPatched(14318)) { return IFix.WrappersManagerImpl.GetPatch(14318).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static VipSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9WaXBTb3VyY2UucHJvdG8i6gIKCVZpcFNvdXJjZRIKCgJpZBgBIAEoDRIN",
            "CgVsZXZlbBgCIAEoDRISCgpuZWVkX3BvaW50GAMgASgNEhMKC2RhaWx5X3Bv",
            "aW50GAQgASgNEhYKDmNvbnRpbnVlX2JvbnVzGAUgASgNEhcKD2RhaWx5X21h",
            "eF9wb2ludBgGIAEoDRIUCgxmcmVlX2l0ZW1faWQYByADKA0SGgoSZnJlZV9p",
            "dGVtX3F1YW50aXR5GAggAygNEhUKDWNoZXN0X2l0ZW1faWQYCSADKA0SGwoT",
            "Y2hlc3RfaXRlbV9xdWFudGl0eRgKIAMoDRIOCgZpYXBfaWQYCyABKAUSEwoL",
            "cmV3YXJkX2J1ZmYYDCADKA0SFQoNc2Vjb25kX3dvcmtlchgNIAEoBRIRCglh",
            "bHRhcl9tYXgYDiABKAUSEgoKYWx0YXJfZ29sZBgPIAMoBRIQCghzaG93VGV4",
            "dBgQIAEoBRINCgVwb3dlchgRIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNs",
            "aWVudGIGcHJvdG8z"));
      // The empty array means the descriptor imports no other files. The property names are
      // matched to the descriptor's fields by position, so they must stay in the same order as the
      // fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.VipSource), global::GameEngine.Data.Client.VipSource.Parser, new[]{ "Id", "Level", "NeedPoint", "DailyPoint", "ContinueBonus", "DailyMaxPoint", "FreeItemId", "FreeItemQuantity", "ChestItemId", "ChestItemQuantity", "IapId", "RewardBuff", "SecondWorker", "AltarMax", "AltarGold", "ShowText", "Power" }, null, null, null, null)
          }));
    }
    #endregion
}
}
#endregion
