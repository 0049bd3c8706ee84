/*
 * Defines two protobuf message classes along with their binary encoding, equality, cloning and
 * merging. The first carries an optional Timestamp and an optional M2CSimpleGuildData. The second
 * carries the same two fields plus repeated lists of EmpirePositionData and EmpirePolicyData.
 * Bytes come in through the static Parser, which makes an empty instance and runs
 * MergeFrom(CodedInputStream) over the tags; bytes go out through CalculateSize and WriteTo, which
 * visit the fields in the same order. Tags neither class knows are kept in _unknownFields and
 * written back out, and each class finds its schema in M2CEmpireUpdateReflection by position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class M2CEmpireUpdateOccupyGuild : pb::IMessage<M2CEmpireUpdateOccupyGuild> {
    /// <summary>
    /// Shared parser whose factory yields an empty message that parsing then fills by merging, so
    /// fields absent from the input stay null.
    /// </summary>
    private static readonly pb::MessageParser<M2CEmpireUpdateOccupyGuild> _parser = new pb::MessageParser<M2CEmpireUpdateOccupyGuild>(() => new M2CEmpireUpdateOccupyGuild());
    /// <summary>
    /// Holds fields with unrecognized tags read from the wire; it stays null until one appears,
    /// which is why every use checks it or passes it to static helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<M2CEmpireUpdateOccupyGuild> Parser { get { return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the reflection descriptor's message list; it must match this message's place
      // in the schema, while M2CEmpireUpdate uses position 1.
      get { return global::Game.Protobuf.Types.M2CEmpireUpdateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public M2CEmpireUpdateOccupyGuild() {
    }

    /// <summary>
    /// Deep copy: both submessages are cloned rather than shared, so editing the copy's
    /// TakeOfficeTime or GuildData leaves the source unchanged, and a null field stays null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public M2CEmpireUpdateOccupyGuild(M2CEmpireUpdateOccupyGuild other) : this() {
      takeOfficeTime_ = other.takeOfficeTime_ != null ? other.takeOfficeTime_.Clone() : null;
      guildData_ = other.guildData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.guildData_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Goes through the copy constructor, so it is exactly as deep as that constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    M2CEmpireUpdateOccupyGuild pb::IDeepCloneable<M2CEmpireUpdateOccupyGuild>.Clone() {
      return new M2CEmpireUpdateOccupyGuild(this);
    }

    /// <summary>Field number for the "takeOfficeTime" field.</summary>
    public const int TakeOfficeTimeFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize skip it, and Equals treats two
    /// nulls as equal.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp takeOfficeTime_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp TakeOfficeTime {
      get { return takeOfficeTime_; }
      // The setter accepts null without a check, which clears the field.
      set {
        takeOfficeTime_ = value;
      }
    }

    /// <summary>Field number for the "guildData" field.</summary>
    public const int GuildDataFieldNumber = 2;
    /// <summary>
    /// Follows the same null-means-absent rule as takeOfficeTime_; both MergeFrom overloads create
    /// it on first use.
    /// </summary>
    private global::Game.Protobuf.Types.M2CSimpleGuildData guildData_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Game.Protobuf.Types.M2CSimpleGuildData GuildData {
      get { return guildData_; }
      set {
        guildData_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return ((global::System.IEquatable<M2CEmpireUpdateOccupyGuild>)this).Equals(other as M2CEmpireUpdateOccupyGuild);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<M2CEmpireUpdateOccupyGuild>.Equals(M2CEmpireUpdateOccupyGuild other) {
      // A null argument is never equal; the reference check then short-cuts comparison with
      // itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals accepts null on either side, so a missing field equals only another missing
      // field, and present submessages compare by their own Equals.
      if (!object.Equals(TakeOfficeTime, other.TakeOfficeTime)) return false;
      if (!object.Equals(GuildData, other.GuildData)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field's hash; absent fields add nothing, so two equal
      // messages, which have the same fields present, get the same hash.
      int hash = 1;
      if (takeOfficeTime_ != null) hash ^= TakeOfficeTime.GetHashCode();
      if (guildData_ != null) hash ^= GuildData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering for diagnostics; it has no effect on the binary encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10, and field 2
      // gives (2 << 3) | 2 = 18. WriteMessage writes a length prefix before the body.
      if (takeOfficeTime_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TakeOfficeTime);
      }
      if (guildData_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(GuildData);
      }
      // Unknown fields go last, after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (takeOfficeTime_ != null) {
        // The 1 is the tag byte, since 10 and 18 are below 128 and fit in one varint byte;
        // ComputeMessageSize adds the length prefix to the body size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TakeOfficeTime);
      }
      if (guildData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<M2CEmpireUpdateOccupyGuild>.MergeFrom(M2CEmpireUpdateOccupyGuild other) {
      // Merging a null message does nothing.
      if (other == null) {
        return;
      }
      // A present submessage in other is merged into ours field by field instead of being
      // assigned, so values set only on our side survive; ours is created empty first when absent,
      // so it never aliases other's instance.
      if (other.takeOfficeTime_ != null) {
        if (takeOfficeTime_ == null) {
          TakeOfficeTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        TakeOfficeTime.MergeFrom(other.TakeOfficeTime);
      }
      if (other.guildData_ != null) {
        if (guildData_ == null) {
          GuildData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(GuildData, other.GuildData);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; known tags may arrive in any
      // order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any unrecognized tag is stored with its value in _unknownFields instead of being
          // dropped, so writing the message again reproduces it.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears twice, ReadMessage merges the second occurrence into the existing
            // instance rather than replacing it, following the protobuf rule for singular
            // submessages.
            if (takeOfficeTime_ == null) {
              TakeOfficeTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(TakeOfficeTime);
            break;
          }
          case 18: {
            if (guildData_ == null) {
              GuildData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
            }
            input.ReadMessage(GuildData);
            break;
          }
        }
      }
    }

  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class M2CEmpireUpdate : pb::IMessage<M2CEmpireUpdate> {
    /// <summary>
    /// Parser for the full update; it starts from an empty instance whose repeated lists begin
    /// empty, never null.
    /// </summary>
    private static readonly pb::MessageParser<M2CEmpireUpdate> _parser = new pb::MessageParser<M2CEmpireUpdate>(() => new M2CEmpireUpdate());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<M2CEmpireUpdate> Parser { get { return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the reflection descriptor's message list; reordering messages in the schema
      // would break this link.
      get { return global::Game.Protobuf.Types.M2CEmpireUpdateReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public M2CEmpireUpdate() {
    }

    /// <summary>
    /// Repeated lists are cloned as well, and RepeatedField.Clone clones each message element, so
    /// the new lists and their entries are independent of other's.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public M2CEmpireUpdate(M2CEmpireUpdate other) : this() {
      takeOfficeTime_ = other.takeOfficeTime_ != null ? other.takeOfficeTime_.Clone() : null;
      guildData_ = other.guildData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.guildData_) : null;
      positionData_ = other.positionData_.Clone();
      policyData_ = other.policyData_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    M2CEmpireUpdate pb::IDeepCloneable<M2CEmpireUpdate>.Clone() {
      return new M2CEmpireUpdate(this);
    }

    /// <summary>Field number for the "takeOfficeTime" field.</summary>
    public const int TakeOfficeTimeFieldNumber = 1;
    /// <summary>
    /// Optional and null when absent; it is encoded under tag 10 exactly like field 1 of
    /// M2CEmpireUpdateOccupyGuild.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp takeOfficeTime_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp TakeOfficeTime {
      get { return takeOfficeTime_; }
      set {
        takeOfficeTime_ = value;
      }
    }

    /// <summary>Field number for the "guildData" field.</summary>
    public const int GuildDataFieldNumber = 2;
    /// <summary>
    /// Optional guild submessage, field 2, encoded under tag 18.
    /// </summary>
    private global::Game.Protobuf.Types.M2CSimpleGuildData guildData_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Game.Protobuf.Types.M2CSimpleGuildData GuildData {
      get { return guildData_; }
      set {
        guildData_ = value;
      }
    }

    /// <summary>Field number for the "positionData" field.</summary>
    public const int PositionDataFieldNumber = 3;
    /// <summary>
    /// Codec for field 3, with tag 26 = (3 &lt;&lt; 3) | 2; each element is a length-delimited
    /// EmpirePositionData read with its parser. It is static because it holds no per-message state.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.EmpirePositionData> _repeated_positionData_codec
        = pb::FieldCodec.ForMessage(26, global::Game.Protobuf.Types.EmpirePositionData.Parser);
    /// <summary>
    /// Readonly and never null, and the property has no setter, so callers add, remove or clear
    /// entries in place; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.EmpirePositionData> positionData_ = new pbc::RepeatedField<global::Game.Protobuf.Types.EmpirePositionData>();
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Game.Protobuf.Types.EmpirePositionData> PositionData {
      get { return positionData_; }
    }

    /// <summary>Field number for the "policyData" field.</summary>
    public const int PolicyDataFieldNumber = 4;
    /// <summary>
    /// Codec for field 4, with tag 34 = (4 &lt;&lt; 3) | 2, reading each element with the
    /// EmpirePolicyData parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.EmpirePolicyData> _repeated_policyData_codec
        = pb::FieldCodec.ForMessage(34, global::Game.Protobuf.Types.EmpirePolicyData.Parser);
    /// <summary>
    /// Follows the same in-place list rule as positionData_.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.EmpirePolicyData> policyData_ = new pbc::RepeatedField<global::Game.Protobuf.Types.EmpirePolicyData>();
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Game.Protobuf.Types.EmpirePolicyData> PolicyData {
      get { return policyData_; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return ((global::System.IEquatable<M2CEmpireUpdate>)this).Equals(other as M2CEmpireUpdate);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<M2CEmpireUpdate>.Equals(M2CEmpireUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Singular fields compare as in the other class; lists compare element by element in order,
      // so the same entries in a different order are unequal.
      if (!object.Equals(TakeOfficeTime, other.TakeOfficeTime)) return false;
      if (!object.Equals(GuildData, other.GuildData)) return false;
      if(!positionData_.Equals(other.positionData_)) return false;
      if(!policyData_.Equals(other.policyData_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // List hashes are XORed in without a null check because the lists are never null.
      int hash = 1;
      if (takeOfficeTime_ != null) hash ^= TakeOfficeTime.GetHashCode();
      if (guildData_ != null) hash ^= GuildData.GetHashCode();
      hash ^= positionData_.GetHashCode();
      hash ^= policyData_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (takeOfficeTime_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TakeOfficeTime);
      }
      if (guildData_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(GuildData);
      }
      // Each list writes one tag-and-length record per element using its codec, so 3 positions
      // produce 3 records tagged 26; the lists follow the singular fields in field-number order.
      positionData_.WriteTo(output, _repeated_positionData_codec);
      policyData_.WriteTo(output, _repeated_policyData_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (takeOfficeTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TakeOfficeTime);
      }
      if (guildData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildData);
      }
      // List sizes come from the same codecs that WriteTo uses, so the computed byte count matches
      // what is written: each element counts its 1-byte tag plus its length prefix and body.
      size += positionData_.CalculateSize(_repeated_positionData_codec);
      size += policyData_.CalculateSize(_repeated_policyData_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<M2CEmpireUpdate>.MergeFrom(M2CEmpireUpdate other) {
      // A null source leaves this message untouched.
      if (other == null) {
        return;
      }
      if (other.takeOfficeTime_ != null) {
        if (takeOfficeTime_ == null) {
          TakeOfficeTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        TakeOfficeTime.MergeFrom(other.TakeOfficeTime);
      }
      if (other.guildData_ != null) {
        if (guildData_ == null) {
          GuildData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(GuildData, other.GuildData);
      }
      // Lists append instead of replacing: 2 local positions merged with 3 from other give 5,
      // local ones first.
      positionData_.Add(other.positionData_);
      policyData_.Add(other.policyData_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Uses the same loop as the single-guild parser, with two extra cases for the lists.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (takeOfficeTime_ == null) {
              TakeOfficeTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(TakeOfficeTime);
            break;
          }
          case 18: {
            if (guildData_ == null) {
              GuildData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
            }
            input.ReadMessage(GuildData);
            break;
          }
          // Each tag 26 appends to the list, so elements spread through the stream collect in
          // arrival order and earlier entries are kept.
          case 26: {
            positionData_.AddEntriesFrom(input, _repeated_positionData_codec);
            break;
          }
          // Tag 34 appends EmpirePolicyData entries in the same way, without clearing what the
          // list already holds.
          case 34: {
            policyData_.AddEntriesFrom(input, _repeated_policyData_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
