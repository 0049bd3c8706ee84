/*
 * Holds one message of zone state: a zone id, five repeated entity lists, a running flag, guild
 * records and a side number. It moves that state to and from the protocol buffer wire format.
 * MergeFrom(CodedInputStream) fills an instance from bytes and is reached through the static
 * Parser. CalculateSize and WriteTo produce bytes, and both walk the fields in the same ascending
 * field-number order. The copy constructor, Equals, GetHashCode and both merge methods each visit
 * the same set of fields, so a new field has to be added to every one of them. Each accessor and
 * method first calls WrappersManagerImpl.IsPatched with its own numeric id, and when that returns
 * true it returns or runs the object from GetPatch instead of its own body.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class BF2CEnterZone : pb::IMessage<BF2CEnterZone>, pb::IMessage, global::System.IEquatable<BF2CEnterZone>, pb::IDeepCloneable<BF2CEnterZone> {
  /// <summary>
  /// One parser shared by all callers; its factory creates an empty instance, which
  /// MergeFrom(CodedInputStream) then fills.
  /// </summary>
  private static readonly pb::MessageParser<BF2CEnterZone> _parser = new pb::MessageParser<BF2CEnterZone>(() => new BF2CEnterZone());
  /// <summary>
  /// Keeps every tag that the switch in MergeFrom does not recognise, including those for field
  /// numbers 7 to 9, so that WriteTo can emit them again; it is null until such a tag is read or a
  /// merge brings some in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<BF2CEnterZone> Parser {
    get {
      if (global::IFix.WrappersManagerImpl.IsPatched(25364)) return global::IFix.WrappersManagerImpl.GetPatch(25364).__Gen_Wrap_3472(); else {
        return _parser;
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get {
      if (global::IFix.WrappersManagerImpl.IsPatched(25365)) return global::IFix.WrappersManagerImpl.GetPatch(25365).__Gen_Wrap_1736(); else {
        // The descriptor is the third message type (index 2) of the file descriptor held by
        // C0BFEnterZoneReflection, so the order of messages in that file must not shift.
        return global::Game.Protobuf.Types.C0BFEnterZoneReflection.Descriptor.MessageTypes[2];
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get {
      // Gives instance access to the static Descriptor through IMessage.
      if (global::IFix.WrappersManagerImpl.IsPatched(25366)) return global::IFix.WrappersManagerImpl.GetPatch(25366).__Gen_Wrap_1737(this); else {
        return Descriptor;
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BF2CEnterZone() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public BF2CEnterZone(BF2CEnterZone other) : this() {
    // Scalar fields are copied by value.
    zoneId_ = other.zoneId_;
    // Each repeated field is cloned rather than shared, so adding to or removing from the copy's
    // lists leaves the original's lists as they were.
    troops_ = other.troops_.Clone();
    npcs_ = other.npcs_.Clone();
    hqs_ = other.hqs_.Clone();
    citys_ = other.citys_.Clone();
    rallys_ = other.rallys_.Clone();
    isRunning_ = other.isRunning_;
    guilds_ = other.guilds_.Clone();
    mySide_ = other.mySide_;
    // Unknown fields are cloned too, so the copy writes out the same unrecognised tags as its
    // source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  BF2CEnterZone pb::IDeepCloneable<BF2CEnterZone>.Clone() {
    // Reachable only through IDeepCloneable, and it just runs the copy constructor.
    if (global::IFix.WrappersManagerImpl.IsPatched(25367)) return global::IFix.WrappersManagerImpl.GetPatch(25367).__Gen_Wrap_3473(this); else {
      return new BF2CEnterZone(this);
    }
  }

  /// <summary>Field number for the "troops" field.</summary>
  public const int TroopsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field number 2 times 8 plus wire type 2 (length-delimited), so 2*8+2; with this
  /// codec each troop is read and written as its own length-prefixed entry under that tag.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.TroopDataToClient> _repeated_troops_codec
      = pb::FieldCodec.ForMessage(18, global::Game.Protobuf.Entity.TroopDataToClient.Parser);
  /// <summary>
  /// Readonly and never replaced, so Troops always returns this same list; there is no setter, and
  /// callers fill the list by adding to it.
  /// </summary>
  private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient> troops_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient>();

  /// <summary>
  /// 行军部队
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Protobuf.Entity.TroopDataToClient> Troops {
    get {
      if (global::IFix.WrappersManagerImpl.IsPatched(23057)) return global::IFix.WrappersManagerImpl.GetPatch(23057).__Gen_Wrap_3001(this); else {
        return troops_;
      }
    }
  }

  /// <summary>Field number for the "npcs" field.</summary>
  public const int NpcsFieldNumber = 3;
  /// <summary>
  /// Tag 26 = 3*8+2: one length-delimited entry per NPC record, under field 3.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.NpcDataToClient> _repeated_npcs_codec
      = pb::FieldCodec.ForMessage(26, global::Game.Protobuf.Entity.NpcDataToClient.Parser);
  /// <summary>
  /// Readonly like troops_, so Npcs always hands out this one list.
  /// </summary>
  private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.NpcDataToClient> npcs_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.NpcDataToClient>();

  /// <summary>
  /// NPC怪
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Protobuf.Entity.NpcDataToClient> Npcs {
    get {
      if (global::IFix.WrappersManagerImpl.IsPatched(23065)) return global::IFix.WrappersManagerImpl.GetPatch(23065).__Gen_Wrap_3198(this); else {
        return npcs_;
      }
    }
  }

  /// <summary>Field number for the "hqs" field.</summary>
  public const int HqsFieldNumber = 4;
  /// <summary>
  /// Tag 34 = 4*8+2, length-delimited entries for field 4.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.HQDataToClient> _repeated_hqs_codec
      = pb::FieldCodec.ForMessage(34, global::Game.Protobuf.Entity.HQDataToClient.Parser);
  private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.HQDataToClient> hqs_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.HQDataToClient>();

  /// <summary>
  /// 司令部
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Protobuf.Entity.HQDataToClient> Hqs {
    get {
      if (global::IFix.WrappersManagerImpl.IsPatched(23061)) return global::IFix.WrappersManagerImpl.GetPatch(23061).__Gen_Wrap_3196(this); else {
        return hqs_;
      }
    }
  }

  /// <summary>Field number for the "citys" field.</summary>
  public const int CitysFieldNumber = 5;
  /// <summary>
  /// Tag 42 = 5*8+2, length-delimited entries for field 5.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.BattlefieldCityDataToClient> _repeated_citys_codec
      = pb::FieldCodec.ForMessage(42, global::Game.Protobuf.Entity.BattlefieldCityDataToClient.Parser);
  private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.BattlefieldCityDataToClient> citys_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.BattlefieldCityDataToClient>();

  /// <summary>
  /// 战场城市
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Protobuf.Entity.BattlefieldCityDataToClient> Citys {
    get {
      if (global::IFix.WrappersManagerImpl.IsPatched(23060)) return global::IFix.WrappersManagerImpl.GetPatch(23060).__Gen_Wrap_3195(this); else {
        return citys_;
      }
    }
  }

  /// <summary>Field number for the "rallys" field.</summary>
  public const int RallysFieldNumber = 6;
  /// <summary>
  /// Tag 50 = 6*8+2, length-delimited entries for field 6.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.RallyDataToClient> _repeated_rallys_codec
      = pb::FieldCodec.ForMessage(50, global::Game.Protobuf.Entity.RallyDataToClient.Parser);
  private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.RallyDataToClient> rallys_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.RallyDataToClient>();

  /// <summary>
  /// 集结
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Protobuf.Entity.RallyDataToClient> Rallys {
    get {
      if (global::IFix.WrappersManagerImpl.IsPatched(23062)) return global::IFix.WrappersManagerImpl.GetPatch(23062).__Gen_Wrap_3197(this); else {
        return rallys_;
      }
    }
  }

  /// <summary>Field number for the "ZoneId" field.</summary>
  public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so after a round trip a zero id and an absent one
    /// look the same.
    /// </summary>
    private ulong zoneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong ZoneId {
    get { if (global::IFix.WrappersManagerImpl.IsPatched(23055)) return global::IFix.WrappersManagerImpl.GetPatch(23055).__Gen_Wrap_578(this); else {
          return zoneId_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(25368)) global::IFix.WrappersManagerImpl.GetPatch(25368).__Gen_Wrap_345(this, value);else {
          zoneId_ = value;
        }
      }
    }

  /// <summary>Field number for the "isRunning" field.</summary>
  public const int IsRunningFieldNumber = 10;
    /// <summary>
    /// False is the default and is skipped by WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private bool isRunning_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsRunning {
    get { if (global::IFix.WrappersManagerImpl.IsPatched(23056)) return global::IFix.WrappersManagerImpl.GetPatch(23056).__Gen_Wrap_12(this); else {
          return isRunning_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(25369)) global::IFix.WrappersManagerImpl.GetPatch(25369).__Gen_Wrap_32(this, value);else {
          isRunning_ = value;
        }
      }
    }

  /// <summary>Field number for the "guilds" field.</summary>
  public const int GuildsFieldNumber = 11;
  /// <summary>
  /// Tag 90 = 11*8+2; guild records are length-delimited entries for field 11.
  /// </summary>
  private static readonly pb::FieldCodec<global::Game.Protobuf.Types.BFGuildData> _repeated_guilds_codec
      = pb::FieldCodec.ForMessage(90, global::Game.Protobuf.Types.BFGuildData.Parser);
  private readonly pbc::RepeatedField<global::Game.Protobuf.Types.BFGuildData> guilds_ = new pbc::RepeatedField<global::Game.Protobuf.Types.BFGuildData>();

  /// <summary>
  /// 所有军团信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Game.Protobuf.Types.BFGuildData> Guilds {
    get {
      if (global::IFix.WrappersManagerImpl.IsPatched(5996)) return global::IFix.WrappersManagerImpl.GetPatch(5996).__Gen_Wrap_1290(this); else {
        return guilds_;
      }
    }
  }

  /// <summary>Field number for the "MySide" field.</summary>
  public const int MySideFieldNumber = 12;
    /// <summary>
    /// Zero is the default and is not written; any other value, negative ones included, goes out as
    /// a varint under tag 96.
    /// </summary>
    private int mySide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int MySide {
    get { if (global::IFix.WrappersManagerImpl.IsPatched(5992)) return global::IFix.WrappersManagerImpl.GetPatch(5992).__Gen_Wrap_34(this); else {
          return mySide_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(25370)) global::IFix.WrappersManagerImpl.GetPatch(25370).__Gen_Wrap_8(this, value);else {
          mySide_ = value;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(25371)) return global::IFix.WrappersManagerImpl.GetPatch(25371).__Gen_Wrap_20(this, other); else {
        // The argument is cast to IEquatable and asked to compare itself with this instance, so
        // null or an object of another type gives false.
        global::System.IEquatable<BF2CEnterZone> equatable = other as global::System.IEquatable<BF2CEnterZone>;
        if (equatable == null) {
          return false;
        }
        return equatable.Equals(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<BF2CEnterZone>.Equals(BF2CEnterZone other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(25372)) return global::IFix.WrappersManagerImpl.GetPatch(25372).__Gen_Wrap_20(this, other); else {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        // The same reference is equal at once, without walking the fields.
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Lists count as equal only with the same number of elements, equal pairwise and in the
        // same order.
        if (ZoneId != other.ZoneId) return false;
        if(!troops_.Equals(other.troops_)) return false;
        if(!npcs_.Equals(other.npcs_)) return false;
        if(!hqs_.Equals(other.hqs_)) return false;
        if(!citys_.Equals(other.citys_)) return false;
        if(!rallys_.Equals(other.rallys_)) return false;
        if (IsRunning != other.IsRunning) return false;
        if(!guilds_.Equals(other.guilds_)) return false;
        if (MySide != other.MySide) return false;
        // Unknown fields take part, so two messages that differ only in unrecognised tags are
        // unequal; static object.Equals counts two nulls as equal.
        return Equals(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (global::IFix.WrappersManagerImpl.IsPatched(25373)) return global::IFix.WrappersManagerImpl.GetPatch(25373).__Gen_Wrap_34(this); else {
        // Starts from 1 and XORs in each part; scalars at their default add nothing, just as they
        // are absent from the wire.
        int hash = 1;
        if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
        hash ^= troops_.GetHashCode();
        hash ^= npcs_.GetHashCode();
        hash ^= hqs_.GetHashCode();
        hash ^= citys_.GetHashCode();
        hash ^= rallys_.GetHashCode();
        if (IsRunning != false) hash ^= IsRunning.GetHashCode();
        hash ^= guilds_.GetHashCode();
        if (MySide != 0) hash ^= MySide.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (global::IFix.WrappersManagerImpl.IsPatched(25374)) return global::IFix.WrappersManagerImpl.GetPatch(25374).__Gen_Wrap_0(this); else {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (global::IFix.WrappersManagerImpl.IsPatched(25375)) global::IFix.WrappersManagerImpl.GetPatch(25375).__Gen_Wrap_2(this, output);else {
        // Tag 8 is field 1 with varint wire type 0 (1*8+0), followed by the id as an unsigned
        // varint; nothing is written for zero.
        if (ZoneId != 0UL) {
          output.WriteRawTag(8);
          output.WriteUInt64(ZoneId);
        }
        // An empty list writes nothing; otherwise each element becomes one tagged, length-prefixed
        // entry through the codec declared with the field.
        troops_.WriteTo(output, _repeated_troops_codec);
        npcs_.WriteTo(output, _repeated_npcs_codec);
        hqs_.WriteTo(output, _repeated_hqs_codec);
        citys_.WriteTo(output, _repeated_citys_codec);
        rallys_.WriteTo(output, _repeated_rallys_codec);
        if (IsRunning != false) {
          // Tag 80 = 10*8+0, then one byte for true.
          output.WriteRawTag(80);
          output.WriteBool(IsRunning);
        }
        guilds_.WriteTo(output, _repeated_guilds_codec);
        if (MySide != 0) {
          // Tag 96 = 12*8+0, then MySide as an int32 varint.
          output.WriteRawTag(96);
          output.WriteInt32(MySide);
        }
        // Unknown fields are written last, after all known fields.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (global::IFix.WrappersManagerImpl.IsPatched(25376)) return global::IFix.WrappersManagerImpl.GetPatch(25376).__Gen_Wrap_34(this); else {
        // Each term must match byte for byte what WriteTo emits for the same field.
        int size = 0;
        if (ZoneId != 0UL) {
          // Every known tag costs one byte, because each tag value here is below 128. For example,
          // ZoneId = 300 needs a two-byte varint, giving 1 + 2 = 3.
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
        }
        size += troops_.CalculateSize(_repeated_troops_codec);
        size += npcs_.CalculateSize(_repeated_npcs_codec);
        size += hqs_.CalculateSize(_repeated_hqs_codec);
        size += citys_.CalculateSize(_repeated_citys_codec);
        size += rallys_.CalculateSize(_repeated_rallys_codec);
        if (IsRunning != false) {
          // One tag byte plus one byte for the bool.
          size += 1 + 1;
        }
        size += guilds_.CalculateSize(_repeated_guilds_codec);
        if (MySide != 0) {
          // ComputeInt32Size gives 1 to 5 bytes for non-negative values and 10 for negative ones,
          // so MySide = -1 adds 1 + 10 = 11.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(MySide);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<BF2CEnterZone>.MergeFrom(BF2CEnterZone other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(25377)) global::IFix.WrappersManagerImpl.GetPatch(25377).__Gen_Wrap_2(this, other);else {
        // A null source leaves this instance unchanged.
        if (other == null) {
          return;
        }
        // A scalar is overwritten only when the source holds a non-default value, so a merge can
        // never set ZoneId, IsRunning or MySide back to 0 or false.
        if (other.ZoneId != 0UL) {
          ZoneId = other.ZoneId;
        }
        // Repeated fields append the source's elements after the existing ones; merging the same
        // source twice repeats each entry.
        troops_.Add(other.troops_);
        npcs_.Add(other.npcs_);
        hqs_.Add(other.hqs_);
        citys_.Add(other.citys_);
        rallys_.Add(other.rallys_);
        if (other.IsRunning != false) {
          IsRunning = other.IsRunning;
        }
        guilds_.Add(other.guilds_);
        if (other.MySide != 0) {
          MySide = other.MySide;
        }
        // Unknown fields from both sides are combined, not replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (global::IFix.WrappersManagerImpl.IsPatched(25378)) global::IFix.WrappersManagerImpl.GetPatch(25378).__Gen_Wrap_2(this, input);else {
        uint tag;
        // Reads until ReadTag returns 0 at the end of the input. Each case matches a whole tag,
        // field number and wire type together, so a known field number arriving with another wire
        // type falls to default.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // For example, a tag for field 7, 8 or 9 is kept here and written out again by
              // WriteTo.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              // A repeated occurrence overwrites the earlier value, so the last one read wins.
              ZoneId = input.ReadUInt64();
              break;
            }
            case 18: {
              // Appends rather than replaces, so parsing into an instance that already holds
              // entries keeps them.
              troops_.AddEntriesFrom(input, _repeated_troops_codec);
              break;
            }
            case 26: {
              npcs_.AddEntriesFrom(input, _repeated_npcs_codec);
              break;
            }
            case 34: {
              hqs_.AddEntriesFrom(input, _repeated_hqs_codec);
              break;
            }
            case 42: {
              citys_.AddEntriesFrom(input, _repeated_citys_codec);
              break;
            }
            case 50: {
              rallys_.AddEntriesFrom(input, _repeated_rallys_codec);
              break;
            }
            case 80: {
              IsRunning = input.ReadBool();
              break;
            }
            case 90: {
              guilds_.AddEntriesFrom(input, _repeated_guilds_codec);
              break;
            }
            case 96: {
              MySide = input.ReadInt32();
              break;
            }
          }
        }
      }
    }

  }

}

#endregion Designer generated code
