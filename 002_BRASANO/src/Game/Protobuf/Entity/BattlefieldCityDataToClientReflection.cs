/*
 * Builds, once per process, the protobuf file descriptor for the BattlefieldCityDataToClient
 * message, so that the message class can describe its schema at run time. The static constructor
 * decodes the embedded base64 descriptor bytes and links them to the three descriptors they depend
 * on. It also registers the CLR type with its parser and sixteen property names. The Descriptor
 * property then returns the cached result, unless a patch is registered for it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class BattlefieldCityDataToClientReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      // When the patch manager reports id 23755 as patched, the registered wrapper supplies the
      // descriptor instead of the cached field.
      get { if(IFix.WrappersManagerImpl.IsPatched(23755)) { return IFix.WrappersManagerImpl.GetPatch(23755).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before any member of the class is first used, so the descriptor field is set before the
    /// unpatched getter can return it.
    /// </summary>
    static BattlefieldCityDataToClientReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFCYXR0bGVmaWVsZENpdHlEYXRhVG9DbGllbnQucHJvdG8aD01hcENvbW1v",
            "bi5wcm90bxoUVHJvb3BBdHRyaWJ1dGUucHJvdG8aFEVudGl0eVN5bmNEYXRh",
            "LnByb3RvIpsEChtCYXR0bGVmaWVsZENpdHlEYXRhVG9DbGllbnQSDgoGc2Vy",
            "aWFsGAEgASgEEg4KBmNpdHlJZBgCIAEoDRIeCghwb3NpdGlvbhgGIAEoCzIM",
            "Lk1hcFBvc2l0aW9uEh0KB3NvbGRpZXIYCCABKAsyDC5Tb2xkaWVyRGF0YRIY",
            "CgVoZXJvcxgJIAMoCzIJLkhlcm9EYXRhEh0KBGF0dHIYCiABKAsyDy5Ucm9v",
            "cEF0dHJpYnV0ZRIlCgt0YXJnZXRTdGF0ZRgVIAEoCzIQLlRhcmdldFN0YXRl",
            "RGF0YRIkCglidWZmU3RhdGUYFiABKAsyES5BbGxCdWZmU3RhdGVEYXRhEiUK",
            "C2hvbGRlclN0YXRlGBcgASgLMhAuSG9sZGVyU3RhdGVEYXRhEiEKC3Rvd2Vy",
            "aHBEYXRhGBggASgLMgwuVG93ZXJIcERhdGESJQoNc3luY0d1aWxkRGF0YRga",
            "IAEoCzIOLlN5bmNHdWlsZERhdGESOAoPY2l0eVByb3RlY3RUaW1lGBsgASgL",
            "Mh8uU3luY0JhdHRsZWZpZWxkQ2l0eVByb3RlY3RUaW1lEhgKEGhhc0ZpcnN0",
            "T2NjdXBpZWQYHiABKAgSKwoRdW5kZXJfYXR0YWNrX2RhdGEYHyABKAsyEC5V",
            "bmRlckF0dGFja0RhdGESFAoMc2NvcmVfc2VuZGVkGCAgABrasaNoEg8KB2lzX2Np",
            "dHkYISABKAhCF6oCFEdhbWUuUHJvdG9idWYuRW50aXR5YgZwcm90bzM="));
      // Reading each dependency's Descriptor here makes those classes initialise first. The name
      // array gives one C# property per message field, so its entries have to stay in step with
      // the fields in the descriptor bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Game.Protobuf.Types.TroopAttributeReflection.Descriptor, global::Game.Protobuf.Types.EntitySyncDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.BattlefieldCityDataToClient), global::Game.Protobuf.Entity.BattlefieldCityDataToClient.Parser, new[]{ "Serial", "CityId", "Position", "Soldier", "Heros", "Attr", "TargetState", "BuffState", "HolderState", "TowerhpData", "SyncGuildData", "CityProtectTime", "HasFirstOccupied", "UnderAttackData", "ScoreSended", "IsCity" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
