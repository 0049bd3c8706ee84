/*
 * Holds a record of one nested player-data message, five 32-bit integers (old rank, new rank,
 * score, score change, troop power) and a list of troop-result messages, and converts it to and
 * from the protobuf wire format. Parsing goes through Parser into MergeFrom(CodedInputStream);
 * serialising uses CalculateSize and WriteTo, which both skip a null message and zero integers and
 * so must stay in step. Each property accessor and method other than the constructors first calls
 * IFix.WrappersManagerImpl.IsPatched with its own fixed number and, if that is true, returns
 * whatever the object from GetPatch produces instead of running its own body. Tags that match no
 * field are kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class PVPPlayerResult : pb::IMessage<PVPPlayerResult>
      , pb::IMessage, global::System.IEquatable<PVPPlayerResult>, pb::IDeepCloneable<PVPPlayerResult>
  {
    /// <summary>
    /// Stays null until an unrecognised tag is read or unknown fields are merged in; WriteTo,
    /// CalculateSize and GetHashCode all check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "player_data" field.</summary>
    public const int PlayerDataFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo then emits nothing for field 1, and the readers
    /// create an instance only when field 1 arrives.
    /// </summary>
    private PVPSimplePlayerData playerData_;

    /// <summary>Field number for the "old_rank" field.</summary>
    public const int OldRankFieldNumber = 2;
    /// <summary>
    /// The int fields follow proto3 rules, where zero means unset: a zero value is never written,
    /// and MergeFrom never copies a zero over an existing value.
    /// </summary>
    private int oldRank_;

    /// <summary>Field number for the "new_rank" field.</summary>
    public const int NewRankFieldNumber = 3;
    private int newRank_;

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 4;
    private int score_;

    /// <summary>Field number for the "score_change" field.</summary>
    public const int ScoreChangeFieldNumber = 5;
    private int scoreChange_;

    /// <summary>Field number for the "troop_power" field.</summary>
    public const int TroopPowerFieldNumber = 6;
    private int troopPower_;

    /// <summary>Field number for the "troop_results" field.</summary>
    public const int TroopResultsFieldNumber = 7;

    /// <summary>
    /// Shared parser whose factory calls the parameterless constructor; parsing then fills that
    /// empty instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<PVPPlayerResult> _parser = new pb::MessageParser<PVPPlayerResult>(() => new PVPPlayerResult());
    /// <summary>
    /// Tag 58 is field 7 shifted left by three with wire type 2 (length-delimited), i.e. (7
    /// &lt;&lt; 3) | 2; the same codec is used for writing, sizing and reading the list, so the tag
    /// stays consistent across all three.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.PVPTroopResult> _repeated_troopResults_codec
        = pb::FieldCodec.ForMessage(58, global::Game.Protobuf.Types.PVPTroopResult.Parser);
    /// <summary>
    /// Readonly with no setter on TroopResults, so callers change the list in place; only the copy
    /// constructor replaces it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.PVPTroopResult> troopResults_ = new pbc::RepeatedField<global::Game.Protobuf.Types.PVPTroopResult>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PVPPlayerResult> Parser {
    // Without a patch this returns the static _parser.
    get { if (IFix.WrappersManagerImpl.IsPatched(29923)) { return IFix.WrappersManagerImpl.GetPatch(29923).__Gen_Wrap_4057(); } return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
    // Returns the second message type (index 1) in the descriptor owned by M2CPVPResultReflection;
    // the index must match this message's position there.
    get { if (IFix.WrappersManagerImpl.IsPatched(29924)) { return IFix.WrappersManagerImpl.GetPatch(29924).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.M2CPVPResultReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { if (IFix.WrappersManagerImpl.IsPatched(29925)) { return IFix.WrappersManagerImpl.GetPatch(29925).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PVPPlayerResult() {
    }

    /// <summary>
    /// Copies every field of other: the nested message and the list are cloned rather than shared,
    /// and unknown fields are cloned too, so editing the copy leaves other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PVPPlayerResult(PVPPlayerResult other) : this() {
      playerData_ = other.playerData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.playerData_) : null;
      oldRank_ = other.oldRank_;
      newRank_ = other.newRank_;
      score_ = other.score_;
      scoreChange_ = other.scoreChange_;
      troopPower_ = other.troopPower_;
      troopResults_ = other.troopResults_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    PVPPlayerResult pb::IDeepCloneable<PVPPlayerResult>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(29926)) { return IFix.WrappersManagerImpl.GetPatch(29926).__Gen_Wrap_4058(this); } return new PVPPlayerResult(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PVPSimplePlayerData PlayerData {
      get { if (IFix.WrappersManagerImpl.IsPatched(29927)) { return IFix.WrappersManagerImpl.GetPatch(29927).__Gen_Wrap_4059(this); } return playerData_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29928)) { IFix.WrappersManagerImpl.GetPatch(29928).__Gen_Wrap_2(this, value); return; } playerData_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int OldRank {
      get { if (IFix.WrappersManagerImpl.IsPatched(29929)) { return IFix.WrappersManagerImpl.GetPatch(29929).__Gen_Wrap_34(this); } return oldRank_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29930)) { IFix.WrappersManagerImpl.GetPatch(29930).__Gen_Wrap_8(this, value); return; } oldRank_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int NewRank {
      get { if (IFix.WrappersManagerImpl.IsPatched(29931)) { return IFix.WrappersManagerImpl.GetPatch(29931).__Gen_Wrap_34(this); } return newRank_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29932)) { IFix.WrappersManagerImpl.GetPatch(29932).__Gen_Wrap_8(this, value); return; } newRank_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Score {
      get { if (IFix.WrappersManagerImpl.IsPatched(29933)) { return IFix.WrappersManagerImpl.GetPatch(29933).__Gen_Wrap_34(this); } return score_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29934)) { IFix.WrappersManagerImpl.GetPatch(29934).__Gen_Wrap_8(this, value); return; } score_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ScoreChange {
      get { if (IFix.WrappersManagerImpl.IsPatched(29935)) { return IFix.WrappersManagerImpl.GetPatch(29935).__Gen_Wrap_34(this); } return scoreChange_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29936)) { IFix.WrappersManagerImpl.GetPatch(29936).__Gen_Wrap_8(this, value); return; } scoreChange_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TroopPower {
      get { if (IFix.WrappersManagerImpl.IsPatched(29937)) { return IFix.WrappersManagerImpl.GetPatch(29937).__Gen_Wrap_34(this); } return troopPower_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29938)) { IFix.WrappersManagerImpl.GetPatch(29938).__Gen_Wrap_8(this, value); return; } troopPower_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.PVPTroopResult> TroopResults {
      get { if (IFix.WrappersManagerImpl.IsPatched(29939)) { return IFix.WrappersManagerImpl.GetPatch(29939).__Gen_Wrap_4060(this); } return troopResults_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(29940)) { return IFix.WrappersManagerImpl.GetPatch(29940).__Gen_Wrap_20(this, other); }
      // Equality is delegated to other's own IEquatable implementation with this as the argument;
      // any object not implementing IEquatable<PVPPlayerResult>, including null, gives false.
      global::System.IEquatable<PVPPlayerResult> equatable = other as global::System.IEquatable<PVPPlayerResult>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<PVPPlayerResult>.Equals(PVPPlayerResult other) { if (IFix.WrappersManagerImpl.IsPatched(29941)) { return IFix.WrappersManagerImpl.GetPatch(29941).__Gen_Wrap_20(this, other); }
      // Field-by-field comparison: the nested message by value through object.Equals, the five
      // ints directly, the list element by element, and finally the unknown fields, so two
      // messages differing only in unknown data are not equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PlayerData, other.PlayerData)) return false;
      if (OldRank != other.OldRank) return false;
      if (NewRank != other.NewRank) return false;
      if (Score != other.Score) return false;
      if (ScoreChange != other.ScoreChange) return false;
      if (TroopPower != other.TroopPower) return false;
      if(!troopResults_.Equals(other.troopResults_)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(29942)) { return IFix.WrappersManagerImpl.GetPatch(29942).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in each non-zero or non-null field, so unset fields add nothing.
      // Example: OldRank 3, all other fields zero, no player data, empty list and no unknown
      // fields gives 1 ^ 3 ^ the empty list's hash.
      int hash = 1;
      if (playerData_ != null) hash ^= PlayerData.GetHashCode();
      if (OldRank != 0) hash ^= OldRank.GetHashCode();
      if (NewRank != 0) hash ^= NewRank.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (ScoreChange != 0) hash ^= ScoreChange.GetHashCode();
      if (TroopPower != 0) hash ^= TroopPower.GetHashCode();
      hash ^= troopResults_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(29943)) { return IFix.WrappersManagerImpl.GetPatch(29943).__Gen_Wrap_0(this); }
      // Produces the JSON diagnostic form of the message rather than a wire-format dump.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(29944)) { IFix.WrappersManagerImpl.GetPatch(29944).__Gen_Wrap_2(this, output);return; }
      // Each tag is the field number shifted left by three plus the wire type: 10 is field 1
      // length-delimited, and 16, 24, 32, 40 and 48 are fields 2 to 6 as varints. Fields are
      // written in number order, then the list, then any kept unknown fields.
      if (playerData_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PlayerData);
      }
      if (OldRank != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(OldRank);
      }
      if (NewRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NewRank);
      }
      if (Score != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Score);
      }
      if (ScoreChange != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ScoreChange);
      }
      if (TroopPower != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TroopPower);
      }
      // Writes one tag-58 entry per element; an empty list writes nothing.
      troopResults_.WriteTo(output, _repeated_troopResults_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(29945)) { return IFix.WrappersManagerImpl.GetPatch(29945).__Gen_Wrap_34(this); }
      // Must count exactly what WriteTo emits. Every tag here fits in one byte because all field
      // numbers are below 16, hence the 1 + ... per field.
      int size = 0;
      if (playerData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerData);
      }
      if (OldRank != 0) {
        // Varint length of the value: OldRank 5 costs 1 + 1 = 2 bytes and 300 costs 1 + 2 = 3,
        // while any negative int32 takes ten bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OldRank);
      }
      if (NewRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewRank);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (ScoreChange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScoreChange);
      }
      if (TroopPower != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TroopPower);
      }
      size += troopResults_.CalculateSize(_repeated_troopResults_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<PVPPlayerResult>.MergeFrom(PVPPlayerResult other) { if (IFix.WrappersManagerImpl.IsPatched(29946)) { IFix.WrappersManagerImpl.GetPatch(29946).__Gen_Wrap_2(this, other);return; }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.playerData_ != null) {
        // An existing PlayerData is merged into rather than replaced, so fields set only on this
        // side survive.
        if (playerData_ == null) {
          PlayerData = new global::Game.Protobuf.Types.PVPSimplePlayerData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(PlayerData, other.PlayerData);
      }
      // Scalars from other overwrite this only when non-zero, so a zero in other can never clear a
      // value here.
      if (other.OldRank != 0) {
        OldRank = other.OldRank;
      }
      if (other.NewRank != 0) {
        NewRank = other.NewRank;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.ScoreChange != 0) {
        ScoreChange = other.ScoreChange;
      }
      if (other.TroopPower != 0) {
        TroopPower = other.TroopPower;
      }
      // The list is appended to, never replaced: merging a message holding two troop results into
      // one holding three leaves five.
      troopResults_.Add(other.troopResults_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(29947)) { IFix.WrappersManagerImpl.GetPatch(29947).__Gen_Wrap_2(this, input);return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, is read and kept in _unknownFields so WriteTo can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears more than once, each occurrence is merged into the same
            // PlayerData instance instead of starting a new one.
            if (playerData_ == null) {
              PlayerData = new global::Game.Protobuf.Types.PVPSimplePlayerData();
            }
            input.ReadMessage(PlayerData);
            break;
          }
          case 16: {
            // For repeated scalar fields in the input, the last value read wins.
            OldRank = input.ReadInt32();
            break;
          }
          case 24: {
            NewRank = input.ReadInt32();
            break;
          }
          case 32: {
            Score = input.ReadInt32();
            break;
          }
          case 40: {
            ScoreChange = input.ReadInt32();
            break;
          }
          case 48: {
            TroopPower = input.ReadInt32();
            break;
          }
          case 58: {
            // Each tag-58 occurrence adds one troop result to the list, so entries accumulate
            // across the stream and across repeated merges.
            troopResults_.AddEntriesFrom(input, _repeated_troopResults_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
