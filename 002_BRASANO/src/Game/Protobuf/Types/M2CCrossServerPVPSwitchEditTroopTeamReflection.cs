/*
 * Builds once, in the static constructor, the file descriptor for a message whose properties are
 * TeamIndex, SimpleTroopDatas, Troops, TotalTroopPower and EditingTotalTeamPower. It exposes that
 * descriptor through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using IFix;
namespace Game.Protobuf.Types {

  public static class M2CCrossServerPVPSwitchEditTroopTeamReflection {
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter's first use, so the unpatched path never
      // sees an unassigned descriptor.
      get { if (WrappersManagerImpl.IsPatched(27914)){ return (pbr::FileDescriptor) WrappersManagerImpl.GetPatch(27914).__Gen_Wrap_1734();} else{  return descriptor; } }
    }
    static M2CCrossServerPVPSwitchEditTroopTeamReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CipNMkNDcm9zc1NlcnZlclBWUFN3aXRjaEVkaXRUcm9vcFRlYW0ucHJvdG8a",
            "F1Ryb29wRGF0YVRvQ2xpZW50LnByb3RvGhNQVlBTaW1wbGVEYXRhLnByb3Rv",
            "IswBCiRNMkNDcm9zc1NlcnZlclBWUFN3aXRjaEVkaXRUcm9vcFRlYW0SEgoK",
            "dGVhbV9pbmRleBgBIAEoBRIvChJzaW1wbGVfdHJvb3BfZGF0YXMYAiADKAsy",
            "Ey5QVlBTaW1wbGVUcm9vcERhdGESIgoGdHJvb3BzGAMgAygLMhIuVHJvb3BE",
            "YXRhVG9DbGllbnQSGQoRdG90YWxfdHJvb3BfcG93ZXIYBCABKAMSIAoYZWRp",
            "dGluZ190b3RhbF90ZWFtX3Bvd2VyGAUgASgDQhaqAhNHYW1lLlByb3RvYnVm",
            "LlR5cGVzYgZwcm90bzM="));
      // The encoded schema is linked against the two listed dependency descriptors, whose static
      // initialisation runs first. The property-name list must match the encoded field order, and
      // Parser lets reflection-based code create instances.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.TroopDataToClientReflection.Descriptor, global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam), global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam.Parser, new[]{ "TeamIndex", "SimpleTroopDatas", "Troops", "TotalTroopPower", "EditingTotalTeamPower" }, null, null, null, null)
          }));
    }
    
  }
}

#endregion Designer generated code
