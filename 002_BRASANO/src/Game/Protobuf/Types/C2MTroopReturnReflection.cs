/*
 * Builds the protobuf file descriptor for a return message whose one listed property is
 * EntitySerial, once, in a static constructor. It decodes the embedded base64 descriptor bytes and
 * links them to the C2MTroopReturn type and its Parser, listing no dependency files, then exposes
 * the result read-only through Descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static partial class C2MTroopReturnReflection {
    /// <summary>
    /// Assigned only by the static constructor below and returned unchanged by Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static C2MTroopReturnReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRDMk1Ucm9vcFJldHVybi5wcm90byImCg5DMk1Ucm9vcFJldHVybhIUCgxF",
            "bnRuyPzYKHNnQKkZHHJTQXRJZoxCX8lgvFBpRKCkaL9deJJvDOllBMHuHsLy",
            "b3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MTroopReturn), global::Game.Protobuf.Types.C2MTroopReturn.Parser, new[]{ "EntitySerial" }, null, null, null, null)
          }));
    }

  }

}
