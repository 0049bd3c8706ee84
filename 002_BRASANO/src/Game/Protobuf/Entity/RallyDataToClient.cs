/*
 * Holds one rally entry for the client as a protobuf message and converts it to and from the
 * protobuf wire format. Data comes in through the property setters or through
 * MergeFrom(CodedInputStream). That method reads tags until the input ends, routes each known
 * field to its backing field and keeps every unrecognised one in _unknownFields. Data goes out
 * through WriteTo, whose byte count must match CalculateSize. Serialization, hashing and message
 * merging treat scalar and string fields at their default as absent, and treat nested messages as
 * present whenever they are non-null. Every property and every method except the constructors and
 * the three methods at the end first asks IFix.WrappersManagerImpl whether its id is patched, and
 * if so returns the patch's result in place of its own body.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Game.Protobuf.Entity {
  /// <summary>
  /// Instances are mutable, and Equals and GetHashCode read the current field values, so their
  /// results change as fields are set or merged.
  /// </summary>
  public sealed class RallyDataToClient : pb::IMessage<RallyDataToClient> {
    /// <summary>
    /// Shared parser whose factory lambda makes an empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<RallyDataToClient> _parser = new pb::MessageParser<RallyDataToClient>(() => new RallyDataToClient());
    /// <summary>
    /// Fields read from the wire whose tags this class does not recognise; it stays null until the
    /// first one arrives, and WriteTo writes it back after all known fields so unrecognised data
    /// survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<RallyDataToClient> Parser {
      get {
        // When this id is patched, the patch wrapper's value is returned and the static parser is
        // bypassed; the same check-then-delegate shape opens the other members, each with its own
        // id.
        if (IFix.WrappersManagerImpl.IsPatched(24647)) {
          return IFix.WrappersManagerImpl.GetPatch(24647).__Gen_Wrap_3406();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24648)) {
          return IFix.WrappersManagerImpl.GetPatch(24648).__Gen_Wrap_1736();
        }
        // This message is the first type, index 0, in the file-level descriptor held by
        // RallyDataToClientReflection; reflection-based code such as the JSON formatter used by
        // ToString works from this descriptor.
        return global::Game.Protobuf.Entity.RallyDataToClientReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24649)) {
          return IFix.WrappersManagerImpl.GetPatch(24649).__Gen_Wrap_1737(this);
        }
        // Explicit IMessage implementation that forwards to the static Descriptor, so instance and
        // static lookups return the same descriptor.
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RallyDataToClient() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RallyDataToClient(RallyDataToClient other) : this() {
      // Scalars are copied by value and strings by reference; strings are immutable, so sharing
      // them does not link the two messages.
      serial_ = other.serial_;
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      // A present nested message is deep-cloned, so editing the copy's Position does not touch the
      // source; a null stays null.
      position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.position_) : null;
      eulerY_ = other.eulerY_;
      // RepeatedField.Clone builds a new list whose HeroData elements are cloned as well, so the
      // copy and the source do not share the list.
      heros_ = other.heros_.Clone();
      attr_ = other.attr_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.attr_) : null;
      soldier_ = other.soldier_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.soldier_) : null;
      status_ = other.status_;
      movingState_ = other.movingState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.movingState_) : null;
      targetState_ = other.targetState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.targetState_) : null;
      buffState_ = other.buffState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.buffState_) : null;
      holderState_ = other.holderState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.holderState_) : null;
      country_ = other.country_;
      underAttackData_ = other.underAttackData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.underAttackData_) : null;
      // UnknownFieldSet.Clone returns null for a null source, so the copy then has no unknown
      // fields either.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    RallyDataToClient pb::IDeepCloneable<RallyDataToClient>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(24650)) {
        return IFix.WrappersManagerImpl.GetPatch(24650).__Gen_Wrap_3208(this);
      }
      // Goes through the copy constructor, so the result is a full deep copy and not a shared
      // reference.
      return new RallyDataToClient(this);
    }

    /// <summary>
    /// Field numbers are the protobuf keys; each wire tag below is the number shifted left 3 bits
    /// plus the wire type, e.g. Serial is 1&lt;&lt;3 | 0 (varint) = 8. Changing a number makes data
    /// written under the old number unreadable as this field.
    /// </summary>
    public const int SerialFieldNumber = 1;
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(23064)) {
          return IFix.WrappersManagerImpl.GetPatch(23064).__Gen_Wrap_578(this);
        }
        return serial_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24651)) {
          IFix.WrappersManagerImpl.GetPatch(24651).__Gen_Wrap_345(this, value);
          // The return skips the assignment below, so in the patched case only the patch decides
          // what is stored.
          return;
        }
        serial_ = value;
      }
    }

    public const int PlayerIdFieldNumber = 2;
    private uint playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint PlayerId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(23181)) {
          return IFix.WrappersManagerImpl.GetPatch(23181).__Gen_Wrap_622(this);
        }
        return playerId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24652)) {
          IFix.WrappersManagerImpl.GetPatch(24652).__Gen_Wrap_530(this, value);
          return;
        }
        playerId_ = value;
      }
    }

    public const int PlayerNameFieldNumber = 3;
    /// <summary>
    /// Strings start as "" rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom can read them directly; the setter keeps that rule.
    /// </summary>
    private string playerName_ = "";
    /// <summary>玩家名称</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string PlayerName {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24653)) {
          return IFix.WrappersManagerImpl.GetPatch(24653).__Gen_Wrap_0(this);
        }
        return playerName_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24654)) {
          IFix.WrappersManagerImpl.GetPatch(24654).__Gen_Wrap_2(this, value);
          return;
        }
        // CheckNotNull throws ArgumentNullException for null, so outside the patched branch a
        // string field can be empty but not null.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GuildIdFieldNumber = 4;
    private uint guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(23063)) {
          return IFix.WrappersManagerImpl.GetPatch(23063).__Gen_Wrap_622(this);
        }
        return guildId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24655)) {
          IFix.WrappersManagerImpl.GetPatch(24655).__Gen_Wrap_530(this, value);
          return;
        }
        guildId_ = value;
      }
    }

    public const int GuildNameFieldNumber = 5;
    private string guildName_ = "";
    /// <summary>公会名称</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24656)) {
          return IFix.WrappersManagerImpl.GetPatch(24656).__Gen_Wrap_0(this);
        }
        return guildName_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24657)) {
          IFix.WrappersManagerImpl.GetPatch(24657).__Gen_Wrap_2(this, value);
          return;
        }
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PositionFieldNumber = 6;
    /// <summary>
    /// Message-typed fields default to null, meaning absent: WriteTo, CalculateSize and GetHashCode
    /// skip them, and assigning null through the setter clears the field.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    /// <summary>位置</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24658)) {
          return IFix.WrappersManagerImpl.GetPatch(24658).__Gen_Wrap_871(this);
        }
        return position_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24659)) {
          IFix.WrappersManagerImpl.GetPatch(24659).__Gen_Wrap_2(this, value);
          return;
        }
        // Stored as given with no clone, so the message holds the caller's object and later edits
        // to that object show through here.
        position_ = value;
      }
    }

    public const int EulerYFieldNumber = 7;
    /// <summary>
    /// Sent as wire type 5 (fixed 32-bit), tag 7&lt;&lt;3 | 5 = 61, so a non-zero angle costs 1 tag
    /// byte plus 4 data bytes whatever its value.
    /// </summary>
    private float eulerY_;
    /// <summary>当前坐标点不变，方向变化</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float EulerY {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24660)) {
          return IFix.WrappersManagerImpl.GetPatch(24660).__Gen_Wrap_4(this);
        }
        return eulerY_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24661)) {
          IFix.WrappersManagerImpl.GetPatch(24661).__Gen_Wrap_15(this, value);
          return;
        }
        eulerY_ = value;
      }
    }

    public const int HerosFieldNumber = 8;
    /// <summary>
    /// Codec for field 8 with tag 66 = 8&lt;&lt;3 | 2 (length-delimited); each HeroData is written
    /// as its own tagged, length-prefixed record and parsed back with HeroData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.HeroData> _repeated_heros_codec
        = pb::FieldCodec.ForMessage(66, global::Game.Protobuf.Entity.HeroData.Parser);
    /// <summary>
    /// Readonly and created with the message, so it is never null; callers change heroes through
    /// the Heros getter, and since there is no setter, the list instance lives as long as the
    /// message.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> heros_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> Heros {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24662)) {
          return IFix.WrappersManagerImpl.GetPatch(24662).__Gen_Wrap_3064(this);
        }
        return heros_;
      }
    }

    public const int AttrFieldNumber = 9;
    private global::Game.Protobuf.Types.TroopAttribute attr_;
    /// <summary>军队属性</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.TroopAttribute Attr {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24663)) {
          return IFix.WrappersManagerImpl.GetPatch(24663).__Gen_Wrap_3334(this);
        }
        return attr_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24664)) {
          IFix.WrappersManagerImpl.GetPatch(24664).__Gen_Wrap_2(this, value);
          return;
        }
        attr_ = value;
      }
    }

    public const int SoldierFieldNumber = 10;
    private global::Game.Protobuf.Entity.SoldierData soldier_;
    /// <summary>士兵数据</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.SoldierData Soldier {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24665)) {
          return IFix.WrappersManagerImpl.GetPatch(24665).__Gen_Wrap_3214(this);
        }
        return soldier_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24666)) {
          IFix.WrappersManagerImpl.GetPatch(24666).__Gen_Wrap_2(this, value);
          return;
        }
        soldier_ = value;
      }
    }

    public const int StatusFieldNumber = 11;
    private uint status_;
    /// <summary>当前状态</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Status {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24667)) {
          return IFix.WrappersManagerImpl.GetPatch(24667).__Gen_Wrap_622(this);
        }
        return status_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24668)) {
          IFix.WrappersManagerImpl.GetPatch(24668).__Gen_Wrap_530(this, value);
          return;
        }
        status_ = value;
      }
    }

    /// <summary>
    /// Field numbers jump from 11 to 22 here; from field 16 up, number&lt;&lt;3 exceeds 127, so
    /// fields 22 to 27 need two-byte tags in the write, size and read code.
    /// </summary>
    public const int MovingStateFieldNumber = 22;
    private global::Game.Protobuf.Entity.MovingStateData movingState_;
    /// <summary>集结队伍当前数据状态</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MovingStateData MovingState {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24669)) {
          return IFix.WrappersManagerImpl.GetPatch(24669).__Gen_Wrap_3210(this);
        }
        return movingState_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24670)) {
          IFix.WrappersManagerImpl.GetPatch(24670).__Gen_Wrap_2(this, value);
          return;
        }
        movingState_ = value;
      }
    }

    public const int TargetStateFieldNumber = 23;
    private global::Game.Protobuf.Entity.TargetStateData targetState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.TargetStateData TargetState {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24671)) {
          return IFix.WrappersManagerImpl.GetPatch(24671).__Gen_Wrap_3212(this);
        }
        return targetState_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24672)) {
          IFix.WrappersManagerImpl.GetPatch(24672).__Gen_Wrap_2(this, value);
          return;
        }
        targetState_ = value;
      }
    }

    public const int BuffStateFieldNumber = 24;
    private global::Game.Protobuf.Entity.AllBuffStateData buffState_;
    /// <summary>Buff状态</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.AllBuffStateData BuffState {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24673)) {
          return IFix.WrappersManagerImpl.GetPatch(24673).__Gen_Wrap_3335(this);
        }
        return buffState_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24674)) {
          IFix.WrappersManagerImpl.GetPatch(24674).__Gen_Wrap_2(this, value);
          return;
        }
        buffState_ = value;
      }
    }

    public const int HolderStateFieldNumber = 25;
    private global::Game.Protobuf.Entity.HolderStateData holderState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.HolderStateData HolderState {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(23182)) {
          return IFix.WrappersManagerImpl.GetPatch(23182).__Gen_Wrap_3227(this);
        }
        return holderState_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24675)) {
          IFix.WrappersManagerImpl.GetPatch(24675).__Gen_Wrap_2(this, value);
          return;
        }
        holderState_ = value;
      }
    }

    public const int CountryFieldNumber = 26;
    private uint country_;
    /// <summary>国家</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Country {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24676)) {
          return IFix.WrappersManagerImpl.GetPatch(24676).__Gen_Wrap_622(this);
        }
        return country_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24677)) {
          IFix.WrappersManagerImpl.GetPatch(24677).__Gen_Wrap_530(this, value);
          return;
        }
        country_ = value;
      }
    }

    public const int UnderAttackDataFieldNumber = 27;
    private global::Game.Protobuf.Entity.UnderAttackData underAttackData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.UnderAttackData UnderAttackData {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(24678)) {
          return IFix.WrappersManagerImpl.GetPatch(24678).__Gen_Wrap_3339(this);
        }
        return underAttackData_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(24679)) {
          IFix.WrappersManagerImpl.GetPatch(24679).__Gen_Wrap_2(this, value);
          return;
        }
        underAttackData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(24680)) {
        return IFix.WrappersManagerImpl.GetPatch(24680).__Gen_Wrap_20(this, other);
      }
      // Null or any object that does not implement IEquatable<RallyDataToClient> fails the cast
      // and yields false; otherwise the comparison goes to the typed Equals with the roles
      // swapped.
      global::System.IEquatable<RallyDataToClient> equatable = other as global::System.IEquatable<RallyDataToClient>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<RallyDataToClient>.Equals(RallyDataToClient other) {
      if (IFix.WrappersManagerImpl.IsPatched(24681)) {
        return IFix.WrappersManagerImpl.GetPatch(24681).__Gen_Wrap_20(this, other);
      }
      // Null is rejected and self-comparison returns early, before any field-by-field work.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference ends the comparison.
      if (Serial != other.Serial) return false;
      if (PlayerId != other.PlayerId) return false;
      if (PlayerName != other.PlayerName) return false;
      if (GuildId != other.GuildId) return false;
      if (GuildName != other.GuildName) return false;
      // object.Equals treats two nulls as equal and null against non-null as different, then
      // defers to the nested message's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      // Floats are compared by bit pattern, unlike ==, so two NaN values with the same bits are
      // equal while 0.0 and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EulerY, other.EulerY)) return false;
      // The lists are compared element by element in order, so the same heroes in a different
      // order make the messages differ.
      if(!heros_.Equals(other.heros_)) return false;
      if (!object.Equals(Attr, other.Attr)) return false;
      if (!object.Equals(Soldier, other.Soldier)) return false;
      if (Status != other.Status) return false;
      if (!object.Equals(MovingState, other.MovingState)) return false;
      if (!object.Equals(TargetState, other.TargetState)) return false;
      if (!object.Equals(BuffState, other.BuffState)) return false;
      if (!object.Equals(HolderState, other.HolderState)) return false;
      if (Country != other.Country) return false;
      if (!object.Equals(UnderAttackData, other.UnderAttackData)) return false;
      // Unknown fields count too: two messages with identical known fields still differ when only
      // one carries unrecognised data.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(24682)) {
        return IFix.WrappersManagerImpl.GetPatch(24682).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in the hash of each non-default field, the same presence rules
      // WriteTo uses; because the fields are mutable, a message used as a dictionary key must not
      // be changed while stored.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      // Uses the bitwise comparer's hash so that floats which are equal by bits hash alike,
      // consistent with Equals.
      if (EulerY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EulerY);
      // The hero list is hashed whether or not it is empty; strings and nested messages only when
      // present.
      hash ^= heros_.GetHashCode();
      if (attr_ != null) hash ^= Attr.GetHashCode();
      if (soldier_ != null) hash ^= Soldier.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (movingState_ != null) hash ^= MovingState.GetHashCode();
      if (targetState_ != null) hash ^= TargetState.GetHashCode();
      if (buffState_ != null) hash ^= BuffState.GetHashCode();
      if (holderState_ != null) hash ^= HolderState.GetHashCode();
      if (Country != 0) hash ^= Country.GetHashCode();
      if (underAttackData_ != null) hash ^= UnderAttackData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(24683)) {
        return IFix.WrappersManagerImpl.GetPatch(24683).__Gen_Wrap_0(this);
      }
      // Produces JSON text through the library's diagnostic formatter, intended for logs and
      // debugging rather than as a storage format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(24684)) {
        IFix.WrappersManagerImpl.GetPatch(24684).__Gen_Wrap_2(this, output);
        return;
      }
      // Fields go out in ascending field-number order, each only when non-default; a message with
      // zero scalars, empty strings, null sub-messages and an empty list writes nothing but its
      // unknown fields.
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (PlayerId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(PlayerId);
      }
      if (PlayerName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PlayerName);
      }
      if (GuildId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(GuildId);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GuildName);
      }
      if (position_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Position);
      }
      if (EulerY != 0F) {
        // Tag 61 marks a fixed 32-bit value, which case 61 in MergeFrom(CodedInputStream) reads
        // back.
        output.WriteRawTag(61);
        output.WriteFloat(EulerY);
      }
      // Writes one tag-66 record per hero; an empty list writes nothing.
      heros_.WriteTo(output, _repeated_heros_codec);
      if (attr_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Attr);
      }
      if (soldier_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Soldier);
      }
      if (Status != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Status);
      }
      if (movingState_ != null) {
        // Tag 178 (22<<3 | 2) is above 127, so its varint takes two bytes: 178 & 0x7F = 50 with
        // the continuation bit set gives 178, followed by 178 >> 7 = 1.
        output.WriteRawTag(178, 1);
        output.WriteMessage(MovingState);
      }
      if (targetState_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(TargetState);
      }
      if (buffState_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(BuffState);
      }
      if (holderState_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(HolderState);
      }
      if (Country != 0) {
        output.WriteRawTag(208, 1);
        output.WriteUInt32(Country);
      }
      if (underAttackData_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(UnderAttackData);
      }
      // Unknown fields are written after every known field, so their bytes are kept but not their
      // original position in the stream.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(24685)) {
        return IFix.WrappersManagerImpl.GetPatch(24685).__Gen_Wrap_34(this);
      }
      // Must count exactly the bytes WriteTo emits, because an enclosing message uses this value
      // as this message's length prefix; any change to one method needs the matching change in the
      // other.
      int size = 0;
      // Each one-byte tag adds 1 plus the varint length of the value, e.g. Serial = 300 costs 1 +
      // 2 = 3 bytes.
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (EulerY != 0F) {
        // EulerY is fixed32, so it costs 1 tag byte plus 4 value bytes regardless of the value.
        size += 1 + 4;
      }
      // The codec adds, for each hero, one tag byte plus that hero's length prefix and body.
      size += heros_.CalculateSize(_repeated_heros_codec);
      if (attr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attr);
      }
      if (soldier_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Soldier);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Status);
      }
      if (movingState_ != null) {
        // Fields 22 to 27 cost 2 tag bytes instead of 1, matching the two-byte WriteRawTag calls
        // in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MovingState);
      }
      if (targetState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetState);
      }
      if (buffState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffState);
      }
      if (holderState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HolderState);
      }
      if (Country != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Country);
      }
      if (underAttackData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnderAttackData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<RallyDataToClient>.MergeFrom(RallyDataToClient other) {
      if (IFix.WrappersManagerImpl.IsPatched(24686)) {
        IFix.WrappersManagerImpl.GetPatch(24686).__Gen_Wrap_2(this, other);
        return;
      }
      // Merging from null does nothing and raises no error.
      if (other == null) {
        return;
      }
      // A scalar or string overwrites only when the source value is non-default, so a merge cannot
      // reset a field: merging Status = 0 into a message with Status = 5 leaves 5.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      // Sub-messages are merged into the target instead of replacing it; a missing target is first
      // created empty, then the source is merged into it through the library's MergeFrom.
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
      }
      if (other.EulerY != 0F) {
        EulerY = other.EulerY;
      }
      // Heroes are appended, never replaced: merging a source with 2 heroes into a target with 3
      // gives 5 entries.
      heros_.Add(other.heros_);
      if (other.attr_ != null) {
        if (attr_ == null) {
          Attr = new global::Game.Protobuf.Types.TroopAttribute();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Attr, other.Attr);
      }
      if (other.soldier_ != null) {
        if (soldier_ == null) {
          Soldier = new global::Game.Protobuf.Entity.SoldierData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Soldier, other.Soldier);
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.movingState_ != null) {
        if (movingState_ == null) {
          MovingState = new global::Game.Protobuf.Entity.MovingStateData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(MovingState, other.MovingState);
      }
      if (other.targetState_ != null) {
        if (targetState_ == null) {
          TargetState = new global::Game.Protobuf.Entity.TargetStateData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(TargetState, other.TargetState);
      }
      if (other.buffState_ != null) {
        if (buffState_ == null) {
          BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(BuffState, other.BuffState);
      }
      if (other.holderState_ != null) {
        if (holderState_ == null) {
          HolderState = new global::Game.Protobuf.Entity.HolderStateData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(HolderState, other.HolderState);
      }
      if (other.Country != 0) {
        Country = other.Country;
      }
      if (other.underAttackData_ != null) {
        if (underAttackData_ == null) {
          UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(UnderAttackData, other.UnderAttackData);
      }
      // Unknown fields from both sides are combined; the result stays null when neither side has
      // any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(24687)) {
        IFix.WrappersManagerImpl.GetPatch(24687).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; any other tag selects a
      // field by its combined number and wire type.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A tag with no case is kept in _unknownFields rather than dropped; this includes a
            // known field number arriving with a different wire type, since that gives a different
            // tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Scalar cases assign through the setters, so when the same tag appears twice in the
          // stream, the later value wins.
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            PlayerId = input.ReadUInt32();
            break;
          }
          case 26: {
            PlayerName = input.ReadString();
            break;
          }
          case 32: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 42: {
            GuildName = input.ReadString();
            break;
          }
          case 50: {
            // The instance is created only the first time the field is seen; a repeated occurrence
            // merges into it instead of replacing it.
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 61: {
            EulerY = input.ReadFloat();
            break;
          }
          // Each tag-66 record adds one hero, so heroes accumulate across records and across
          // repeated MergeFrom calls.
          case 66: {
            heros_.AddEntriesFrom(input, _repeated_heros_codec);
            break;
          }
          case 74: {
            if (attr_ == null) {
              Attr = new global::Game.Protobuf.Types.TroopAttribute();
            }
            input.ReadMessage(Attr);
            break;
          }
          case 82: {
            if (soldier_ == null) {
              Soldier = new global::Game.Protobuf.Entity.SoldierData();
            }
            input.ReadMessage(Soldier);
            break;
          }
          case 88: {
            Status = input.ReadUInt32();
            break;
          }
          // The switch sees the decoded tag value, so the two wire bytes 178, 1 arrive here as the
          // single number 178 for field 22.
          case 178: {
            if (movingState_ == null) {
              MovingState = new global::Game.Protobuf.Entity.MovingStateData();
            }
            input.ReadMessage(MovingState);
            break;
          }
          case 186: {
            if (targetState_ == null) {
              TargetState = new global::Game.Protobuf.Entity.TargetStateData();
            }
            input.ReadMessage(TargetState);
            break;
          }
          case 194: {
            if (buffState_ == null) {
              BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
            }
            input.ReadMessage(BuffState);
            break;
          }
          case 202: {
            if (holderState_ == null) {
              HolderState = new global::Game.Protobuf.Entity.HolderStateData();
            }
            input.ReadMessage(HolderState);
            break;
          }
          case 208: {
            Country = input.ReadUInt32();
            break;
          }
          case 218: {
            if (underAttackData_ == null) {
              UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
            }
            input.ReadMessage(UnderAttackData);
            break;
          }
        }
      }
    }
    #region IFIX expand

    /// <summary>
    /// These three call object's own Equals, GetHashCode and ToString and bypass the overrides
    /// above; base.Equals compares references, so hkx is true only for this same instance.
    /// </summary>
    public bool hkx(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Returns object's identity-based hash, which stays the same when fields change, unlike the
    /// override above.
    /// </summary>
    public int hky() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, the full type name, instead of the JSON produced by the
    /// ToString override.
    /// </summary>
    public string hkz() {
      return base.ToString();
    }


    #endregion

  }

}

#endregion Designer generated code
