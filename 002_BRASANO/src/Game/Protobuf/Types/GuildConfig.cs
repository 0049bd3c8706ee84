/*
 * Holds three entry settings (an enter type, a level limit and a battle power limit) as a protobuf
 * message, and converts them to and from the binary wire format. Parser or
 * MergeFrom(CodedInputStream) read tags one by one into the fields and keep any unrecognised tag
 * in _unknownFields. CalculateSize and WriteTo skip zero values and then append those kept fields,
 * so extra data read from input survives a read-write round trip. Equality, hashing, cloning and
 * merging all treat the three fields plus the unknown-field set as the whole state of the message.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types {
  public sealed class GuildConfig : pb::IMessage<GuildConfig> {
    /// <summary>
    /// The factory supplies an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GuildConfig> _parser = new pb::MessageParser<GuildConfig>(() => new GuildConfig());
    /// <summary>
    /// Stays null until input contains a tag outside fields 1 to 3, which is why each use below
    /// either checks for null or goes through an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GuildConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this message from the descriptor's list of message types; it must match
      // the position there, or reflection and JSON output would describe another message.
      get { return global::Game.Protobuf.Types.GuildDataReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildConfig(GuildConfig other) : this() {
      enterType_ = other.enterType_;
      levelLimit_ = other.levelLimit_;
      battlePowerLimit_ = other.battlePowerLimit_;
      // The unknown-field set goes through UnknownFieldSet.Clone instead of having its reference
      // assigned directly.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    GuildConfig pb::IDeepCloneable<GuildConfig>.Clone() {
      return new GuildConfig(this);
    }

    /// <summary>Field number for the "EnterType" field.</summary>
    public const int EnterTypeFieldNumber = 1;
    /// <summary>
    /// The enum's zero value counts as unset, so it is neither written nor copied by a merge.
    /// </summary>
    private global::Game.Protobuf.Types.GuildSubData.Types.EnterType enterType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.GuildSubData.Types.EnterType EnterType {
      get { return enterType_; }
      set {
        enterType_ = value;
      }
    }

    /// <summary>Field number for the "LevelLimit" field.</summary>
    public const int LevelLimitFieldNumber = 2;
    /// <summary>
    /// Zero means unset and is never written; a negative value is still encoded as an int32 varint,
    /// which takes ten bytes.
    /// </summary>
    private int levelLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int LevelLimit {
      get { return levelLimit_; }
      set {
        levelLimit_ = value;
      }
    }

    /// <summary>Field number for the "BattlePowerLimit" field.</summary>
    public const int BattlePowerLimitFieldNumber = 3;
    /// <summary>
    /// Written as an unsigned varint, so small limits stay short: for example, 300 takes two bytes.
    /// </summary>
    private ulong battlePowerLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong BattlePowerLimit {
      get { return battlePowerLimit_; }
      set {
        battlePowerLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return ((global::System.IEquatable<GuildConfig>) this).Equals(other as GuildConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<GuildConfig>.Equals(GuildConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EnterType != other.EnterType) return false;
      if (LevelLimit != other.LevelLimit) return false;
      if (BattlePowerLimit != other.BattlePowerLimit) return false;
      // Unknown fields count toward equality, so two messages with equal known fields differ if
      // only one of them kept extra tags from input.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Seed 1 with each nonzero field XORed in, so a message with all fields zero and no unknown
      // fields hashes to 1, consistent with Equals treating it as empty.
      int hash = 1;
      if (EnterType != 0) hash ^= EnterType.GetHashCode();
      if (LevelLimit != 0) hash ^= LevelLimit.GetHashCode();
      if (BattlePowerLimit != 0UL) hash ^= BattlePowerLimit.GetHashCode();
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
      // Each tag is the field number shifted left three bits, OR'd with wire type 0 (varint):
      // field 1 gives 8, field 2 gives 16 and field 3 gives 24. These are the same values matched
      // when reading.
      if (EnterType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) EnterType);
      }
      if (LevelLimit != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LevelLimit);
      }
      if (BattlePowerLimit != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(BattlePowerLimit);
      }
      // Unknown fields are written last, after the known ones, so bytes kept from input are
      // emitted again.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Must follow WriteTo case for case, with one tag byte plus the varint length for each
      // present field; for example, LevelLimit 300 costs 1 + 2 = 3 bytes.
      int size = 0;
      if (EnterType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EnterType);
      }
      if (LevelLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelLimit);
      }
      if (BattlePowerLimit != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BattlePowerLimit);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<GuildConfig>.MergeFrom(GuildConfig other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge cannot reset a field back to zero; the unknown
      // fields from both messages are combined.
      if (other.EnterType != 0) {
        EnterType = other.EnterType;
      }
      if (other.LevelLimit != 0) {
        LevelLimit = other.LevelLimit;
      }
      if (other.BattlePowerLimit != 0UL) {
        BattlePowerLimit = other.BattlePowerLimit;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Reading into a message that
      // already has values overwrites only the fields present in the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is stored rather than rejected, including field 1 to 3 sent with a
            // different wire type, because the case labels match the full tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The int is cast without checking that it names a defined member, so unknown enum
            // numbers are kept as they arrived.
            EnterType = (global::Game.Protobuf.Types.GuildSubData.Types.EnterType) input.ReadEnum();
            break;
          }
          case 16: {
            LevelLimit = input.ReadInt32();
            break;
          }
          case 24: {
            BattlePowerLimit = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}
