/*
 * Builds the protobuf file descriptor for the battlefield army row message once, in the static
 * constructor, and exposes it through a read-only property. The constructor decodes embedded
 * descriptor bytes and registers the BattlefieldArmyRow type with its parser and eighteen property
 * names. The getter consults the IFix wrapper manager before the stored field.
 */
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace GameEngine.Data.Client {
  /// <summary>Holder for reflection information generated from BattlefieldArmyRow.proto</summary>
  public static class BattlefieldArmyRowReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before the getter's first
    /// use.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get {
        // When a patch is registered under this id, its wrapper supplies the result and the stored
        // field is not read.
        if (IFix.WrappersManagerImpl.IsPatched(10613)) {
          return IFix.WrappersManagerImpl.GetPatch(10613).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    static BattlefieldArmyRowReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhCYXR0bGVmaWVsZEFybXlSb3cucHJvdG8i9wIKEkJhdHRsZWZpZWxkQXJt",
            "eVJvdxIKCgJpZBgBIAEoBRIMCgR0eXBlGAIgASgFEg8KB2FybXlfaWQYAyAB",
            "KAUSFQoNc2V0dGluZ19ncm91cBgEIAEoBRIMCgRpbmZvGAUgASgFEhAKCG1h",
            "cF9pY29uGAYgASgJEhAKCHJ1bGVfcGljGAcgASgJEhEKCWJvcm5fdGltZRgI",
            "IAEoBRIRCglib3JuX2J1ZmYYCSABKAUSEgoKaXNfcmViaXJ0aBgKIAEoCBIS",
            "CgpyZWJpcnRoX2NkGAsgASgFEhEKCWRtZ19wb2ludBgMIAEoBRISCgpraWxs",
            "X3BvaW50GA0gAygFEhUKDWZ1bmN0aW9uX2ljb24YDiABKAUSFAoMZnJhY3Rp",
            "b25fdGlwGA8gASgFEiMKG3VuYWJsZV9hdHRhY2tfcmFua19pbnRlcnZhbBgQ",
            "IAMoBRISCgpwb3NpdGlvbl94GBEgASgFEhIKCnBvc2l0aW9uX3kYEiABKAVC",
            "GaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
      // The empty array declares no imported files; the property names must follow the message's
      // field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BattlefieldArmyRow), global::GameEngine.Data.Client.BattlefieldArmyRow.Parser, new[]{ "Id", "Type", "ArmyId", "SettingGroup", "Info", "MapIcon", "RulePic", "BornTime", "BornBuff", "IsRebirth", "RebirthCd", "DmgPoint", "KillPoint", "FunctionIcon", "FractionTip", "UnableAttackRankInterval", "PositionX", "PositionY" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
