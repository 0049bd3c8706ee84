/*
 * Builds and holds, once per process, the protobuf file descriptor for the ActivityMission
 * message. The static constructor decodes the embedded descriptor bytes and registers
 * ActivityMission with its parser and property names, and Descriptor hands out the result.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace GameEngine.Data.Client
{
    public static class ActivityMissionReflection
    {
        private static pbr::FileDescriptor descriptor;

        public static pbr::FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        /// <summary>
        /// Runs before the first use of Descriptor, so readers never see it unset; this descriptor
        /// lists no dependency files.
        /// </summary>
        static ActivityMissionReflection()
        {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChVBY3Rpdml0eU1pc3Npb24ucHJvdG8ifwoPQWN0aXZpdHlNaXNzaW9uEgoK",
                    "AmlkGAEgASgNEg0KBWdyb3VwGAIgASgFEhAKCHNlcXVlbmNlGAMgASgFEg8K",
                    "B21pc3Npb24YBCABKA0SDgoGcmV3YXJkGAUgAygFEhAKCHF1YW50aXR5GAYg",
                    "AygFEgwKBHRpcHMYByABKA1CGaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRi",
                    "BnByb3RvMw=="));
            // The property-name array is matched to the message's fields in declaration order, so
            // it has to stay aligned with Id, Group, Sequence, Mission, Reward, Quantity, Tips.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[]
                {
                    new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.ActivityMission), global::GameEngine.Data.Client.ActivityMission.Parser, new[] { "Id", "Group", "Sequence", "Mission", "Reward", "Quantity", "Tips" }, null, null, null, null)
                }));
        }
    }
}
