/*
 * Builds, once, the file descriptor that supplies reflection data for the C2MTroopIdle message,
 * with a single field named EntitySerial.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2MTroopIdle.proto</summary>
  public static class C2MTroopIdleReflection {
    #region Descriptor
    /// <summary>File descriptor for C2MTroopIdle.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor unless IFix.WrappersManagerImpl
      // reports a patch for this getter.
      get { if (IFix.WrappersManagerImpl.IsPatched(26690)) { return IFix.WrappersManagerImpl.GetPatch(26690).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static C2MTroopIdleReflection() {
      // Decodes the Base64 text into the serialized descriptor. An exception here or during
      // parsing surfaces as a type initialization failure on first use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJDMk1Ucm9vcElkbGUucHJvdG8iJAoMQzJNVHJvb3BJZGxlEhQKDEVudGl0",
            "eVNaexheoKbEHDDxHGOGynYIB9PtWU5Ars46a2L8Dm3KfJNcm7TSiCFwuH6p"));
      // Registers no dependencies and binds C2MTroopIdle, its Parser and the single property name
      // EntitySerial to the descriptor's only message.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MTroopIdle), global::Game.Protobuf.Types.C2MTroopIdle.Parser, new[]{ "EntitySerial" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
