/*
 * Builds, once per process, the protobuf file descriptor for the empire update messages and binds
 * each of their C# classes to it, so that reflection, JSON formatting and descriptor lookups can
 * resolve them. The descriptor is decoded from embedded serialized bytes and linked to the three
 * file descriptors it depends on.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
namespace Game.Protobuf.Types
{
    public static class M2CEmpireUpdateReflection
    {
        /// <summary>
        /// Assigned once in the static constructor, which the runtime runs before Descriptor is
        /// first read, so callers never see it unset.
        /// </summary>
        private static FileDescriptor descriptor;

        public static FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        static M2CEmpireUpdateReflection()
        {
            // The Base64 text is split into chunks and joined before decoding. The decoded bytes
            // are the serialized descriptor, and they must stay in step with the generated classes
            // listed below.
            byte[] descriptorData = Convert.FromBase64String(string.Concat(
                "ChVNMkNFbXBpcmVVcGRhdGUucHJvdG8aEk0yQ0d1aWxkRGF0YS5wcm90bxoa",
                "TTJDRW1waXJlUXVlcnlQbGF5ZXIucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90",
                "aW1lc3RhbXAucHJvdG8ieAoaTTJDRW1waXJlVXBkYXRlT2NjdXB5R3VpbGQS",
                "MgoOdGFrZU9mZmljZVRpbWUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
                "ZXN0YW1wEiYKCWd1aWxkRGF0YRgCIAEoCzITLk0yQ1NpbXBsZUd1aWxkRGF0",
                "YSK/AQoPTTJDRW1waXJlVXBkYXRlEjIKDnRha2VPZmZpY2VUaW1lGAEgASgL",
                "MhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBImCglndWlsZERhdGEYAiAB",
                "KAsyEy5NMkNTaW1wbGVHdWlsZERhdGESKQoMcG9zaXRpb25EYXRhGAMgAygL",
                "MhMuRW1waXJlUG9zaXRpb25EYXRhEiUKCnBvbGljeURhdGEYBCADKAsyES5F",
                "bXBpcmVQb2xpY3lEYXRhIhsKGU0yQ0VtcGlyZUNsZWFyQWxsUG9zaXRpb24i",
                "GQoXTTJDRW1waXJlQ2xlYXJBbGxQb2xpY3kiRAoXTTJDRW1waXJlVXBkYXRl",
                "UG9zaXRpb24SKQoMcG9zaXRpb25EYXRhGAEgASgLMhMuRW1waXJlUG9zaXRp",
                "b25EYXRhIj4KFU0yQ0VtcGlyZVVwZGF0ZVBvbGljeRIlCgpwb2xpY3lEYXRh",
                "GAEgASgLMhEuRW1waXJlUG9saWN5RGF0YSJTChJFbXBpcmVQb3NpdGlvbkRh",
                "dGESEAoIcG9zaXRpb24YASABKA0SKwoNcGxheWVyUHJvZmlsZRgCIAEoCzIU",
                "LkVtcGlyZVBsYXllclByb2ZpbGUiSgoQRW1waXJlUG9saWN5RGF0YRIOCgZw",
                "b2xpY3kYASABKA0SJgoJZ3VpbGREYXRhGAIgASgLMhMuTTJDU2ltcGxlR3Vp",
                "bGREYXRhQhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZwcm90bzM="));
            // Reading each dependency's Descriptor runs that class's static constructor first, so
            // the dependencies exist before this file is built. The eight type entries are paired
            // with the descriptor's messages by position. Each name array lists the C# properties
            // for that message's fields in order, and the two clear-all messages pass null because
            // they have no properties. Reordering the entries would pair classes with the wrong
            // message definitions.
            descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
                new FileDescriptor[] { M2CGuildDataReflection.Descriptor, M2CEmpireQueryPlayerReflection.Descriptor, Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor },
                new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[] {
                    new GeneratedClrTypeInfo(typeof(M2CEmpireUpdateOccupyGuild), M2CEmpireUpdateOccupyGuild.Parser, new[] { "TakeOfficeTime", "GuildData" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(M2CEmpireUpdate), M2CEmpireUpdate.Parser, new[] { "TakeOfficeTime", "GuildData", "PositionData", "PolicyData" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(M2CEmpireClearAllPosition), M2CEmpireClearAllPosition.Parser, null, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(M2CEmpireClearAllPolicy), M2CEmpireClearAllPolicy.Parser, null, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(M2CEmpireUpdatePosition), M2CEmpireUpdatePosition.Parser, new[] { "PositionData" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(M2CEmpireUpdatePolicy), M2CEmpireUpdatePolicy.Parser, new[] { "PolicyData" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(EmpirePositionData), EmpirePositionData.Parser, new[] { "Position", "PlayerProfile" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(EmpirePolicyData), EmpirePolicyData.Parser, new[] { "Policy", "GuildData" }, null, null, null, null)
                }));
        }
    }
}
