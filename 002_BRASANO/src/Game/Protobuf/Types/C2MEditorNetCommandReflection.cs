/*
 * Builds the file descriptor for the C2MEditorNetCommand message from an embedded base64 blob and
 * exposes it through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public static class C2MEditorNetCommandReflection {
  #region Descriptor

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::FileDescriptor Descriptor {
      get {
        // When slot 25630 is patched, the patch supplies the descriptor instead of the static
        // field.
        if (IFix.WrappersManagerImpl.IsPatched(25630)) {
        return IFix.WrappersManagerImpl.GetPatch(25630).__Gen_Wrap_1734();
          }
      return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before the class's static members are first used, so descriptor is set before the
  /// getter can return it.
  /// </summary>
  static C2MEditorNetCommandReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "ChlDMk1FZGl0b3JOZXRDb21tYW5kLnByb3RvIjQKE0MyTUVkaXRvck5ldENv",
      "bW1hbmQSDwoHY29tbWFuZBgBIAEoCRIMCgR2YXIxGAIgASgNQhaqAhNHYW1l",
      "LlByb3RvYnVmLlR5cGVzYgZwcm90bzM="));
    // Binds the decoded descriptor to C2MEditorNetCommand and its Parser. "Command" and "Var1" are
    // the CLR property names in field-number order, and the empty array means no other files are
    // imported.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MEditorNetCommand), global::Game.Protobuf.Types.C2MEditorNetCommand.Parser, new[]{ "Command", "Var1" }, null, null, null, null)
        }));
  }
  #endregion

}
}
#endregion Designer generated code
