/*
 * Holds one hero's detail record as a protocol buffers message with nine fields: eight scalar
 * numbers and one list of unsigned skill levels. Data comes in through the stream MergeFrom, which
 * reads tags in a loop and fills the fields. It goes out through WriteTo, which writes only
 * non-zero scalars, then the list in packed form, then any unrecognized fields kept from parsing.
 * CalculateSize must count exactly the bytes WriteTo writes, so both walk the fields in the same
 * order under the same zero checks. The copy constructor, Equals, GetHashCode and the message
 * MergeFrom all read the same backing fields, so a new field has to be handled in each of them.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Game.Data {

  #region Messages
  /// <summary>
  /// A zero scalar counts as absent: it is neither written, hashed nor merged, so an explicit zero
  /// and an unset field look the same.
  /// </summary>
  public sealed class HeroDetailInfo : pb::IMessage<HeroDetailInfo>, pb::IMessage, global::System.IEquatable<HeroDetailInfo>, pb::IDeepCloneable<HeroDetailInfo> {
    /// <summary>
    /// Shared parser that builds each message with the parameterless constructor before merging
    /// bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<HeroDetailInfo> _parser = new pb::MessageParser<HeroDetailInfo>(() => new HeroDetailInfo());
    /// <summary>
    /// Keeps fields whose tags the reader does not recognize, so they take part in WriteTo, size
    /// counting and equality; stays null until such a field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pb::MessageParser<HeroDetailInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)] public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position, index 9, in the ReportReflection file
      // descriptor's message list.
      get { return global::Game.Data.ReportReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HeroDetailInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HeroDetailInfo(HeroDetailInfo other) : this() {
      id_ = other.id_;
      level_ = other.level_;
      star_ = other.star_;
      rank_ = other.rank_;
      power_ = other.power_;
      troop_ = other.troop_;
      // The list is cloned so the copy and the source never share one list; every other field is a
      // value type and is copied directly.
      passiveSkillLv_ = other.passiveSkillLv_.Clone();
      overStar_ = other.overStar_;
      activeSkillLv_ = other.activeSkillLv_;
      // Unknown fields are cloned too, so merging into either message later does not affect the
      // other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    HeroDetailInfo pb::IDeepCloneable<HeroDetailInfo>.Clone() {
      // Deep clone goes through the copy constructor, so it copies exactly what that constructor
      // copies.
      return new HeroDetailInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 3;
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 4;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 5;
    private int power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "troop" field.</summary>
    public const int TroopFieldNumber = 6;
    private int troop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Troop {
      get { return troop_; }
      set {
        troop_ = value;
      }
    }

    /// <summary>Field number for the "passiveSkillLv" field.</summary>
    public const int PassiveSkillLvFieldNumber = 7;
    /// <summary>
    /// Codec tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2 = 58), so the list is written
    /// packed: one tag and length, followed by all values as varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_passiveSkillLv_codec
        = pb::FieldCodec.ForUInt32(58);
    /// <summary>
    /// Readonly and exposed without a setter: callers change the list's contents in place but
    /// cannot replace it, so clone, merge and equality never meet a null list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> passiveSkillLv_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> PassiveSkillLv {
      get { return passiveSkillLv_; }
    }

    /// <summary>Field number for the "overStar" field.</summary>
    public const int OverStarFieldNumber = 8;
    private uint overStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint OverStar {
      get { return overStar_; }
      set {
        overStar_ = value;
      }
    }

    /// <summary>Field number for the "activeSkillLv" field.</summary>
    public const int ActiveSkillLvFieldNumber = 9;
    private uint activeSkillLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ActiveSkillLv {
      get { return activeSkillLv_; }
      set {
        activeSkillLv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Delegates to the other object's typed Equals; anything that does not implement IEquatable
      // of this type, including null, compares unequal.
      global::System.IEquatable<HeroDetailInfo> equatable = other as global::System.IEquatable<HeroDetailInfo>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<HeroDetailInfo>.Equals(HeroDetailInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared by value in field order, and the first mismatch returns false.
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      if (Star != other.Star) return false;
      if (Rank != other.Rank) return false;
      if (Power != other.Power) return false;
      if (Troop != other.Troop) return false;
      // The lists are compared element by element in order, so [1,2] and [2,1] differ.
      if(!passiveSkillLv_.Equals(other.passiveSkillLv_)) return false;
      if (OverStar != other.OverStar) return false;
      if (ActiveSkillLv != other.ActiveSkillLv) return false;
      // Static object.Equals treats two null unknown-field sets as equal, and a null set against a
      // non-null one as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, the same fields Equals compares, so equal
      // messages get equal hashes; zero scalars are skipped just as they are skipped on the wire.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      if (Troop != 0) hash ^= Troop.GetHashCode();
      // The list always contributes, even when empty, because its hash comes from its contents
      // rather than from a zero check.
      hash ^= passiveSkillLv_.GetHashCode();
      if (OverStar != 0) hash ^= OverStar.GetHashCode();
      if (ActiveSkillLv != 0) hash ^= ActiveSkillLv.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits with wire type 0 for varints: Id is
      // field 1, so 1 << 3 = 8; Troop is field 6, giving 48.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      if (Star != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Star);
      }
      if (Rank != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Rank);
      }
      if (Power != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Power);
      }
      if (Troop != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Troop);
      }
      // Writes nothing for an empty list; otherwise one packed block under tag 58.
      passiveSkillLv_.WriteTo(output, _repeated_passiveSkillLv_codec);
      if (OverStar != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(OverStar);
      }
      if (ActiveSkillLv != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(ActiveSkillLv);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Each set scalar costs one tag byte plus its varint length, and every tag fits in one byte
      // because all field numbers are below 16. For example, Id = 300 takes 1 + 2 = 3 bytes, while
      // a negative Level takes 1 + 10 bytes because negative int32 values are sign-extended to
      // ten-byte varints.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Power != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      if (Troop != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Troop);
      }
      // Includes the list's tag and length prefix when it has entries and is zero when it is
      // empty, mirroring WriteTo.
      size += passiveSkillLv_.CalculateSize(_repeated_passiveSkillLv_codec);
      if (OverStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OverStar);
      }
      if (ActiveSkillLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ActiveSkillLv);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<HeroDetailInfo>.MergeFrom(HeroDetailInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so merging in a message whose Level is 0 keeps this
      // message's Level.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
      if (other.Troop != 0) {
        Troop = other.Troop;
      }
      // List entries are appended, not replaced: merging [3] into [1,2] gives [1,2,3].
      passiveSkillLv_.Add(other.passiveSkillLv_);
      if (other.OverStar != 0) {
        OverStar = other.OverStar;
      }
      if (other.ActiveSkillLv != 0) {
        ActiveSkillLv = other.ActiveSkillLv;
      }
      // Folds the other message's unknown fields into this one's set, creating the set when it is
      // needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
      // length-limited message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognized tag is stored rather than dropped, including a known field number
            // that arrives with a different wire type, such as Id with wire type 2 as tag 10. It
            // is written out again by a later WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated scalar tag overwrites the earlier value, so the last value read wins.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 24: {
            Star = input.ReadInt32();
            break;
          }
          case 32: {
            Rank = input.ReadInt32();
            break;
          }
          case 40: {
            Power = input.ReadInt32();
            break;
          }
          case 48: {
            Troop = input.ReadInt32();
            break;
          }
          // Both encodings of field 7 are accepted: tag 58 for a packed block and tag 56 (7 << 3 |
          // 0) for a single unpacked value. AddEntriesFrom appends in either case, so entries
          // build up across occurrences.
          case 58:
          case 56: {
            passiveSkillLv_.AddEntriesFrom(input, _repeated_passiveSkillLv_codec);
            break;
          }
          case 64: {
            OverStar = input.ReadUInt32();
            break;
          }
          case 72: {
            ActiveSkillLv = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
