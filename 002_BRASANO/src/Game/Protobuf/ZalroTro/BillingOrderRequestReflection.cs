/*
 * Holds the file descriptor for the billing order request message. The static constructor builds
 * it once from embedded descriptor bytes, with no dependency files. It registers the
 * BillingOrderRequest type with its shared parser and five property names: PlayerId, MapId,
 * CharacterId, CharacterName and Param. The message type reaches this descriptor through the
 * public Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  /// <summary>Holder for reflection information generated from BillingOrderRequest.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGenerated]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static partial class BillingOrderRequestReflection {

    #region Descriptor
    /// <summary>File descriptor for BillingOrderRequest.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first access to Descriptor, so callers never see the field before it is
    /// built.
    /// </summary>
    static BillingOrderRequestReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlCaWxsaW5nT3JkZXJSZXF1ZXN0LnByb3RvInEKE0JpbGxpbmdPcmRlclJl",
            "cXVlc3QSEAoIcGxheWVySWQYASABKAkSDQoFbWFwSWQYAiABKAUSEwoLY2hh",
            "cmFjdGVySWQYAyABKAQSFQoNY2hhcmFjdGVyTmFtZRgEIAEoCRINCgVwYXJh",
            "bRgFIAEoCUIYqgIVR2FtZS5Qcm90b2J1Zi5NYXJzU0RLYgZwcm90bzM="));
      // The empty array means the file imports no other descriptors. The single type entry ties
      // the CLR type to its parser for reflection-based use.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.ZalroTro.BillingOrderRequest), global::Game.Protobuf.ZalroTro.BillingOrderRequest.Parser, new[]{ "PlayerId", "MapId", "CharacterId", "CharacterName", "Param" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
