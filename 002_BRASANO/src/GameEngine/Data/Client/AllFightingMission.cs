/*
 * Defines a protocol buffers message of fifteen numbered fields, all 32-bit integers: eleven
 * single values and four repeated lists (PrimaryParameters, GuideParameter, Scores,
 * SecondaryParameters). The reflection holder's static constructor builds a file descriptor from
 * embedded bytes, and the message's Descriptor property reads its first message type from that
 * descriptor. Data comes in through Parser or MergeFrom(CodedInputStream), which dispatch on wire
 * tags. It goes out through CalculateSize and WriteTo, which both skip scalars equal to zero and
 * write the repeated lists packed. Unrecognised input fields are kept and written back after the
 * known ones. Equality, hashing, copying, sizing, writing and both merges each list every field
 * explicitly, so a new field must be added to each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from AllFightingMission.proto</summary>
  public static partial class AllFightingMissionReflection {
    #region Descriptor
    /// <summary>File descriptor for AllFightingMission.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below. The getter has no fallback and relies on C#
    /// running the type initializer before any static member is first accessed.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before first use of this class, and ties the decoded schema to the
    /// AllFightingMission CLR type and its parser.
    /// </summary>
    static AllFightingMissionReflection() {
      // The pieces are only concatenated and then base64-decoded into a serialized file
      // descriptor. Changing any piece changes the decoded bytes, and FromGeneratedCode can then
      // fail during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhBbGxGaWdodGluZ01pc3Npb24ucHJvdG8i7AIKEkFsbEZpZ2h0aW5nTWlz",
            "c2lvbhIKCgJpZBgBIAEoBRIMCgRuYW1lGAIgASgFEhoKEnByaW1hcnlfcGFy",
            "YW1ldGVycxgDIAMoBRIXCg9zZWxmX3Njb3JlX3RleHQYBCABKAUSHgoWbGVh",
            "ZGVyYm9hcmRfc2NvcmVfdGV4dBgFIAEoBRIaChJ0YXNrX3Byb2dyZXNzX3Rl",
            "eHQYBiABKAUSFwoPZ2V0X3Jld2FyZF90ZXh0GAcgASgFEhEKCWluZm9fdGV4",
            "dBgIIAEoBRIVCg1taXNzaW9uX3RpdGxlGAkgASgFEhcKD21pc3Npb25fY29u",
            "dGVudBgKIAEoBRISCgpndWlkZV90eXBlGAsgASgFEhcKD2d1aWRlX3BhcmFt",
            "ZXRlchgMIAMoBRIUCgxtaXNzaW9uX3R5cGUYDSABKAUSDgoGc2NvcmVzGA4g",
            "AygFEhwKFHNlY29uZGFyeV9wYXJhbWV0ZXJzGA8gAygFQhmqAhZHYW1lRW5n",
            "aW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // The empty FileDescriptor array means the schema depends on no other files. The
      // property-name array is matched in order to the fields of message type 0, so it has to
      // follow field numbers 1 through 15; the trailing nulls supply no further type information.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.AllFightingMission), global::GameEngine.Data.Client.AllFightingMission.Parser, new[]{ "Id", "Name", "PrimaryParameters", "SelfScoreText", "LeaderboardScoreText", "TaskProgressText", "GetRewardText", "InfoText", "MissionTitle", "MissionContent", "GuideType", "GuideParameter", "MissionType", "Scores", "SecondaryParameters" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class AllFightingMission : pb::IMessage<AllFightingMission> {
    /// <summary>
    /// Holds input fields whose tags the parser does not recognise. It stays null until one is
    /// seen, and the code below checks for null before hashing, sizing or writing it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// The factory returns a new, empty message for each parse, so parsed results never share an
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<AllFightingMission> _parser = new pb::MessageParser<AllFightingMission>(() => new AllFightingMission());
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllFightingMission> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message in the file descriptor, and the type-info list above
      // registers only this one.
      get { return global::GameEngine.Data.Client.AllFightingMissionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The four repeated lists are readonly and created up front, so they are never null. The
    /// getters have no setters, so callers change these lists in place.
    /// </summary>
    private readonly pbc::RepeatedField<int> primaryParameters_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> guideParameter_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> scores_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<int> secondaryParameters_ = new pbc::RepeatedField<int>();
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllFightingMission() {
      // Calls the partial hook. If no other part of this partial class implements OnConstruction,
      // C# removes the call.
      OnConstruction();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllFightingMission(AllFightingMission other) : this() {
      // Scalars are plain ints and copy by value. The repeated lists are cloned below, so the copy
      // and the original never share a list.
      id_ = other.id_;
      name_ = other.name_;
      // A constructor may reassign a readonly field. The empty list created by this() is replaced
      // by the clone.
      primaryParameters_ = other.primaryParameters_.Clone();
      selfScoreText_ = other.selfScoreText_;
      leaderboardScoreText_ = other.leaderboardScoreText_;
      taskProgressText_ = other.taskProgressText_;
      getRewardText_ = other.getRewardText_;
      infoText_ = other.infoText_;
      missionTitle_ = other.missionTitle_;
      missionContent_ = other.missionContent_;
      guideType_ = other.guideType_;
      guideParameter_ = other.guideParameter_.Clone();
      missionType_ = other.missionType_;
      scores_ = other.scores_.Clone();
      secondaryParameters_ = other.secondaryParameters_.Clone();
      // The unknown-field set is cloned as well, so later merges into the copy leave the source's
      // set unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // The hook runs after every field is copied, so an implementation sees the finished copy.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    AllFightingMission pb::IDeepCloneable<AllFightingMission>.Clone() {
      // Deep clone by way of the copy constructor, with the lists and unknown fields duplicated
      // there.
      return new AllFightingMission(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Like every scalar here, 0 is the proto3 default. A zero value is not written or hashed, and
    /// a merge never copies a 0 over a non-zero value.
    /// </summary>
    private int id_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private int name_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Name {
      get { return name_; }
      set {
        name_ = value;
      }
    }

    /// <summary>Field number for the "primary_parameters" field.</summary>
    public const int PrimaryParametersFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left three bits (24) plus wire type 2, length-delimited, so this
    /// codec writes the list packed. For example, [1, 300] becomes tag 26, length 3, then 01 AC 02,
    /// which is 5 bytes in all. An empty list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_primaryParameters_codec
        = pb::FieldCodec.ForInt32(26);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PrimaryParameters {
      get { return primaryParameters_; }
    }

    /// <summary>Field number for the "self_score_text" field.</summary>
    public const int SelfScoreTextFieldNumber = 4;
    private int selfScoreText_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SelfScoreText {
      get { return selfScoreText_; }
      set {
        selfScoreText_ = value;
      }
    }

    /// <summary>Field number for the "leaderboard_score_text" field.</summary>
    public const int LeaderboardScoreTextFieldNumber = 5;
    private int leaderboardScoreText_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeaderboardScoreText {
      get { return leaderboardScoreText_; }
      set {
        leaderboardScoreText_ = value;
      }
    }

    /// <summary>Field number for the "task_progress_text" field.</summary>
    public const int TaskProgressTextFieldNumber = 6;
    private int taskProgressText_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskProgressText {
      get { return taskProgressText_; }
      set {
        taskProgressText_ = value;
      }
    }

    /// <summary>Field number for the "get_reward_text" field.</summary>
    public const int GetRewardTextFieldNumber = 7;
    private int getRewardText_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetRewardText {
      get { return getRewardText_; }
      set {
        getRewardText_ = value;
      }
    }

    /// <summary>Field number for the "info_text" field.</summary>
    public const int InfoTextFieldNumber = 8;
    private int infoText_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InfoText {
      get { return infoText_; }
      set {
        infoText_ = value;
      }
    }

    /// <summary>Field number for the "mission_title" field.</summary>
    public const int MissionTitleFieldNumber = 9;
    private int missionTitle_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MissionTitle {
      get { return missionTitle_; }
      set {
        missionTitle_ = value;
      }
    }

    /// <summary>Field number for the "mission_content" field.</summary>
    public const int MissionContentFieldNumber = 10;
    private int missionContent_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MissionContent {
      get { return missionContent_; }
      set {
        missionContent_ = value;
      }
    }

    /// <summary>Field number for the "guide_type" field.</summary>
    public const int GuideTypeFieldNumber = 11;
    private int guideType_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideType {
      get { return guideType_; }
      set {
        guideType_ = value;
      }
    }

    /// <summary>Field number for the "guide_parameter" field.</summary>
    public const int GuideParameterFieldNumber = 12;
    /// <summary>
    /// Packed tag for field 12: 12 &lt;&lt; 3 = 96, plus wire type 2, gives 98.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_guideParameter_codec
        = pb::FieldCodec.ForInt32(98);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GuideParameter {
      get { return guideParameter_; }
    }

    /// <summary>Field number for the "mission_type" field.</summary>
    public const int MissionTypeFieldNumber = 13;
    private int missionType_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MissionType {
      get { return missionType_; }
      set {
        missionType_ = value;
      }
    }

    /// <summary>Field number for the "scores" field.</summary>
    public const int ScoresFieldNumber = 14;
    /// <summary>
    /// Packed tag for field 14: 14 &lt;&lt; 3 = 112, plus 2, gives 114.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_scores_codec
        = pb::FieldCodec.ForInt32(114);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Scores {
      get { return scores_; }
    }

    /// <summary>Field number for the "secondary_parameters" field.</summary>
    public const int SecondaryParametersFieldNumber = 15;
    /// <summary>
    /// Packed tag for field 15: 120 + 2 = 122. This is the largest tag here and is still below 128,
    /// so every tag in this message fits in one varint byte.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_secondaryParameters_codec
        = pb::FieldCodec.ForInt32(122);
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SecondaryParameters {
      get { return secondaryParameters_; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast routes to the explicit IEquatable implementation below. A null argument, or an
      // object of another type, becomes null through "as" and yields false there.
      return ((global::System.IEquatable<AllFightingMission>)this).Equals(other as AllFightingMission);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<AllFightingMission>.Equals(AllFightingMission other) {
      // A null argument is never equal, and the same instance is equal at once, without comparing
      // any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      // RepeatedField equality compares counts and then elements in order, so [1, 2] and [2, 1]
      // are not equal.
      if(!primaryParameters_.Equals(other.primaryParameters_)) return false;
      if (SelfScoreText != other.SelfScoreText) return false;
      if (LeaderboardScoreText != other.LeaderboardScoreText) return false;
      if (TaskProgressText != other.TaskProgressText) return false;
      if (GetRewardText != other.GetRewardText) return false;
      if (InfoText != other.InfoText) return false;
      if (MissionTitle != other.MissionTitle) return false;
      if (MissionContent != other.MissionContent) return false;
      if (GuideType != other.GuideType) return false;
      if(!guideParameter_.Equals(other.guideParameter_)) return false;
      if (MissionType != other.MissionType) return false;
      if(!scores_.Equals(other.scores_)) return false;
      if(!secondaryParameters_.Equals(other.secondaryParameters_)) return false;
      // Static object.Equals returns true when both unknown-field sets are null. Otherwise it uses
      // UnknownFieldSet's own equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part. Because XOR cancels, equal non-zero values in two
      // scalars drop out: Id = 5 and Name = 5 give 5 ^ 5 = 0, the same result as both being 0.
      int hash = 1;
      // Skipping zero changes nothing for an int, since 0.GetHashCode() is 0, but it mirrors the
      // zero-skipping used in WriteTo.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      // Each list is always mixed in, even when empty, since its hash depends on its contents.
      hash ^= primaryParameters_.GetHashCode();
      if (SelfScoreText != 0) hash ^= SelfScoreText.GetHashCode();
      if (LeaderboardScoreText != 0) hash ^= LeaderboardScoreText.GetHashCode();
      if (TaskProgressText != 0) hash ^= TaskProgressText.GetHashCode();
      if (GetRewardText != 0) hash ^= GetRewardText.GetHashCode();
      if (InfoText != 0) hash ^= InfoText.GetHashCode();
      if (MissionTitle != 0) hash ^= MissionTitle.GetHashCode();
      if (MissionContent != 0) hash ^= MissionContent.GetHashCode();
      if (GuideType != 0) hash ^= GuideType.GetHashCode();
      hash ^= guideParameter_.GetHashCode();
      if (MissionType != 0) hash ^= MissionType.GetHashCode();
      hash ^= scores_.GetHashCode();
      hash ^= secondaryParameters_.GetHashCode();
      // A null set means no unknown fields were read, so it adds nothing to the hash.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Builds diagnostic JSON-style text through the protobuf JsonFormatter, for logging and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order. Each scalar is a one-byte tag (field number <<
      // 3, wire type 0 for varint) followed by the value, so Id = 300 gives the bytes 08 AC 02.
      if (Id != 0) {
        // Tag 8 is field 1 with wire type 0. The tags for the scalars that follow go up in steps
        // of 8 for the same reason.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Name);
      }
      // Each list is written at its field-number position with its packed codec. An empty list
      // adds no bytes.
      primaryParameters_.WriteTo(output, _repeated_primaryParameters_codec);
      if (SelfScoreText != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SelfScoreText);
      }
      if (LeaderboardScoreText != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LeaderboardScoreText);
      }
      if (TaskProgressText != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TaskProgressText);
      }
      if (GetRewardText != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(GetRewardText);
      }
      if (InfoText != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(InfoText);
      }
      if (MissionTitle != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MissionTitle);
      }
      if (MissionContent != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(MissionContent);
      }
      if (GuideType != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(GuideType);
      }
      guideParameter_.WriteTo(output, _repeated_guideParameter_codec);
      if (MissionType != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(MissionType);
      }
      scores_.WriteTo(output, _repeated_scores_codec);
      secondaryParameters_.WriteTo(output, _repeated_secondaryParameters_codec);
      // Unknown fields are written last, after all known fields, wherever they appeared in the
      // original input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      // Must count exactly the bytes WriteTo produces, under the same zero-skipping conditions, so
      // the two methods must change together.
      int size = 0;
      if (Id != 0) {
        // One byte for the tag plus the varint length of the value. Id = 300 gives 1 + 2 = 3
        // bytes. A negative int32 is sign-extended to a 10-byte varint, so any negative value
        // counts 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      // The packed tag and the length prefix are included. [1, 300] counts 5 bytes, and an empty
      // list counts 0.
      size += primaryParameters_.CalculateSize(_repeated_primaryParameters_codec);
      if (SelfScoreText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfScoreText);
      }
      if (LeaderboardScoreText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeaderboardScoreText);
      }
      if (TaskProgressText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskProgressText);
      }
      if (GetRewardText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetRewardText);
      }
      if (InfoText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InfoText);
      }
      if (MissionTitle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionTitle);
      }
      if (MissionContent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionContent);
      }
      if (GuideType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuideType);
      }
      size += guideParameter_.CalculateSize(_repeated_guideParameter_codec);
      if (MissionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionType);
      }
      size += scores_.CalculateSize(_repeated_scores_codec);
      size += secondaryParameters_.CalculateSize(_repeated_secondaryParameters_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<AllFightingMission>.MergeFrom(AllFightingMission other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars follow the proto3 merge rule: a non-zero source value overwrites the target, while
      // a zero source leaves the target's value in place. Merging therefore cannot reset a field
      // to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      // Lists are appended, not replaced. Merging [3] into [1, 2] gives [1, 2, 3], and duplicate
      // values are kept.
      primaryParameters_.Add(other.primaryParameters_);
      if (other.SelfScoreText != 0) {
        SelfScoreText = other.SelfScoreText;
      }
      if (other.LeaderboardScoreText != 0) {
        LeaderboardScoreText = other.LeaderboardScoreText;
      }
      if (other.TaskProgressText != 0) {
        TaskProgressText = other.TaskProgressText;
      }
      if (other.GetRewardText != 0) {
        GetRewardText = other.GetRewardText;
      }
      if (other.InfoText != 0) {
        InfoText = other.InfoText;
      }
      if (other.MissionTitle != 0) {
        MissionTitle = other.MissionTitle;
      }
      if (other.MissionContent != 0) {
        MissionContent = other.MissionContent;
      }
      if (other.GuideType != 0) {
        GuideType = other.GuideType;
      }
      guideParameter_.Add(other.guideParameter_);
      if (other.MissionType != 0) {
        MissionType = other.MissionType;
      }
      scores_.Add(other.scores_);
      secondaryParameters_.Add(other.secondaryParameters_);
      // Combines both unknown-field sets and stores the result as this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each case label below is a
      // full tag (field number and wire type together), not a bare field number.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed here is stored in _unknownFields rather than rejected. This
            // includes a known field number with an unexpected wire type, such as tag 10 (field 1,
            // wire type 2). WriteTo later writes these fields back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // If the same scalar tag appears more than once, each read overwrites the last, so the
          // final value in the stream wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Name = input.ReadInt32();
            break;
          }
          // Both encodings of field 3 are accepted: 26 is the packed form and 24 is a single
          // unpacked varint. AddEntriesFrom reads whichever form the tag names and appends to any
          // entries already in the list.
          case 26:
          case 24: {
            primaryParameters_.AddEntriesFrom(input, _repeated_primaryParameters_codec);
            break;
          }
          case 32: {
            SelfScoreText = input.ReadInt32();
            break;
          }
          case 40: {
            LeaderboardScoreText = input.ReadInt32();
            break;
          }
          case 48: {
            TaskProgressText = input.ReadInt32();
            break;
          }
          case 56: {
            GetRewardText = input.ReadInt32();
            break;
          }
          case 64: {
            InfoText = input.ReadInt32();
            break;
          }
          case 72: {
            MissionTitle = input.ReadInt32();
            break;
          }
          case 80: {
            MissionContent = input.ReadInt32();
            break;
          }
          case 88: {
            GuideType = input.ReadInt32();
            break;
          }
          // Field 12 accepts the packed tag 98 and the unpacked tag 96, and both append.
          case 98:
          case 96: {
            guideParameter_.AddEntriesFrom(input, _repeated_guideParameter_codec);
            break;
          }
          case 104: {
            MissionType = input.ReadInt32();
            break;
          }
          // Field 14 accepts the packed tag 114 and the unpacked tag 112, and both append.
          case 114:
          case 112: {
            scores_.AddEntriesFrom(input, _repeated_scores_codec);
            break;
          }
          // Field 15 accepts the packed tag 122 and the unpacked tag 120, and both append.
          case 122:
          case 120: {
            secondaryParameters_.AddEntriesFrom(input, _repeated_secondaryParameters_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
