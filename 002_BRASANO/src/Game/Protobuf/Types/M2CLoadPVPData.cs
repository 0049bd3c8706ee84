/*
 * Holds one PVP load message with a player id, a guid string, a tick rate, lists of troop and tick
 * records and an optional timestamp, and converts it to and from the protobuf wire format. Parsing
 * goes through Parser, which builds an empty instance and feeds it to MergeFrom(CodedInputStream).
 * Writing uses CalculateSize to size the buffer and WriteTo to emit fields in field-number order.
 * WriteTo, CalculateSize, GetHashCode and the message MergeFrom all treat a scalar field left at
 * zero or empty as absent. Nearly every member first asks IFix.WrappersManagerImpl.IsPatched with
 * its own id, and when that returns true it returns the result of the wrapper from GetPatch
 * instead of running the body below.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class M2CLoadPVPData : pb::IMessage<M2CLoadPVPData> {
    /// <summary>
    /// Holds raw fields whose tags this class does not recognize, collected during parsing and
    /// merging. It stays null until one appears, and WriteTo re-emits them after the known fields
    /// so they survive a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CLoadPVPData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CLoadPVPData(M2CLoadPVPData other) : this() {
      playerId_ = other.playerId_;
      guid_ = other.guid_;
      tickRate_ = other.tickRate_;
      troops_ = other.troops_.Clone();
      tickData_ = other.tickData_.Clone();
      time_ = other.time_ != null ? other.time_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    M2CLoadPVPData pb::IDeepCloneable<M2CLoadPVPData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(29579)) {
    return IFix.WrappersManagerImpl.GetPatch(29579).__Gen_Wrap_3802(this);
}
      return new M2CLoadPVPData(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private uint playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PlayerId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(18601)) {
    return IFix.WrappersManagerImpl.GetPatch(18601).__Gen_Wrap_622(this);
}
        return playerId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29580)) {
    IFix.WrappersManagerImpl.GetPatch(29580).__Gen_Wrap_530(this, value);
    return;
}
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "guid" field.</summary>
    public const int GuidFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, the proto3 default, which WriteTo never writes.
    /// </summary>
    private string guid_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Guid {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29581)) {
    return IFix.WrappersManagerImpl.GetPatch(29581).__Gen_Wrap_0(this);
}
        return guid_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29582)) {
    IFix.WrappersManagerImpl.GetPatch(29582).__Gen_Wrap_2(this, value);
    return;
}
        // CheckNotNull throws on null, so guid_ is never null. The Guid.Length checks in WriteTo,
        // CalculateSize, GetHashCode and MergeFrom rely on this.
        guid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tickRate" field.</summary>
    public const int TickRateFieldNumber = 3;
    private uint tickRate_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TickRate {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(18612)) {
    return IFix.WrappersManagerImpl.GetPatch(18612).__Gen_Wrap_622(this);
}
        return tickRate_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29583)) {
    IFix.WrappersManagerImpl.GetPatch(29583).__Gen_Wrap_530(this, value);
    return;
}
        tickRate_ = value;
      }
    }

    /// <summary>Field number for the "troops" field.</summary>
    public const int TroopsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), so each troop is written as its own
    /// length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.TroopDataToClient> _repeated_troops_codec
        = pb::FieldCodec.ForMessage(34, global::Game.Protobuf.Entity.TroopDataToClient.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers add or remove entries in place rather
    /// than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient> troops_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient>();
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient> Troops {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(18608)) {
    return IFix.WrappersManagerImpl.GetPatch(18608).__Gen_Wrap_3001(this);
}
        return troops_;
      }
    }

    /// <summary>Field number for the "tickData" field.</summary>
    public const int TickDataFieldNumber = 5;
    /// <summary>
    /// Tag 42 is 5 &lt;&lt; 3 | 2, giving one length-delimited entry per tick record for field 5.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.PVPTickData> _repeated_tickData_codec
        = pb::FieldCodec.ForMessage(42, global::Game.Protobuf.Types.PVPTickData.Parser);
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.PVPTickData> tickData_ = new pbc::RepeatedField<global::Game.Protobuf.Types.PVPTickData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.PVPTickData> TickData {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(18538)) {
    return IFix.WrappersManagerImpl.GetPatch(18538).__Gen_Wrap_2982(this);
}
        return tickData_;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 6;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode skip it, and both
    /// MergeFrom methods create it on demand.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Time {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29584)) {
    return IFix.WrappersManagerImpl.GetPatch(29584).__Gen_Wrap_545(this);
}
        return time_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29585)) {
    IFix.WrappersManagerImpl.GetPatch(29585).__Gen_Wrap_2(this, value);
    return;
}
        // Unlike Guid there is no null check, so assigning null clears the field.
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(29586)) {
    return IFix.WrappersManagerImpl.GetPatch(29586).__Gen_Wrap_20(this, other);
}
      // The as cast turns any argument of another type into null, which the typed Equals answers
      // with false.
      return ((global::System.IEquatable<M2CLoadPVPData>)this).Equals(other as M2CLoadPVPData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CLoadPVPData>.Equals(M2CLoadPVPData other) {
      if (IFix.WrappersManagerImpl.IsPatched(29587)) {
    return IFix.WrappersManagerImpl.GetPatch(29587).__Gen_Wrap_20(this, other);
}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in order. The lists compare element by element through
      // RepeatedField.Equals, and Time goes through object.Equals, so two null timestamps count as
      // equal.
      if (PlayerId != other.PlayerId) return false;
      if (Guid != other.Guid) return false;
      if (TickRate != other.TickRate) return false;
      if(!troops_.Equals(other.troops_)) return false;
      if(!tickData_.Equals(other.tickData_)) return false;
      if (!object.Equals(Time, other.Time)) return false;
      // Unknown fields take part too, so two messages that differ only in unrecognized data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(29588)) {
    return IFix.WrappersManagerImpl.GetPatch(29588).__Gen_Wrap_34(this);
}
      // Default scalars are skipped and add nothing to the XOR. For example, PlayerId 0, an empty
      // Guid and TickRate 0 leave hash at 1 before the list hashes are mixed in.
      int hash = 1;
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (Guid.Length != 0) hash ^= Guid.GetHashCode();
      if (TickRate != 0) hash ^= TickRate.GetHashCode();
      hash ^= troops_.GetHashCode();
      hash ^= tickData_.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(29589)) {
    return IFix.WrappersManagerImpl.GetPatch(29589).__Gen_Wrap_0(this);
}
      // Produces JSON-style diagnostic text of the fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(29590)) {
    IFix.WrappersManagerImpl.GetPatch(29590).__Gen_Wrap_2(this, output);
    return;
}
      // Each tag is field number << 3 | wire type: 8 is field 1 varint, 18 is field 2
      // length-delimited, 24 is field 3 varint and 50 is field 6 length-delimited. Zero or empty
      // scalars are not written, so a reader gets their defaults back.
      if (PlayerId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(PlayerId);
      }
      if (Guid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Guid);
      }
      if (TickRate != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(TickRate);
      }
      // Empty lists write nothing; otherwise each element is prefixed with its codec's tag.
      troops_.WriteTo(output, _repeated_troops_codec);
      tickData_.WriteTo(output, _repeated_tickData_codec);
      if (time_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Time);
      }
      // Unknown fields are written last, after all known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(29591)) {
    return IFix.WrappersManagerImpl.GetPatch(29591).__Gen_Wrap_34(this);
}
      // Must agree with WriteTo byte for byte. Each present scalar costs one tag byte plus its
      // varint; for example, PlayerId 300 needs 2 varint bytes, so it adds 3.
      int size = 0;
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
      }
      if (Guid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid);
      }
      if (TickRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TickRate);
      }
      size += troops_.CalculateSize(_repeated_troops_codec);
      size += tickData_.CalculateSize(_repeated_tickData_codec);
      if (time_ != null) {
        // ComputeMessageSize counts the nested Timestamp's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Time);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<M2CLoadPVPData>.MergeFrom(M2CLoadPVPData other) {
      if (IFix.WrappersManagerImpl.IsPatched(29592)) {
    IFix.WrappersManagerImpl.GetPatch(29592).__Gen_Wrap_2(this, other);
    return;
}
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite: merging a source whose PlayerId is 0 keeps this
      // instance's PlayerId.
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.Guid.Length != 0) {
        Guid = other.Guid;
      }
      if (other.TickRate != 0) {
        TickRate = other.TickRate;
      }
      // Lists are appended, not replaced: 2 troops here plus 3 in other gives 5.
      troops_.Add(other.troops_);
      tickData_.Add(other.tickData_);
      // Time merges field by field into the existing Timestamp, and an empty one is created first
      // if none is set.
      if (other.time_ != null) {
        if (time_ == null) {
          Time = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Time.MergeFrom(other.Time);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(29593)) {
    IFix.WrappersManagerImpl.GetPatch(29593).__Gen_Wrap_2(this, input);
    return;
}
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order and may repeat, and a later scalar overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below lands here and is kept in _unknownFields. That includes a
            // known field number sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            PlayerId = input.ReadUInt32();
            break;
          }
          case 18: {
            Guid = input.ReadString();
            break;
          }
          case 24: {
            TickRate = input.ReadUInt32();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 appends entries, so troops spread across several
            // occurrences all accumulate.
            troops_.AddEntriesFrom(input, _repeated_troops_codec);
            break;
          }
          case 42: {
            tickData_.AddEntriesFrom(input, _repeated_tickData_codec);
            break;
          }
          case 50: {
            // A second occurrence of tag 50 merges into the Timestamp already read instead of
            // replacing it.
            if (time_ == null) {
              Time = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Time);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory gives the parser a fresh empty instance to merge each input into.
    /// </summary>
    private static readonly pb::MessageParser<M2CLoadPVPData> _parser = new pb::MessageParser<M2CLoadPVPData>(() => new M2CLoadPVPData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CLoadPVPData> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29576)) {
    return IFix.WrappersManagerImpl.GetPatch(29576).__Gen_Wrap_4016();
}
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29577)) {
    return IFix.WrappersManagerImpl.GetPatch(29577).__Gen_Wrap_1736();
}
        // Index 1 means this message is the second message type in the M2CLoadPVPData file
        // descriptor.
        return global::Game.Protobuf.Types.M2CLoadPVPDataReflection.Descriptor.MessageTypes[1];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29578)) {
    return IFix.WrappersManagerImpl.GetPatch(29578).__Gen_Wrap_1737(this);
}
        return Descriptor;
      }
    }

    /// <summary>
    /// These expose object's own Equals, GetHashCode and ToString, which the overrides above hide.
    /// </summary>
    public bool BaseEquals(global::System.Object obj) {
      return base.Equals(obj);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }

  }

}

#endregion Designer generated code
