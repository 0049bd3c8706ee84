/*
 * Defines the BZ2CZoneTroopReturn protocol buffers message, which holds a zone identifier, a
 * numeric result and an optional nested M2CTroopReturn. It also defines
 * BZ2CZoneTroopReturnReflection, which builds the file descriptor describing that message. The
 * reflection class decodes an embedded serialized descriptor once, links it to
 * M2CTroopReturnReflection's descriptor, and registers the message class with its parser and
 * property names. The message's static Descriptor reads the first message type from that result.
 * Reading runs through Parser and MergeFrom, writing through CalculateSize and then WriteTo, and
 * zero scalars and a null nested message count as absent throughout.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
/// <summary>Holder for reflection information generated from BZ2CZoneTroopReturn.proto</summary>
public static class BZ2CZoneTroopReturnReflection {

  #region Descriptor
  /// <summary>File descriptor for BZ2CZoneTroopReturn.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once by the static constructor and only read afterwards, through Descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before Descriptor is first read. The dependency's descriptor is read while building
  /// this one because field 3 has a message type from that file.
  /// </summary>
  static BZ2CZoneTroopReturnReflection() {
    // The Base64 text is a serialized file descriptor for BZ2CZoneTroopReturn.proto; it is decoded
    // to bytes and parsed, never used as text.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChlCWjJDWm9uZVRyb29wUmV0dXJuLnByb3RvGhRNMkNUcm9vcFJldHVybi5w",
          "cm90byJbChNCWjJDWm9uZVRyb29wUmV0dXJuEg4KBnpvbmVJZBgBIAEoBBIO",
          "CgZyZXN1bHQYAiABKA0SJAoLdHJvb3BSZXR1cm4YAyABKAsyDy5NMkNUcm9v",
          "cFJldHVybkIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
    // The type-info array is matched to the descriptor's message types by position. The names
    // ZoneId, Result and TroopReturn bind the descriptor's fields to these properties in field
    // order, so renaming a property means changing this list as well.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Game.Protobuf.Types.M2CTroopReturnReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BZ2CZoneTroopReturn), global::Game.Protobuf.Types.BZ2CZoneTroopReturn.Parser, new[]{ "ZoneId", "Result", "TroopReturn" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// Field numbers 1, 2 and 3 appear again in the wire tags 8, 16 and 26 used below; changing a
/// number in one place and not the other breaks parsing.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class BZ2CZoneTroopReturn : pb::IMessage<BZ2CZoneTroopReturn>, pb::IMessage, global::System.IEquatable<BZ2CZoneTroopReturn>, pb::IDeepCloneable<BZ2CZoneTroopReturn> {
      /// <summary>
      /// Keeps fields read with unrecognised tags. It is null until the first one arrives and is
      /// carried through copying, merging, equality, hashing and output.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pb::MessageParser<BZ2CZoneTroopReturn> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // The first message type in BZ2CZoneTroopReturnReflection's descriptor, which is the only
        // one registered there.
        get { return global::Game.Protobuf.Types.BZ2CZoneTroopReturnReflection.Descriptor.MessageTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public BZ2CZoneTroopReturn() {
        
      }

      /// <summary>
      /// The copy shares nothing mutable with the source. The nested return message and the unknown
      /// fields are cloned, while a null nested message is copied as null.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public BZ2CZoneTroopReturn(BZ2CZoneTroopReturn other) : this() {
        zoneId_ = other.zoneId_;
        result_ = other.result_;
        troopReturn_ = other.troopReturn_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.troopReturn_) : null;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      BZ2CZoneTroopReturn pb::IDeepCloneable<BZ2CZoneTroopReturn>.Clone() {
        return new BZ2CZoneTroopReturn(this);
      }

      /// <summary>Field number for the "zoneId" field.</summary>
      public const int ZoneIdFieldNumber = 1;
      /// <summary>
      /// Defaults to 0, and 0 is never written, so a receiver reading 0 cannot tell whether the
      /// sender set it.
      /// </summary>
      private ulong zoneId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public ulong ZoneId {
        get { return zoneId_; }
        set {
          zoneId_ = value;
        }
      }

      /// <summary>Field number for the "result" field.</summary>
      public const int ResultFieldNumber = 2;
      /// <summary>
      /// Defaults to 0; like ZoneId it is skipped on output when zero.
      /// </summary>
      private uint result_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint Result {
        get { return result_; }
        set {
          result_ = value;
        }
      }

      /// <summary>Field number for the "troopReturn" field.</summary>
      public const int TroopReturnFieldNumber = 3;
      /// <summary>
      /// Null marks the nested message as absent; an empty but non-null instance is still written
      /// as a zero-length field 3.
      /// </summary>
      private global::Game.Protobuf.Types.M2CTroopReturn troopReturn_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public global::Game.Protobuf.Types.M2CTroopReturn TroopReturn {
        get { return troopReturn_; }
        set {
          troopReturn_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override bool Equals(object other) {
        // Casting with as turns any non-BZ2CZoneTroopReturn argument into null, which the typed
        // Equals rejects.
        return ((global::System.IEquatable<BZ2CZoneTroopReturn>)this).Equals(other as BZ2CZoneTroopReturn);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      bool global::System.IEquatable<BZ2CZoneTroopReturn>.Equals(BZ2CZoneTroopReturn other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Scalars are checked first because they are cheap; the nested message and the unknown
        // fields are then compared by value through object.Equals.
        if (ZoneId != other.ZoneId) return false;
        if (Result != other.Result) return false;
        if (!object.Equals(TroopReturn, other.TroopReturn)) return false;
        return object.Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override int GetHashCode() {
        // Only non-default fields contribute, which keeps the hash consistent with Equals: equal
        // messages skip the same fields and XOR the same values.
        int hash = 1;
        if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
        if (Result != 0) hash ^= Result.GetHashCode();
        if (troopReturn_ != null) hash ^= TroopReturn.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
        // Tags are written in field-number order: 8 (field 1, varint), 16 (field 2, varint), then
        // 26 (field 3, length-delimited).
        if (ZoneId != 0UL) {
          output.WriteRawTag(8);
          output.WriteUInt64(ZoneId);
        }
        if (Result != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(Result);
        }
        if (troopReturn_ != null) {
          output.WriteRawTag(26);
          output.WriteMessage(TroopReturn);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      int pb::IMessage.CalculateSize() {
        // Must count exactly what WriteTo emits. For example, ZoneId 1 costs 1 + 1 = 2 and Result
        // 128 needs a two-byte varint, giving 1 + 2 = 3, so the size is 5 without a nested
        // message.
        int size = 0;
        if (ZoneId != 0UL) {
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
        }
        if (Result != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Result);
        }
        if (troopReturn_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(TroopReturn);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      /// <summary>
      /// A null argument leaves this message unchanged, and zero scalars in other keep the current
      /// values here.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage<BZ2CZoneTroopReturn>.MergeFrom(BZ2CZoneTroopReturn other) {
        if (other == null) {
          return;
        }
        if (other.ZoneId != 0UL) {
          ZoneId = other.ZoneId;
        }
        if (other.Result != 0) {
          Result = other.Result;
        }
        // Rather than taking other's reference, the nested message is copied field by field into
        // this message's own instance, which is created first if needed.
        if (other.troopReturn_ != null) {
          if (troopReturn_ == null) {
            TroopReturn = new global::Game.Protobuf.Types.M2CTroopReturn();
          }
          global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(TroopReturn, other.TroopReturn);
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Reads tag after tag until ReadTag reports the end with 0, and the last value read for a
        // scalar field wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any unknown tag is preserved together with its value, so re-sending the message
              // keeps it.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              ZoneId = input.ReadUInt64();
              break;
            }
            case 16: {
              Result = input.ReadUInt32();
              break;
            }
            case 26: {
              // A second field-3 entry in the same input merges into the instance already filled
              // instead of starting over.
              if (troopReturn_ == null) {
                TroopReturn = new global::Game.Protobuf.Types.M2CTroopReturn();
              }
              input.ReadMessage(TroopReturn);
              break;
            }
          }
        }
      }

      /// <summary>
      /// Shared by all callers through Parser; it builds the empty message that parsing fills in.
      /// </summary>
      private static readonly pb::MessageParser<BZ2CZoneTroopReturn> _parser = new pb::MessageParser<BZ2CZoneTroopReturn>(() => new BZ2CZoneTroopReturn());

    }
    

#endregion
}

#endregion Designer generated code
