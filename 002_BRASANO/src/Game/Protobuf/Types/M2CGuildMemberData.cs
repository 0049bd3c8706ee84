/*
 * Holds a guild member record as a protobuf message: fourteen numbered fields made of scalars, one
 * string and three nested messages, plus a set of fields it does not recognize. Parsing starts at
 * Parser and runs through the MergeFrom(CodedInputStream) tag loop, which assigns values through
 * the property setters. Output goes through CalculateSize and WriteTo, which must agree field for
 * field and skip any zero scalar, empty name or null nested message. Equality, hashing, cloning
 * and both merges each walk the same field set, so a new field has to be added to all of them.
 * Most members first ask IFix.WrappersManagerImpl whether their numbered slot is patched and, if
 * it is, act through that patch instead of their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  /// Sealed message type that implements the generic protobuf IMessage contract, so the protobuf
  /// runtime can parse, write, clone and merge it without reflection over its members.
  /// </summary>
  public sealed class M2CGuildMemberData : pb::IMessage<M2CGuildMemberData> {
    /// <summary>
    /// One shared parser for the whole program; its factory builds an empty instance, which the
    /// library then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<M2CGuildMemberData> _parser = new pb::MessageParser<M2CGuildMemberData>(() => new M2CGuildMemberData());
    /// <summary>
    /// Fields read from the wire whose tags this class does not handle. They stay null until the
    /// first such field arrives, and they are written back and compared so that they survive a
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CGuildMemberData> Parser {
      get {
        // The same number goes to IsPatched and GetPatch. When a patch is registered, its
        // wrapper's result is returned and the normal body below never runs. Every patched member
        // in this class follows this pattern with its own number.
        if (IFix.WrappersManagerImpl.IsPatched(28654)) {
          return IFix.WrappersManagerImpl.GetPatch(28654).__Gen_Wrap_3904();
        }

        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28655)) {
          return IFix.WrappersManagerImpl.GetPatch(28655).__Gen_Wrap_1736();
        }

        // Picks the fourth entry, at index 3, of the message types in the file descriptor from
        // M2CGuildDataReflection. The index must match where this message sits in that descriptor,
        // or reflection and JSON formatting would describe a different type.
        return global::Game.Protobuf.Types.M2CGuildDataReflection.Descriptor.MessageTypes[3];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28656)) {
          return IFix.WrappersManagerImpl.GetPatch(28656).__Gen_Wrap_1737(this);
        }

        // The explicit interface property just forwards to the static Descriptor, so both routes
        // give the same descriptor object.
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CGuildMemberData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CGuildMemberData(M2CGuildMemberData other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      job_ = other.job_;
      contribution_ = other.contribution_;
      avatarIconId_ = other.avatarIconId_;
      avatarFrameId_ = other.avatarFrameId_;
      hellLevel_ = other.hellLevel_;
      power_ = other.power_;
      // A null timestamp stays null rather than becoming an empty Timestamp, so the copy writes
      // and hashes exactly as the source does.
      joinTime_ = other.joinTime_ != null ? other.joinTime_.Clone() : null;
      lastLoginTime_ = other.lastLoginTime_ != null ? other.lastLoginTime_.Clone() : null;
      designation_ = other.designation_;
      // MapPosition is cloned through the library's compatibility extension rather than an
      // instance Clone call. Null is kept as null, the same as for the timestamps.
      castlePosition_ = other.castlePosition_ != null ? pb::Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Entity.MapPosition>(other.castlePosition_) : null;
      killPoint_ = other.killPoint_;
      curCharacterTitleId_ = other.curCharacterTitleId_;
      // UnknownFieldSet.Clone is given the possibly null set directly; no null guard is written
      // here.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CGuildMemberData pb::IDeepCloneable<M2CGuildMemberData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(28657)) {
        return IFix.WrappersManagerImpl.GetPatch(28657).__Gen_Wrap_3905(this);
      }

      // Deep clone for IDeepCloneable, built on the copy constructor above.
      return new M2CGuildMemberData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, an unsigned varint on the wire; zero is the default and is never written.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28658)) {
          return IFix.WrappersManagerImpl.GetPatch(28658).__Gen_Wrap_622(this);
        }

        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28659)) {
          // In a patched setter the patch receives the value, and the backing field is assigned
          // only in the else branch, so id_ stays unchanged here unless the patch sets it.
          IFix.WrappersManagerImpl.GetPatch(28659).__Gen_Wrap_530(this, value);
        }

        else {
          id_ = value;
        }
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null. The Name.Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom rely on this and have no null guard.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28660)) {
          return IFix.WrappersManagerImpl.GetPatch(28660).__Gen_Wrap_0(this);
        }

        return name_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28661)) {
          IFix.WrappersManagerImpl.GetPatch(28661).__Gen_Wrap_2(this, value);
        }

        else {
          // CheckNotNull throws ArgumentNullException for null, which keeps name_ non-null at all
          // times; an empty string is the way to clear the name.
          name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
    }

    /// <summary>Field number for the "job" field.</summary>
    public const int JobFieldNumber = 3;
    private int job_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Job {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28662)) {
          return IFix.WrappersManagerImpl.GetPatch(28662).__Gen_Wrap_34(this);
        }

        return job_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28663)) {
          IFix.WrappersManagerImpl.GetPatch(28663).__Gen_Wrap_8(this, value);
        }

        else {
          job_ = value;
        }
      }
    }

    /// <summary>Field number for the "contribution" field.</summary>
    public const int ContributionFieldNumber = 4;
    private uint contribution_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Contribution {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28664)) {
          return IFix.WrappersManagerImpl.GetPatch(28664).__Gen_Wrap_622(this);
        }

        return contribution_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28665)) {
          IFix.WrappersManagerImpl.GetPatch(28665).__Gen_Wrap_530(this, value);
        }

        else {
          contribution_ = value;
        }
      }
    }

    /// <summary>Field number for the "avatar_icon_id" field.</summary>
    public const int AvatarIconIdFieldNumber = 5;
    private uint avatarIconId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AvatarIconId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28666)) {
          return IFix.WrappersManagerImpl.GetPatch(28666).__Gen_Wrap_622(this);
        }

        return avatarIconId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28667)) {
          IFix.WrappersManagerImpl.GetPatch(28667).__Gen_Wrap_530(this, value);
        }

        else {
          avatarIconId_ = value;
        }
      }
    }

    /// <summary>Field number for the "avatar_frame_id" field.</summary>
    public const int AvatarFrameIdFieldNumber = 6;
    private uint avatarFrameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AvatarFrameId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28668)) {
          return IFix.WrappersManagerImpl.GetPatch(28668).__Gen_Wrap_622(this);
        }

        return avatarFrameId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28669)) {
          IFix.WrappersManagerImpl.GetPatch(28669).__Gen_Wrap_530(this, value);
        }

        else {
          avatarFrameId_ = value;
        }
      }
    }

    /// <summary>Field number for the "hell_level" field.</summary>
    public const int HellLevelFieldNumber = 7;
    private int hellLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int HellLevel {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28670)) {
          return IFix.WrappersManagerImpl.GetPatch(28670).__Gen_Wrap_34(this);
        }

        return hellLevel_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28671)) {
          IFix.WrappersManagerImpl.GetPatch(28671).__Gen_Wrap_8(this, value);
        }

        else {
          hellLevel_ = value;
        }
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 8;
    /// <summary>
    /// Power is a signed 64-bit varint, so a negative value takes ten bytes on the wire.
    /// </summary>
    private long power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Power {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28672)) {
          return IFix.WrappersManagerImpl.GetPatch(28672).__Gen_Wrap_401(this);
        }

        return power_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28673)) {
          IFix.WrappersManagerImpl.GetPatch(28673).__Gen_Wrap_789(this, value);
        }

        else {
          power_ = value;
        }
      }
    }

    /// <summary>Field number for the "join_time" field.</summary>
    public const int JoinTimeFieldNumber = 9;
    /// <summary>
    /// Nested Timestamp message for field 9. Null means the field is absent; unlike Name, a null
    /// here is allowed and means nothing is written.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp joinTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp JoinTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28674)) {
          return IFix.WrappersManagerImpl.GetPatch(28674).__Gen_Wrap_545(this);
        }

        return joinTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28675)) {
          IFix.WrappersManagerImpl.GetPatch(28675).__Gen_Wrap_2(this, value);
        }

        else {
          // The setter takes null with no check, which clears the field so that WriteTo and
          // CalculateSize skip it.
          joinTime_ = value;
        }
      }
    }

    /// <summary>Field number for the "last_login_time" field.</summary>
    public const int LastLoginTimeFieldNumber = 10;
    private global::Google.Protobuf.WellKnownTypes.Timestamp lastLoginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp LastLoginTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28676)) {
          return IFix.WrappersManagerImpl.GetPatch(28676).__Gen_Wrap_545(this);
        }

        return lastLoginTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28677)) {
          IFix.WrappersManagerImpl.GetPatch(28677).__Gen_Wrap_2(this, value);
        }

        else {
          lastLoginTime_ = value;
        }
      }
    }

    /// <summary>Field number for the "designation" field.</summary>
    public const int DesignationFieldNumber = 11;
    private int designation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Designation {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28678)) {
          return IFix.WrappersManagerImpl.GetPatch(28678).__Gen_Wrap_34(this);
        }

        return designation_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28679)) {
          IFix.WrappersManagerImpl.GetPatch(28679).__Gen_Wrap_8(this, value);
        }

        else {
          designation_ = value;
        }
      }
    }

    /// <summary>Field number for the "castle_position" field.</summary>
    public const int CastlePositionFieldNumber = 12;
    /// <summary>
    /// Field 12 holds a MapPosition message from the Entity namespace, and its null handling
    /// matches the timestamps.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition castlePosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition CastlePosition {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28680)) {
          return IFix.WrappersManagerImpl.GetPatch(28680).__Gen_Wrap_871(this);
        }

        return castlePosition_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28681)) {
          IFix.WrappersManagerImpl.GetPatch(28681).__Gen_Wrap_2(this, value);
        }

        else {
          // The assignment stores the caller's reference without copying it, so later changes the
          // caller makes to that MapPosition show up in this message.
          castlePosition_ = value;
        }
      }
    }

    /// <summary>Field number for the "kill_point" field.</summary>
    public const int KillPointFieldNumber = 13;
    private long killPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long KillPoint {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28682)) {
          return IFix.WrappersManagerImpl.GetPatch(28682).__Gen_Wrap_401(this);
        }

        return killPoint_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28683)) {
          IFix.WrappersManagerImpl.GetPatch(28683).__Gen_Wrap_789(this, value);
        }

        else {
          killPoint_ = value;
        }
      }
    }

    /// <summary>Field number for the "cur_character_title_id" field.</summary>
    public const int CurCharacterTitleIdFieldNumber = 14;
    private uint curCharacterTitleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CurCharacterTitleId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(28684)) {
          return IFix.WrappersManagerImpl.GetPatch(28684).__Gen_Wrap_622(this);
        }

        return curCharacterTitleId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(28685)) {
          IFix.WrappersManagerImpl.GetPatch(28685).__Gen_Wrap_530(this, value);
        }

        else {
          curCharacterTitleId_ = value;
        }
      }
    }

    /// <summary>
    /// Returns object's own reference equality by calling base.Equals, bypassing the field-by-field
    /// Equals override below.
    /// </summary>
    public bool jcz(object P0) {
      return base.Equals(P0);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(28686)) {
        return IFix.WrappersManagerImpl.GetPatch(28686).__Gen_Wrap_20(this, other);
      }
      // Any object that implements IEquatable of this type is accepted, and the comparison is
      // handed to that object's Equals with this as the argument. Null or an unrelated type gives
      // false.
      global::System.IEquatable<M2CGuildMemberData> equatable = other as global::System.IEquatable<M2CGuildMemberData>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CGuildMemberData>.Equals(M2CGuildMemberData other) {
      if (IFix.WrappersManagerImpl.IsPatched(28687)) {
        return IFix.WrappersManagerImpl.GetPatch(28687).__Gen_Wrap_20(this, other);
      }
      // A null argument is never equal, and a reference to the same instance is equal without
      // comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String inequality compares by content, so two separately read names with the same
      // characters match.
      if (Name != other.Name) return false;
      if (Job != other.Job) return false;
      if (Contribution != other.Contribution) return false;
      if (AvatarIconId != other.AvatarIconId) return false;
      if (AvatarFrameId != other.AvatarFrameId) return false;
      if (HellLevel != other.HellLevel) return false;
      if (Power != other.Power) return false;
      // object.Equals is null-safe: two absent timestamps are equal, while one absent and one
      // present (even an all-zero Timestamp) are not.
      if (!object.Equals(JoinTime, other.JoinTime)) return false;
      if (!object.Equals(LastLoginTime, other.LastLoginTime)) return false;
      if (Designation != other.Designation) return false;
      if (!object.Equals(CastlePosition, other.CastlePosition)) return false;
      if (KillPoint != other.KillPoint) return false;
      if (CurCharacterTitleId != other.CurCharacterTitleId) return false;
      // Unknown fields count toward equality, so two messages with the same known fields differ if
      // one carried extra wire data.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Returns the reference-based hash from object, not the field-based one computed below.
    /// </summary>
    public int jda() {
      return base.GetHashCode();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(28688)) {
        return IFix.WrappersManagerImpl.GetPatch(28688).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in the hash of each field that is not at its default. A message with
      // every field at its default and no unknown fields hashes to 1. Equal messages always hash
      // alike, because Equals compares every field included here.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // An empty name adds nothing, which matches the rule that an empty name is never written.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Job != 0) hash ^= Job.GetHashCode();
      if (Contribution != 0) hash ^= Contribution.GetHashCode();
      if (AvatarIconId != 0) hash ^= AvatarIconId.GetHashCode();
      if (AvatarFrameId != 0) hash ^= AvatarFrameId.GetHashCode();
      if (HellLevel != 0) hash ^= HellLevel.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      // The null test reads the backing field, while the hash itself reads the property, which can
      // go through a patch.
      if (joinTime_ != null) hash ^= JoinTime.GetHashCode();
      if (lastLoginTime_ != null) hash ^= LastLoginTime.GetHashCode();
      if (Designation != 0) hash ^= Designation.GetHashCode();
      if (castlePosition_ != null) hash ^= CastlePosition.GetHashCode();
      if (KillPoint != 0L) hash ^= KillPoint.GetHashCode();
      if (CurCharacterTitleId != 0) hash ^= CurCharacterTitleId.GetHashCode();
      // Unknown fields join the hash only when present, in line with their part in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Gives object's default ToString result, the type name, instead of the JSON text of the
    /// override.
    /// </summary>
    public string jdb() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(28689)) {
        return IFix.WrappersManagerImpl.GetPatch(28689).__Gen_Wrap_0(this);
      }
      // JsonFormatter.ToDiagnosticString renders the message as JSON for logs and debugging, and
      // does not fail on unknown fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(28690)) {
        IFix.WrappersManagerImpl.GetPatch(28690).__Gen_Wrap_2(this, output);
      }

      else {
        // Proto3 rule: a scalar at its default value is left off the wire, and a reader that finds
        // it missing falls back to the same default.
        if (Id != 0) {
          // A tag is the field number shifted left three bits OR the wire type. For Id, (1 << 3) |
          // 0 = 8, meaning field 1 as a varint.
          output.WriteRawTag(8);
          output.WriteUInt32(Id);
        }
        if (Name.Length != 0) {
          // Wire type 2 marks length-delimited data: (2 << 3) | 2 = 18, then the string's UTF-8
          // length and bytes.
          output.WriteRawTag(18);
          output.WriteString(Name);
        }
        if (Job != 0) {
          output.WriteRawTag(24);
          output.WriteInt32(Job);
        }
        if (Contribution != 0) {
          output.WriteRawTag(32);
          output.WriteUInt32(Contribution);
        }
        if (AvatarIconId != 0) {
          output.WriteRawTag(40);
          output.WriteUInt32(AvatarIconId);
        }
        if (AvatarFrameId != 0) {
          output.WriteRawTag(48);
          output.WriteUInt32(AvatarFrameId);
        }
        if (HellLevel != 0) {
          output.WriteRawTag(56);
          output.WriteInt32(HellLevel);
        }
        if (Power != 0L) {
          output.WriteRawTag(64);
          output.WriteInt64(Power);
        }
        if (joinTime_ != null) {
          // Nested messages also use wire type 2: (9 << 3) | 2 = 74. WriteMessage writes the
          // Timestamp's length prefix and then its body.
          output.WriteRawTag(74);
          output.WriteMessage(JoinTime);
        }
        if (lastLoginTime_ != null) {
          output.WriteRawTag(82);
          output.WriteMessage(LastLoginTime);
        }
        if (Designation != 0) {
          output.WriteRawTag(88);
          output.WriteInt32(Designation);
        }
        if (castlePosition_ != null) {
          // (12 << 3) | 2 = 98 for the nested castle position.
          output.WriteRawTag(98);
          output.WriteMessage(CastlePosition);
        }
        if (KillPoint != 0L) {
          output.WriteRawTag(104);
          output.WriteInt64(KillPoint);
        }
        if (CurCharacterTitleId != 0) {
          // (14 << 3) | 0 = 112, the highest tag here. Every field number up to 15 fits its tag in
          // one byte, which the size sum relies on.
          output.WriteRawTag(112);
          output.WriteUInt32(CurCharacterTitleId);
        }
        // Unknown fields are written last, after the known fields in ascending number order.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(28691)) {
        return IFix.WrappersManagerImpl.GetPatch(28691).__Gen_Wrap_34(this);
      }
      // Must follow WriteTo's conditions exactly. Enclosing messages use this figure as the length
      // prefix, so any mismatch would corrupt whatever comes after this message.
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag. Example: Id = 300 is a two-byte varint, so this field adds 1
        // + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count. A five-letter
        // ASCII name gives 1 + 5, and with the tag byte, 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Job != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
      }
      if (Contribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Contribution);
      }
      if (AvatarIconId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvatarFrameId);
      }
      if (HellLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HellLevel);
      }
      if (Power != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      if (joinTime_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix, matching what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JoinTime);
      }
      if (lastLoginTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastLoginTime);
      }
      if (Designation != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Designation);
      }
      if (castlePosition_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CastlePosition);
      }
      if (KillPoint != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(KillPoint);
      }
      if (CurCharacterTitleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CurCharacterTitleId);
      }
      // The unknown-field set works out its own size, tags included, so no tag byte is added for
      // it here.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CGuildMemberData>.MergeFrom(M2CGuildMemberData other) {
      if (IFix.WrappersManagerImpl.IsPatched(28692)) {
        IFix.WrappersManagerImpl.GetPatch(28692).__Gen_Wrap_2(this, other);
      }

      else {
        // A null source leaves this message unchanged. Note that even the unknown-field merge at
        // the end is skipped.
        if (other == null) {
          return;
        }
        // Scalars in other overwrite this one only when non-zero. Example: this.Job = 5 and
        // other.Job = 0 leaves Job at 5, so a merge can never reset a field to its default.
        if (other.Id != 0) {
          Id = other.Id;
        }
        if (other.Name.Length != 0) {
          Name = other.Name;
        }
        if (other.Job != 0) {
          Job = other.Job;
        }
        if (other.Contribution != 0) {
          Contribution = other.Contribution;
        }
        if (other.AvatarIconId != 0) {
          AvatarIconId = other.AvatarIconId;
        }
        if (other.AvatarFrameId != 0) {
          AvatarFrameId = other.AvatarFrameId;
        }
        if (other.HellLevel != 0) {
          HellLevel = other.HellLevel;
        }
        if (other.Power != 0L) {
          Power = other.Power;
        }
        // A nested message present in other is merged into this one, not assigned. An empty
        // Timestamp is created first when this side has none.
        if (other.joinTime_ != null) {
          if (joinTime_ == null) {
            JoinTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          // Timestamp's MergeFrom applies the same non-zero rule to seconds and nanos, so a source
          // with nanos = 0 keeps this side's nanos.
          JoinTime.MergeFrom(other.JoinTime);
        }
        if (other.lastLoginTime_ != null) {
          if (lastLoginTime_ == null) {
            LastLoginTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          LastLoginTime.MergeFrom(other.LastLoginTime);
        }
        if (other.Designation != 0) {
          Designation = other.Designation;
        }
        if (other.castlePosition_ != null) {
          if (castlePosition_ == null) {
            CastlePosition = new global::Game.Protobuf.Entity.MapPosition();
          }
          // MapPosition is merged through the compatibility extension, mirroring how it is cloned
          // in the copy constructor.
          pb::Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Entity.MapPosition>(CastlePosition, other.CastlePosition);
        }
        if (other.KillPoint != 0L) {
          KillPoint = other.KillPoint;
        }
        if (other.CurCharacterTitleId != 0) {
          CurCharacterTitleId = other.CurCharacterTitleId;
        }
        // Combines both unknown-field sets; the library returns the result to store, which may be
        // null when neither side has any.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(28693)) {
        IFix.WrappersManagerImpl.GetPatch(28693).__Gen_Wrap_2(this, input);
      }

      else {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
        // order, and a repeated scalar tag overwrites the earlier value, so the last one wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any tag not matched below, including a known field number sent with another wire
              // type, is kept in the unknown-field set instead of being dropped.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            // 8 = field 1 (Id) as a varint. Each case number is a full tag, field << 3 | wire
            // type, matching the constants WriteTo emits.
            case 8: {
              Id = input.ReadUInt32();
              break;
            }
            // Assigning through the Name setter means a decoded string passes the same null check
            // as one set in code.
            case 18: {
              Name = input.ReadString();
              break;
            }
            case 24: {
              Job = input.ReadInt32();
              break;
            }
            case 32: {
              Contribution = input.ReadUInt32();
              break;
            }
            case 40: {
              AvatarIconId = input.ReadUInt32();
              break;
            }
            case 48: {
              AvatarFrameId = input.ReadUInt32();
              break;
            }
            case 56: {
              HellLevel = input.ReadInt32();
              break;
            }
            case 64: {
              Power = input.ReadInt64();
              break;
            }
            case 74: {
              // A second occurrence of tag 74 merges into the existing Timestamp instead of
              // replacing it, as protobuf requires for singular message fields.
              if (joinTime_ == null) {
                JoinTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
              }
              input.ReadMessage(JoinTime);
              break;
            }
            case 82: {
              if (lastLoginTime_ == null) {
                LastLoginTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
              }
              input.ReadMessage(LastLoginTime);
              break;
            }
            case 88: {
              Designation = input.ReadInt32();
              break;
            }
            // 98 = field 12. An instance is created only when absent, and ReadMessage then reads
            // the length-prefixed MapPosition into it.
            case 98: {
              if (castlePosition_ == null) {
                CastlePosition = new global::Game.Protobuf.Entity.MapPosition();
              }
              input.ReadMessage(CastlePosition);
              break;
            }
            case 104: {
              KillPoint = input.ReadInt64();
              break;
            }
            // 112 = field 14 as a varint, the last field this type knows about.
            case 112: {
              CurCharacterTitleId = input.ReadUInt32();
              break;
            }
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
