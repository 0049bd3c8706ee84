/*
 * Builds the protobuf file descriptor for the Army message type and exposes it through Descriptor.
 * The static constructor decodes an embedded serialized descriptor once and links it to the Army
 * class, its parser and its property names, so reflection over Army depends on this class being
 * initialised first.
 */
namespace GameEngine.Data.Client
{
    public static class ArmyReflection
    {
        /// <summary>
        /// The static constructor always runs before this getter's first read, so the value is
        /// already built. If that constructor threw, the type fails to initialise.
        /// </summary>
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
          get { return descriptor; }
        }
        static Google.Protobuf.Reflection.FileDescriptor descriptor;

        static ArmyReflection() {
          // The serialized descriptor is stored as base64 split across concatenated literals and
          // decoded once, during type initialisation.
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                "CgpBcm15LnByb3RvIvEECgRBcm15EgoKAmlkGAEgASgFEhIKCnRlYW1fdGl0",
                  "bGUYAiABKAMSEQoJdGVhbV9pY29uGAMgASgJEg8KB2hlcm9fbHYYBCABKAUS",
                  "EQoJaGVyb19zdGFyGAUgASgFEhAKCGhlcm8xX2lkGAYgASgFEhYKDmhlcm8x",
                  "X3NraWxsX2x2GAcgASgFEhAKCGhlcm8yX2lkGAggASgFEhYKDmhlcm8yX3Nr",
                  "aWxsX2x2GAkgASgFEhAKCGhlcm8zX2lkGAogASgFEhYKDmhlcm8zX3NraWxs",
                  "X2x2GAsgASgFEhIKCnNvbGRpZXJfaWQYDCABKAUSFgoOc29sZGllcl9hbW91",
                  "bnQYDSABKAUSDAoEZHJvcBgOIAEoBRIMCgRwYXRoGA8gASgFEgwKBHVuaXQY",
                  "ECABKAUSFgoOcHJvbW90ZV90cm9vcHMYESABKAUSGgoScHJvbW90ZV9zb2xk",
                  "aWVyX2x2GBIgASgFEhQKDGNvc3RfY29tbWFuZBgTIAEoBRISCgphcm15X3Bv",
                  "d2VyGBQgASgFEhYKDm1hcF9kcm9wX2dyb3VwGBUgASgNEhwKFG1hcF9jaGVz",
                  "dF9kcm9wX2dyb3VwGBYgAygNEhcKD2FybXlfdGl0bGVfY2FzZRgXIAEoBRIZ",
                  "ChFhcm15X21hcF9odWRfaWNvbhgYIAEoCRIaChJhcm15X21hcF91bml0X2lj",
                  "b24YGSABKAkSEQoJYXJteV9pbmZvGBogASgFEhAKCG5wY190eXBlGBsgASgF",
                  "EhgKEGNvbGxpc2lvbl9yYWRpdXMYHCABKAISGwoTaGlkZV9hdmF0YXJfc29s",
                  "ZGllchgdIAEoCEIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
          // The empty array means the descriptor declares no dependencies on other proto files.
          // The property names are matched to the descriptor's fields by position, so their order
          // must follow the field order. The null arguments supply no enums, oneofs, extensions or
          // nested types.
          descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
              new Google.Protobuf.Reflection.FileDescriptor[] { },
              new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Army), global::GameEngine.Data.Client.Army.Parser, new[]{ "Id", "TeamTitle", "TeamIcon", "HeroLv", "HeroStar", "Hero1Id", "Hero1SkillLv", "Hero2Id", "Hero2SkillLv", "Hero3Id", "Hero3SkillLv", "SoldierId", "SoldierAmount", "Drop", "Path", "Unit", "PromoteTroops", "PromoteSoldierLv", "CostCommand", "ArmyPower", "MapDropGroup", "MapChestDropGroup", "ArmyTitleCase", "ArmyMapHudIcon", "ArmyMapUnitIcon", "ArmyInfo", "NpcType", "CollisionRadius", "HideAvatarSoldier" }, null, null, null, null)
          }));
        }
    }
}
