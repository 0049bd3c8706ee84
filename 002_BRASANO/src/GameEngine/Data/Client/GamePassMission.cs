/*
 * Holds one game-pass mission record as a protobuf message with eleven scalar fields, and converts
 * it to and from the protobuf binary wire format. Reading goes through
 * MergeFrom(CodedInputStream), which matches each wire tag to a property setter. WriteTo and
 * CalculateSize walk the same fields in field-number order and skip any field that holds its
 * default, so those two must stay in step. Equality, hashing, cloning and message merging all work
 * on that same field set plus any retained unknown fields. Most members first ask
 * IFix.WrappersManagerImpl whether their numeric slot is patched, and if so they return or act
 * through that patch instead of the code that follows.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  /// <summary>
  /// Sealed message type whose equality and deep-clone interfaces let instances be compared by
  /// content and copied without sharing mutable state.
  /// </summary>
  public sealed class GamePassMission : pb::IMessage<GamePassMission>, System.IEquatable<GamePassMission>, pb::IDeepCloneable<GamePassMission> {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for MergeFrom to fill, so a parsed
    /// message starts from all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<GamePassMission> _parser = new pb::MessageParser<GamePassMission>(() => new GamePassMission());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not know, so that writing the
    /// message again keeps them; it stays null until an unknown tag or a merge brings one in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// When patch slot 11865 is active, the patch supplies the parser; otherwise the shared static
    /// one is returned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GamePassMission> Parser { get{ if (IFix.WrappersManagerImpl.IsPatched(11865)) { return  IFix.WrappersManagerImpl.GetPatch(11865).__Gen_Wrap_2182(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // This message is the first entry in the message types of GamePassMissionReflection's file
      // descriptor, so the index depends on that file's message order.
      get { if (IFix.WrappersManagerImpl.IsPatched(11866)) { return  IFix.WrappersManagerImpl.GetPatch(11866).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.GamePassMissionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Gives the same static descriptor to callers that hold the message only as IMessage.
      get { if (IFix.WrappersManagerImpl.IsPatched(11867)) { return  IFix.WrappersManagerImpl.GetPatch(11867).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GamePassMission() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GamePassMission(GamePassMission other) : this() {
      id_ = other.id_;
      missionGroup_ = other.missionGroup_;
      missionName_ = other.missionName_;
      // Strings are immutable, so sharing the reference is enough here; every other copied field
      // is a value type.
      missionIcon_ = other.missionIcon_;
      mission_ = other.mission_;
      missionLabel_ = other.missionLabel_;
      missionWeek_ = other.missionWeek_;
      missionSequence_ = other.missionSequence_;
      exp_ = other.exp_;
      rewardId_ = other.rewardId_;
      rewardNum_ = other.rewardNum_;
      // The unknown-field set is cloned rather than shared, so later merges into the copy do not
      // alter the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Deep clone through the copy constructor, unless patch slot 11868 takes over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    GamePassMission pb::IDeepCloneable<GamePassMission>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(11868)) { return  IFix.WrappersManagerImpl.GetPatch(11868).__Gen_Wrap_2183(this); } return new GamePassMission(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1 is written as an unsigned varint; its default of zero is never put on the wire.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11869)) { return  IFix.WrappersManagerImpl.GetPatch(11869).__Gen_Wrap_622(this); } return id_; }
      // When its slot is patched, a setter passes the value to the patch instead of storing it
      // here.
      set { if (IFix.WrappersManagerImpl.IsPatched(11870)) { IFix.WrappersManagerImpl.GetPatch(11870).__Gen_Wrap_530(this, value); } else {  id_ = value;} }
    }

    /// <summary>Field number for the "mission_group" field.</summary>
    public const int MissionGroupFieldNumber = 2;
    private int missionGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MissionGroup {
      get { if (IFix.WrappersManagerImpl.IsPatched(11871)) { return  IFix.WrappersManagerImpl.GetPatch(11871).__Gen_Wrap_34(this); } return missionGroup_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11872)) { IFix.WrappersManagerImpl.GetPatch(11872).__Gen_Wrap_8(this, value); } else {  missionGroup_ = value;} }
    }

    /// <summary>Field number for the "mission_name" field.</summary>
    public const int MissionNameFieldNumber = 3;
    private int missionName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MissionName {
      get { if (IFix.WrappersManagerImpl.IsPatched(11873)) { return  IFix.WrappersManagerImpl.GetPatch(11873).__Gen_Wrap_34(this); } return missionName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11874)) { IFix.WrappersManagerImpl.GetPatch(11874).__Gen_Wrap_8(this, value); } else {  missionName_ = value;} }
    }

    /// <summary>Field number for the "mission_icon" field.</summary>
    public const int MissionIconFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in WriteTo, CalculateSize
    /// and GetHashCode need no null guard.
    /// </summary>
    private string missionIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MissionIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(11875)) { return  IFix.WrappersManagerImpl.GetPatch(11875).__Gen_Wrap_0(this); } return missionIcon_; }
      // Assigning null throws through CheckNotNull, which keeps the empty-not-null rule that the
      // size and write code rely on.
      set { if (IFix.WrappersManagerImpl.IsPatched(11876)) { IFix.WrappersManagerImpl.GetPatch(11876).__Gen_Wrap_2(this, value); } else {  missionIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");} }
    }

    /// <summary>Field number for the "mission" field.</summary>
    public const int MissionFieldNumber = 5;
    /// <summary>
    /// Field 5 is unsigned like Id; the int fields use Int32 encoding, where any negative value
    /// takes ten bytes on the wire.
    /// </summary>
    private uint mission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Mission {
      get { if (IFix.WrappersManagerImpl.IsPatched(11877)) { return  IFix.WrappersManagerImpl.GetPatch(11877).__Gen_Wrap_622(this); } return mission_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11878)) { IFix.WrappersManagerImpl.GetPatch(11878).__Gen_Wrap_530(this, value); } else {  mission_ = value;} }
    }

    /// <summary>Field number for the "mission_label" field.</summary>
    public const int MissionLabelFieldNumber = 6;
    private int missionLabel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MissionLabel {
      get { if (IFix.WrappersManagerImpl.IsPatched(11879)) { return  IFix.WrappersManagerImpl.GetPatch(11879).__Gen_Wrap_34(this); } return missionLabel_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11880)) { IFix.WrappersManagerImpl.GetPatch(11880).__Gen_Wrap_8(this, value); } else {  missionLabel_ = value;} }
    }

    /// <summary>Field number for the "mission_week" field.</summary>
    public const int MissionWeekFieldNumber = 7;
    private int missionWeek_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MissionWeek {
      get { if (IFix.WrappersManagerImpl.IsPatched(11881)) { return  IFix.WrappersManagerImpl.GetPatch(11881).__Gen_Wrap_34(this); } return missionWeek_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11882)) { IFix.WrappersManagerImpl.GetPatch(11882).__Gen_Wrap_8(this, value); } else {  missionWeek_ = value;} }
    }

    /// <summary>Field number for the "mission_sequence" field.</summary>
    public const int MissionSequenceFieldNumber = 8;
    private int missionSequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MissionSequence {
      get { if (IFix.WrappersManagerImpl.IsPatched(11883)) { return  IFix.WrappersManagerImpl.GetPatch(11883).__Gen_Wrap_34(this); } return missionSequence_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11884)) { IFix.WrappersManagerImpl.GetPatch(11884).__Gen_Wrap_8(this, value); } else {  missionSequence_ = value;} }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 9;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Exp {
      get { if (IFix.WrappersManagerImpl.IsPatched(11885)) { return  IFix.WrappersManagerImpl.GetPatch(11885).__Gen_Wrap_34(this); } return exp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11886)) { IFix.WrappersManagerImpl.GetPatch(11886).__Gen_Wrap_8(this, value); } else {  exp_ = value;} }
    }

    /// <summary>Field number for the "reward_id" field.</summary>
    public const int RewardIdFieldNumber = 10;
    private int rewardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RewardId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11887)) { return  IFix.WrappersManagerImpl.GetPatch(11887).__Gen_Wrap_34(this); } return rewardId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11888)) { IFix.WrappersManagerImpl.GetPatch(11888).__Gen_Wrap_8(this, value); } else {  rewardId_ = value;} }
    }

    /// <summary>Field number for the "reward_num" field.</summary>
    public const int RewardNumFieldNumber = 11;
    private int rewardNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RewardNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(11889)) { return  IFix.WrappersManagerImpl.GetPatch(11889).__Gen_Wrap_34(this); } return rewardNum_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11890)) { IFix.WrappersManagerImpl.GetPatch(11890).__Gen_Wrap_8(this, value); } else {  rewardNum_ = value;} }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(11891)) { return  IFix.WrappersManagerImpl.GetPatch(11891).__Gen_Wrap_20(this, other); }
      // A null argument or one of another type becomes null through as, and the typed Equals then
      // returns false.
      return ((System.IEquatable<GamePassMission>)this).Equals(other as GamePassMission);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool System.IEquatable<GamePassMission>.Equals(GamePassMission other) { if (IFix.WrappersManagerImpl.IsPatched(11892)) { return  IFix.WrappersManagerImpl.GetPatch(11892).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance returns true before any field is compared.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (Id != other.Id) return false;
      if (MissionGroup != other.MissionGroup) return false;
      if (MissionName != other.MissionName) return false;
      // For strings, != compares contents, not references.
      if (MissionIcon != other.MissionIcon) return false;
      if (Mission != other.Mission) return false;
      if (MissionLabel != other.MissionLabel) return false;
      if (MissionWeek != other.MissionWeek) return false;
      if (MissionSequence != other.MissionSequence) return false;
      if (Exp != other.Exp) return false;
      if (RewardId != other.RewardId) return false;
      if (RewardNum != other.RewardNum) return false;
      // Static object.Equals treats two null unknown-field sets as equal, so messages that never
      // met unknown tags compare by their fields alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(11893)) { return  IFix.WrappersManagerImpl.GetPatch(11893).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the hash of each field that differs from its default. A default
      // field adds nothing, just as WriteTo leaves it out.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (MissionGroup != 0) hash ^= MissionGroup.GetHashCode();
      if (MissionName != 0) hash ^= MissionName.GetHashCode();
      if (MissionIcon.Length != 0) hash ^= MissionIcon.GetHashCode();
      if (Mission != 0) hash ^= Mission.GetHashCode();
      if (MissionLabel != 0) hash ^= MissionLabel.GetHashCode();
      if (MissionWeek != 0) hash ^= MissionWeek.GetHashCode();
      if (MissionSequence != 0) hash ^= MissionSequence.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (RewardId != 0) hash ^= RewardId.GetHashCode();
      if (RewardNum != 0) hash ^= RewardNum.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(11894)) { return  IFix.WrappersManagerImpl.GetPatch(11894).__Gen_Wrap_0(this); }
      // Formats the message as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(11895)) { IFix.WrappersManagerImpl.GetPatch(11895).__Gen_Wrap_2(this, output); return; }
      // Each tag byte is the field number shifted left three bits plus the wire type. Id gives
      // 1<<3|0 = 8, and MissionIcon below gives 4<<3|2 = 34 for a length-delimited string.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (MissionGroup != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MissionGroup);
      }
      if (MissionName != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MissionName);
      }
      // An empty icon string is skipped, just as a zero number is.
      if (MissionIcon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(MissionIcon);
      }
      if (Mission != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Mission);
      }
      if (MissionLabel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MissionLabel);
      }
      if (MissionWeek != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MissionWeek);
      }
      if (MissionSequence != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MissionSequence);
      }
      if (Exp != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Exp);
      }
      if (RewardId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(RewardId);
      }
      if (RewardNum != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(RewardNum);
      }
      // Unknown fields are written after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(11896)) { return  IFix.WrappersManagerImpl.GetPatch(11896).__Gen_Wrap_34(this); }
      // Must agree with WriteTo field for field. Each present field costs one tag byte, since
      // every field number here is 15 or less, plus the size of its value. For example, Exp = 300
      // needs a two-byte varint and adds 3, and MissionWeek = -1 adds 1 + 10 = 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (MissionGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionGroup);
      }
      if (MissionName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionName);
      }
      if (MissionIcon.Length != 0) {
        // ComputeStringSize counts the length prefix as well as the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MissionIcon);
      }
      if (Mission != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mission);
      }
      if (MissionLabel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionLabel);
      }
      if (MissionWeek != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionWeek);
      }
      if (MissionSequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionSequence);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (RewardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardId);
      }
      if (RewardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<GamePassMission>.MergeFrom(GamePassMission other) { if (IFix.WrappersManagerImpl.IsPatched(11897)) { IFix.WrappersManagerImpl.GetPatch(11897).__Gen_Wrap_2(this, other); return; }
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to zero or empty.
      // For example, with Exp 5 here and 0 in other, Exp stays 5.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.MissionGroup != 0) {
        MissionGroup = other.MissionGroup;
      }
      if (other.MissionName != 0) {
        MissionName = other.MissionName;
      }
      if (other.MissionIcon.Length != 0) {
        MissionIcon = other.MissionIcon;
      }
      if (other.Mission != 0) {
        Mission = other.Mission;
      }
      if (other.MissionLabel != 0) {
        MissionLabel = other.MissionLabel;
      }
      if (other.MissionWeek != 0) {
        MissionWeek = other.MissionWeek;
      }
      if (other.MissionSequence != 0) {
        MissionSequence = other.MissionSequence;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.RewardId != 0) {
        RewardId = other.RewardId;
      }
      if (other.RewardNum != 0) {
        RewardNum = other.RewardNum;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(11898)) { IFix.WrappersManagerImpl.GetPatch(11898).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If the same tag appears
      // again, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is kept in the unknown-field set instead of being dropped.
            // This includes a known field number sent with a different wire type, such as tag 10
            // for field 1.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Values go through the property setters, so the setters' patch checks apply to parsed
            // data too.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            MissionGroup = input.ReadInt32();
            break;
          }
          case 24: {
            MissionName = input.ReadInt32();
            break;
          }
          case 34: {
            // Reads the length-prefixed UTF-8 string written under tag 34; the setter's null check
            // never fires here.
            MissionIcon = input.ReadString();
            break;
          }
          case 40: {
            Mission = input.ReadUInt32();
            break;
          }
          case 48: {
            MissionLabel = input.ReadInt32();
            break;
          }
          case 56: {
            MissionWeek = input.ReadInt32();
            break;
          }
          case 64: {
            MissionSequence = input.ReadInt32();
            break;
          }
          case 72: {
            Exp = input.ReadInt32();
            break;
          }
          case 80: {
            RewardId = input.ReadInt32();
            break;
          }
          case 88: {
            RewardNum = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Reference equality from object, bypassing the content-based override.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Identity-based hash from object, independent of the field values.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Uses object's ToString, which gives the type name instead of JSON.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
