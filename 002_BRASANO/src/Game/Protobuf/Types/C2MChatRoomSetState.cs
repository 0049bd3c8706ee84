/*
 * Declares a protobuf message that holds two repeated lists, unsigned room indices and 64-bit
 * message ids, along with a static class that builds its file descriptor. The reflection class's
 * static constructor turns an embedded base64 blob into a FileDescriptor and binds it to the
 * message type, its Parser and its two property names. The message's Descriptor property then
 * reads that result. Each member first checks its IFix.WrappersManagerImpl slot and hands off to
 * the patch when that slot is patched. Both lists are written packed, parsing accepts packed and
 * unpacked forms, and unrecognized tags are kept in _unknownFields.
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
public static class C2MChatRoomSetStateReflection {
  #region Descriptor

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(25617)) {
        return IFix.WrappersManagerImpl.GetPatch(25617).__Gen_Wrap_1734();
          }
      return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this once, before the first access to the class's static members. As a
  /// result, descriptor is already set by the time the getter returns it.
  /// </summary>
  static C2MChatRoomSetStateReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "ChlDMk1DaGF0Um9vbVNldFN0YXRlLnByb3RvIj0KE0MyTUNoYXRSb29tU2V0",
      "U3RhdGUSEgoKUm9vbUluZGV4cxgBIAMoDRISCgpMYXN0TXNnSWRzGAIgAygE",
      "QhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZwcm90bzM="));
    // The empty array means the descriptor imports no other files. The names array lists the CLR
    // property names in field-number order.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MChatRoomSetState), global::Game.Protobuf.Types.C2MChatRoomSetState.Parser, new[]{ "RoomIndexs", "LastMsgIds" }, null, null, null, null)
        }));
  }
  #endregion

}
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class C2MChatRoomSetState : pb::IMessage<C2MChatRoomSetState>
{
    /// <summary>
    /// All callers share one parser, and it creates empty messages through the parameterless
    /// constructor.
    /// </summary>
    private static readonly pb::MessageParser<C2MChatRoomSetState> _parser = new pb::MessageParser<C2MChatRoomSetState>(() => new C2MChatRoomSetState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MChatRoomSetState> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(25618)) {
        return IFix.WrappersManagerImpl.GetPatch(25618).__Gen_Wrap_3508();
          }
      return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(25619)) {
        return IFix.WrappersManagerImpl.GetPatch(25619).__Gen_Wrap_1736();
          }
      // Takes entry 0 of the reflection class's descriptor, so this message must be the first type
      // declared there.
      return C2MChatRoomSetStateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(25620)) {
        return IFix.WrappersManagerImpl.GetPatch(25620).__Gen_Wrap_1737(this);
          }
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MChatRoomSetState() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MChatRoomSetState(C2MChatRoomSetState other) : this() {
      // Clone gives each list its own storage, so adding to the copy leaves the source unchanged.
      // The readonly fields may be assigned here because this is a constructor.
      roomIndexs_ = other.roomIndexs_.Clone();
      lastMsgIds_ = other.lastMsgIds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MChatRoomSetState pb::IDeepCloneable<C2MChatRoomSetState>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(25621)) {
      return IFix.WrappersManagerImpl.GetPatch(25621).__Gen_Wrap_3509(this);
        }
      return new C2MChatRoomSetState(this);
    }

    /// <summary>Field number for the "RoomIndexs" field.</summary>
    public const int RoomIndexsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2). The list is
    /// therefore written packed: one tag, one byte length, then the varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_roomIndexs_codec
        = pb::FieldCodec.ForUInt32(10);
    /// <summary>
    /// The list object is never replaced after construction. Callers change its contents through
    /// RoomIndexs, and an empty list is the default.
    /// </summary>
    private readonly pbc::RepeatedField<uint> roomIndexs_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> RoomIndexs {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(3744)) {
        return IFix.WrappersManagerImpl.GetPatch(3744).__Gen_Wrap_765(this);
          }
      return roomIndexs_; }
    }

    /// <summary>Field number for the "LastMsgIds" field.</summary>
    public const int LastMsgIdsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 packed (2 &lt;&lt; 3 | 2). Each ulong is still a varint, so an id up to
    /// 127 takes one byte and the largest take ten.
    /// </summary>
    private static readonly pb::FieldCodec<ulong> _repeated_lastMsgIds_codec
        = pb::FieldCodec.ForUInt64(18);
    /// <summary>
    /// Stored and merged separately from roomIndexs_. This class does not check that the two lists
    /// have the same length.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> lastMsgIds_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<ulong> LastMsgIds {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(3745)) {
        return IFix.WrappersManagerImpl.GetPatch(3745).__Gen_Wrap_763(this);
          }
      return lastMsgIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(25622)) {
      return IFix.WrappersManagerImpl.GetPatch(25622).__Gen_Wrap_20(this, other);
        }
      return Equals(other as C2MChatRoomSetState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(C2MChatRoomSetState other) {
      if (IFix.WrappersManagerImpl.IsPatched(25623)) {
      return IFix.WrappersManagerImpl.GetPatch(25623).__Gen_Wrap_20(this, other);
        }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then each element in order, so [1, 2] and
      // [2, 1] are not equal.
      if(!roomIndexs_.Equals(other.roomIndexs_)) return false;
      if(!lastMsgIds_.Equals(other.lastMsgIds_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(25624)) {
      return IFix.WrappersManagerImpl.GetPatch(25624).__Gen_Wrap_34(this);
        }
      int hash = 1;
      // Both list hashes are mixed in unconditionally. RepeatedField hashes by content, so equal
      // lists contribute equal values.
      hash ^= roomIndexs_.GetHashCode();
      hash ^= lastMsgIds_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(25625)) {
      return IFix.WrappersManagerImpl.GetPatch(25625).__Gen_Wrap_0(this);
        }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(25626)) {
        IFix.WrappersManagerImpl.GetPatch(25626).__Gen_Wrap_2(this, output);
        return;
      }
      // An empty list writes nothing. A non-empty one is written in the packed form chosen by its
      // codec.
      roomIndexs_.WriteTo(output, _repeated_roomIndexs_codec);
      lastMsgIds_.WriteTo(output, _repeated_lastMsgIds_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(25627)) {
      return IFix.WrappersManagerImpl.GetPatch(25627).__Gen_Wrap_34(this);
        }
      // Worked example: RoomIndexs [1, 300] costs 1 tag byte, 1 length byte and 1 + 2 value bytes,
      // 5 in all. An empty LastMsgIds adds 0.
      int size = 0;
      size += roomIndexs_.CalculateSize(_repeated_roomIndexs_codec);
      size += lastMsgIds_.CalculateSize(_repeated_lastMsgIds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MChatRoomSetState>.MergeFrom(C2MChatRoomSetState other) {
      if (IFix.WrappersManagerImpl.IsPatched(25628)) {
        IFix.WrappersManagerImpl.GetPatch(25628).__Gen_Wrap_2(this, other);
        return;
      }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Source entries are appended after the existing ones rather than matched by value. Merging
      // [1, 2] into [3] gives [3, 1, 2], duplicates included.
      roomIndexs_.Add(other.roomIndexs_);
      lastMsgIds_.Add(other.lastMsgIds_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(25629)) {
        IFix.WrappersManagerImpl.GetPatch(25629).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are stored whole, so they are written back out later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tags 10 and 8 both feed field 1. AddEntriesFrom reads a whole packed run for tag 10 or
          // a single varint for tag 8, so either encoding is accepted.
          case 10:
          case 8: {
            roomIndexs_.AddEntriesFrom(input, _repeated_roomIndexs_codec);
            break;
          }
          // The same pairing applies to field 2: tag 18 carries a packed run and tag 16 a single
          // varint.
          case 18:
          case 16: {
            lastMsgIds_.AddEntriesFrom(input, _repeated_lastMsgIds_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object.Equals, which compares references and bypasses the list-based override.
    /// </summary>
    public bool huo(object P0) {
        return base.Equals(P0);
    }
    /// <summary>
    /// Returns the identity-based hash, not the content-based one above.
    /// </summary>
    public int hup() {
        return base.GetHashCode();
    }
    /// <summary>
    /// Returns object.ToString, which gives the type name instead of the JSON form.
    /// </summary>
    public string huq() {
        return base.ToString();
    }
}

#endregion
}

#endregion Designer generated code
