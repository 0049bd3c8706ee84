/*
 * Holds one rally message with a 64-bit rallyId and an optional nested RallySingleProto called
 * rallyTroopDatas, and converts it to and from the protobuf binary format. Parsing starts at
 * Parser, whose factory builds an empty instance that MergeFrom(CodedInputStream) fills tag by
 * tag. WriteTo and CalculateSize walk the same fields in field-number order and must agree byte
 * for byte. Fields left at their defaults (0, null) are neither written nor counted. Unrecognized
 * tags are kept in _unknownFields so they survive a read followed by a write. Apart from the
 * constructors and the three Base* helpers, each member first asks
 * IFix.WrappersManagerImpl.IsPatched with its own id; when that returns true, it returns or acts
 * through the GetPatch wrapper and skips its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  public sealed class M2CRallyTroopJoin : pb::IMessage<M2CRallyTroopJoin> {
    /// <summary>
    /// One parser is shared by the type, and its factory lambda gives each parse a new empty
    /// message to merge into.
    /// </summary>
    private static readonly pb::MessageParser<M2CRallyTroopJoin> _parser = new pb::MessageParser<M2CRallyTroopJoin>(() => new M2CRallyTroopJoin());
    /// <summary>
    /// Holds tags that MergeFrom(CodedInputStream) does not recognize. It stays null until such a
    /// tag or a merge brings some in, and WriteTo, CalculateSize and GetHashCode skip it while it
    /// is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<M2CRallyTroopJoin> Parser { get {
if ((global::IFix.WrappersManagerImpl.IsPatched(29338))) return global::IFix.WrappersManagerImpl.GetPatch(29338).__Gen_Wrap_3984(); else return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // This is index 8 of the M2CGuildRallyReflection message types. The index must match this
      // message's position in that list, or reflection and the JSON text from ToString would
      // describe a different type.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(29339)))return global::IFix.WrappersManagerImpl.GetPatch(29339).__Gen_Wrap_1736(); else return global::Game.Protobuf.Types.M2CGuildRallyReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
     pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface form forwards to the static Descriptor, so both always report the same
      // descriptor.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(29340)))return global::IFix.WrappersManagerImpl.GetPatch(29340).__Gen_Wrap_1737(this); else return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CRallyTroopJoin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CRallyTroopJoin(M2CRallyTroopJoin other) : this() {
      // This is the copy used by Clone below. The nested message is run through
      // ProtobufExtensions.Clone rather than assigned directly, and only when it is non-null,
      // because null means field 2 is absent.
      rallyId_ = other.rallyId_;
      rallyTroopDatas_ = other.rallyTroopDatas_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.rallyTroopDatas_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Clone delegates to the copy constructor, so any field added to the class must also be copied
    /// there or clones will lack it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CRallyTroopJoin pb::IDeepCloneable<M2CRallyTroopJoin>.Clone() { if ((global::IFix.WrappersManagerImpl.IsPatched(29341)))return global::IFix.WrappersManagerImpl.GetPatch(29341).__Gen_Wrap_3985(this); else return new M2CRallyTroopJoin(this); }

    /// <summary>Field number for the "rallyId" field.</summary>
    public const int RallyIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is sent as a varint. A value of 0 is the default and counts as absent in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom(other).
    /// </summary>
    private ulong rallyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong RallyId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(29342)))return global::IFix.WrappersManagerImpl.GetPatch(29342).__Gen_Wrap_578(this); else return rallyId_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(29343)){ global::IFix.WrappersManagerImpl.GetPatch(29343).__Gen_Wrap_345(this, value); return;} 
        rallyId_ = value;
      }
    }

    /// <summary>Field number for the "rallyTroopDatas" field.</summary>
    public const int RallyTroopDatasFieldNumber = 2;
    /// <summary>
    /// Field 2 is an embedded message, and null means absent. The setter stores the reference it is
    /// given, so the caller's object and this message share it.
    /// </summary>
    private global::Game.Protobuf.Types.RallySingleProto rallyTroopDatas_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.RallySingleProto RallyTroopDatas {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(29344)))return global::IFix.WrappersManagerImpl.GetPatch(29344).__Gen_Wrap_3972(this); else return rallyTroopDatas_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(29345)){ global::IFix.WrappersManagerImpl.GetPatch(29345).__Gen_Wrap_2(this, value); return;} 
        rallyTroopDatas_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
// Routes to the typed IEquatable overload. The `as` cast yields null for an argument of any other
// type, and that overload returns false for null.
if ((global::IFix.WrappersManagerImpl.IsPatched(29346)))return global::IFix.WrappersManagerImpl.GetPatch(29346).__Gen_Wrap_20(this, other); else
      return ((global::System.IEquatable<M2CRallyTroopJoin>)this).Equals(other as M2CRallyTroopJoin);
    }

    /// <summary>
    /// Calls object.Equals directly, bypassing the override above, so it compares references only.
    /// </summary>
    public bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CRallyTroopJoin>.Equals(M2CRallyTroopJoin other) {
if ((global::IFix.WrappersManagerImpl.IsPatched(29347)))return global::IFix.WrappersManagerImpl.GetPatch(29347).__Gen_Wrap_20(this, other); else {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The nested message is compared with object.Equals, so two nulls match but null against
      // non-null does not. Unknown fields must match as well.
      if (RallyId != other.RallyId) return false;
      if (!object.Equals(RallyTroopDatas, other.RallyTroopDatas)) return false;
      return Equals(_unknownFields, other._unknownFields);
}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
if ((global::IFix.WrappersManagerImpl.IsPatched(29348)))return global::IFix.WrappersManagerImpl.GetPatch(29348).__Gen_Wrap_34(this); else {
      // XOR-combines the hashes of present fields, starting from 1. A message with RallyId 0, no
      // nested message and no unknown fields therefore hashes to 1.
      int hash = 1;
      if (RallyId != 0UL) hash ^= RallyId.GetHashCode();
      if (rallyTroopDatas_ != null) hash ^= RallyTroopDatas.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
}
    }

    /// <summary>
    /// Returns object's own hash code, bypassing the field-based override above.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's own ToString, bypassing the JSON rendering below.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
// Renders the message as JSON text through JsonFormatter.ToDiagnosticString.
if ((global::IFix.WrappersManagerImpl.IsPatched(29349)))return global::IFix.WrappersManagerImpl.GetPatch(29349).__Gen_Wrap_0(this); else
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
if ((global::IFix.WrappersManagerImpl.IsPatched(29350))){ global::IFix.WrappersManagerImpl.GetPatch(29350).__Gen_Wrap_2(this, output); return;} 
      // Tag 8 is (field 1 << 3) | wire type 0 (varint). A zero RallyId writes nothing at all.
      if (RallyId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RallyId);
      }
      if (rallyTroopDatas_ != null) {
        // Tag 18 is (field 2 << 3) | wire type 2 (length-delimited). WriteMessage emits the nested
        // message's length ahead of its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(RallyTroopDatas);
      }
      // Preserved unknown fields are written after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
if ((global::IFix.WrappersManagerImpl.IsPatched(29351)))return global::IFix.WrappersManagerImpl.GetPatch(29351).__Gen_Wrap_34(this); else {
      // This must mirror WriteTo: each present field costs one tag byte, since 8 and 18 each fit
      // in a single varint byte, plus its encoded value. For example, RallyId 300 needs a 2-byte
      // varint, so it adds 3 bytes. ComputeMessageSize includes the nested length prefix.
      int size = 0;
      if (RallyId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RallyId);
      }
      if (rallyTroopDatas_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RallyTroopDatas);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CRallyTroopJoin>.MergeFrom(M2CRallyTroopJoin other) {
if ((global::IFix.WrappersManagerImpl.IsPatched(29352))){ global::IFix.WrappersManagerImpl.GetPatch(29352).__Gen_Wrap_2(this, other); return;} 
      // A null source merges nothing.
      if (other == null) {
        return;
      }
      // Only a non-zero RallyId overwrites, so this merge can never reset RallyId to 0.
      if (other.RallyId != 0UL) {
        RallyId = other.RallyId;
      }
      if (other.rallyTroopDatas_ != null) {
        // The nested message is merged field by field into the existing one rather than replaced.
        // A new one is created first when this side has none.
        if (rallyTroopDatas_ == null) {
          RallyTroopDatas = new global::Game.Protobuf.Types.RallySingleProto();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(RallyTroopDatas, other.RallyTroopDatas);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
if ((global::IFix.WrappersManagerImpl.IsPatched(29353))){ global::IFix.WrappersManagerImpl.GetPatch(29353).__Gen_Wrap_2(this, input); return;} 
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Fields may arrive in any order
      // or repeat, and the last RallyId read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 or 18 is stored so WriteTo can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Unlike MergeFrom(other), an explicit 0 on the wire does overwrite RallyId here.
            RallyId = input.ReadUInt64();
            break;
          }
          case 18: {
            // When field 2 appears again, it merges into the message built on its first occurrence
            // instead of replacing it.
            if (rallyTroopDatas_ == null) {
              RallyTroopDatas = new global::Game.Protobuf.Types.RallySingleProto();
            }
            input.ReadMessage(RallyTroopDatas);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
