/*
 * Holds a protobuf message with two PlayerBaseData submessages, RequestPlayer as field 2 and
 * TargetPlayer as field 3, and declares no field 1. Reading goes through
 * MergeFrom(CodedInputStream), and writing goes through CalculateSize and WriteTo. Clone, Equals
 * and GetHashCode cover the same two players plus _unknownFields, so these members must change
 * together. Its descriptor is entry 0 of the ChangeRelation file descriptor, which AddBuddyReply
 * shares as entry 1. The accessors and interface methods first call
 * IFix.WrappersManagerImpl.IsPatched with their own id, and when it returns true they return the
 * GetPatch wrapper's result instead of running their body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::Google.Protobuf.Compatibility;
namespace Game.Protobuf.Types {

  public sealed class ChangeRelation : pb::IMessage<ChangeRelation> {
    /// <summary>
    /// Parsing begins from a new instance with both players null and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ChangeRelation> _parser = new pb::MessageParser<ChangeRelation>(() => new ChangeRelation());
    /// <summary>
    /// Stays null until an unrecognised tag is read. Since no field 1 is declared, a tag 8 entry
    /// ends up here, and WriteTo writes it back.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ChangeRelation> Parser { get {
      if (global::IFix.WrappersManagerImpl.IsPatched(26794)) return global::IFix.WrappersManagerImpl.GetPatch(26794).__Gen_Wrap_3661();
      return _parser;
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26795)) return global::IFix.WrappersManagerImpl.GetPatch(26795).__Gen_Wrap_1736();
        return global::Game.Protobuf.Types.ChangeRelationReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26796)) return global::IFix.WrappersManagerImpl.GetPatch(26796).__Gen_Wrap_1737(this);
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ChangeRelation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ChangeRelation(ChangeRelation other) : this() {
      // Makes a deep copy: each non-null player is cloned and a null player stays null, so edits
      // to the copy's players never reach the source.
      requestPlayer_ = other.requestPlayer_ != null ? other.requestPlayer_.Clone() : null;
      targetPlayer_ = other.targetPlayer_ != null ? other.targetPlayer_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    ChangeRelation pb::IDeepCloneable<ChangeRelation>.Clone() {
      if (global::IFix.WrappersManagerImpl.IsPatched(26797)) return global::IFix.WrappersManagerImpl.GetPatch(26797).__Gen_Wrap_3662(this);
      // Clone goes through the copy constructor, so both paths give the same deep copy.
      return new ChangeRelation(this);
    }

    /// <summary>Field number for the "RequestPlayer" field.</summary>
    public const int RequestPlayerFieldNumber = 2;
    /// <summary>
    /// Null means absent: WriteTo and CalculateSize skip it, GetHashCode leaves it out, and both
    /// MergeFrom overloads allocate an empty PlayerBaseData before merging into it.
    /// </summary>
    private global::Game.Protobuf.Types.PlayerBaseData requestPlayer_;
    /// <summary>
    /// 请求者
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PlayerBaseData RequestPlayer {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26798)) return global::IFix.WrappersManagerImpl.GetPatch(26798).__Gen_Wrap_3663(this);
        return requestPlayer_;
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(26799)) {
          global::IFix.WrappersManagerImpl.GetPatch(26799).__Gen_Wrap_2(this, value);
          return;
        }
        // Stores the given reference without copying, so the caller's object and this field are
        // the same instance.
        requestPlayer_ = value;
      }
    }

    /// <summary>Field number for the "TargetPlayer" field.</summary>
    public const int TargetPlayerFieldNumber = 3;
    /// <summary>
    /// Follows the same null-as-absent rule as requestPlayer_ and is serialized as field 3 with tag
    /// 26.
    /// </summary>
    private global::Game.Protobuf.Types.PlayerBaseData targetPlayer_;
    /// <summary>
    /// 目标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PlayerBaseData TargetPlayer {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(26800)) return global::IFix.WrappersManagerImpl.GetPatch(26800).__Gen_Wrap_3663(this);
        return targetPlayer_;
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(26801)) {
          global::IFix.WrappersManagerImpl.GetPatch(26801).__Gen_Wrap_2(this, value);
          return;
        }
        targetPlayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26802)) return global::IFix.WrappersManagerImpl.GetPatch(26802).__Gen_Wrap_20(this, other);
      // Any argument that is not a ChangeRelation becomes null here and compares unequal.
      return ((global::System.IEquatable<ChangeRelation>) this).Equals(other as ChangeRelation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<ChangeRelation>.Equals(ChangeRelation other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26803)) return global::IFix.WrappersManagerImpl.GetPatch(26803).__Gen_Wrap_20(this, other);
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null players as equal and one null player as unequal, and
      // otherwise uses PlayerBaseData's Equals. Unknown fields are compared last.
      if (!object.Equals(RequestPlayer, other.RequestPlayer)) return false;
      if (!object.Equals(TargetPlayer, other.TargetPlayer)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (global::IFix.WrappersManagerImpl.IsPatched(26804)) return global::IFix.WrappersManagerImpl.GetPatch(26804).__Gen_Wrap_34(this);
      // XORs 1 with the hashes of the non-null players and the unknown set, so an empty message
      // hashes to 1.
      int hash = 1;
      if (requestPlayer_ != null) hash ^= RequestPlayer.GetHashCode();
      if (targetPlayer_ != null) hash ^= TargetPlayer.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (global::IFix.WrappersManagerImpl.IsPatched(26805)) return global::IFix.WrappersManagerImpl.GetPatch(26805).__Gen_Wrap_0(this);
      // Gives JSON text for diagnostics, not wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26806)) {
        global::IFix.WrappersManagerImpl.GetPatch(26806).__Gen_Wrap_2(this, output);
        return;
      }
      // Only non-null players are written. Tag 18 is field 2, length-delimited (2 << 3 | 2), and
      // WriteMessage puts the submessage's length before its bytes.
      if (requestPlayer_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RequestPlayer);
      }
      if (targetPlayer_ != null) {
        // Tag 26 is field 3 with the same wire type (3 << 3 | 2).
        output.WriteRawTag(26);
        output.WriteMessage(TargetPlayer);
      }
      // Unknown entries, including any field 1 data read earlier, follow the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (global::IFix.WrappersManagerImpl.IsPatched(26807)) return global::IFix.WrappersManagerImpl.GetPatch(26807).__Gen_Wrap_34(this);
      // Must agree with WriteTo byte for byte: each present player adds one tag byte plus
      // ComputeMessageSize, which includes the length prefix. For example, a player whose body is
      // 10 bytes adds 1 + 1 + 10 = 12.
      int size = 0;
      if (requestPlayer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestPlayer);
      }
      if (targetPlayer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetPlayer);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<ChangeRelation>.MergeFrom(ChangeRelation other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26808)) {
        global::IFix.WrappersManagerImpl.GetPatch(26808).__Gen_Wrap_2(this, other);
        return;
      }
      // A null source merges nothing.
      if (other == null) {
        return;
      }
      // The source player is merged into this message's player, which is created empty if needed.
      // Fields set only on this side survive, and the source object is not shared.
      if (other.requestPlayer_ != null) {
        if (requestPlayer_ == null) {
          RequestPlayer = new global::Game.Protobuf.Types.PlayerBaseData();
        }
        RequestPlayer.MergeFrom(other.RequestPlayer);
      }
      if (other.targetPlayer_ != null) {
        if (targetPlayer_ == null) {
          TargetPlayer = new global::Game.Protobuf.Types.PlayerBaseData();
        }
        TargetPlayer.MergeFrom(other.TargetPlayer);
      }
      // The source's unknown entries are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (global::IFix.WrappersManagerImpl.IsPatched(26809)) {
        global::IFix.WrappersManagerImpl.GetPatch(26809).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // Reads until ReadTag returns 0, which marks the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 18 and 26, tag 8 among them, are read and kept rather than skipped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 18: {
            // If field 2 appears more than once, later occurrences merge into the player already
            // built.
            if (requestPlayer_ == null) {
              RequestPlayer = new global::Game.Protobuf.Types.PlayerBaseData();
            }
            input.ReadMessage(RequestPlayer);
            break;
          }
          case 26: {
            // Repeated field 3 entries merge into the existing TargetPlayer in the same way.
            if (targetPlayer_ == null) {
              TargetPlayer = new global::Game.Protobuf.Types.PlayerBaseData();
            }
            input.ReadMessage(TargetPlayer);
            break;
          }
        }
      }
    }
/// <summary>
/// Calls object.Equals directly, so it reports only reference identity, unlike the field-based
/// Equals override.
/// </summary>
public bool ijg(object P0)
            {
                return base.Equals(P0);
            }
/// <summary>
/// Returns object's identity hash instead of the field-based one.
/// </summary>
public int ijh()
            {
                return base.GetHashCode();
            }
/// <summary>
/// Returns object's ToString, which is the type's full name, instead of the JSON text.
/// </summary>
public string iji()
            {
                return base.ToString();
            }
  }
}

#endregion Designer generated code
