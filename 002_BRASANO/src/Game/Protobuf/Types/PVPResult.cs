/*
 * Holds the outcome of one PVP fight as a protobuf message: a uid, a winner id, attacker and
 * defender results, reward data and a record timestamp, read and written with the Google.Protobuf
 * runtime. Parsing enters through Parser or MergeFrom(CodedInputStream), which fill fields by wire
 * tag. WriteTo and CalculateSize walk the same fields in field-number order and skip zero or null
 * ones, so their byte counts must agree. Most members first ask IFix.WrappersManagerImpl whether a
 * patch is registered under that member's number; if one is, its result or action replaces the
 * body below. Wire fields this class does not recognise are kept in _unknownFields and carried
 * through cloning, merging, equality and output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class PVPResult : pb::IMessage<PVPResult>
      , global::System.IEquatable<PVPResult>, pb::IDeepCloneable<PVPResult> {

    /// <summary>
    /// Collects wire fields whose tags match no case in MergeFrom(CodedInputStream), so they can be
    /// written back out unchanged. It stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "Uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero doubles as "not set": WriteTo, CalculateSize, GetHashCode and MergeFrom all skip a zero
    /// Uid.
    /// </summary>
    private ulong uid_;
    /// <summary>Field number for the "WinnerId" field.</summary>
    public const int WinnerIdFieldNumber = 2;
    /// <summary>
    /// As with uid_, zero means unset and is neither written nor merged.
    /// </summary>
    private uint winnerId_;

    /// <summary>Field number for the "AttackerResult" field.</summary>
    public const int AttackerResultFieldNumber = 3;
    /// <summary>
    /// Null means the attacker result is absent. Non-null sub-messages are written, hashed and
    /// merged recursively.
    /// </summary>
    private Game.Protobuf.Types.PVPPlayerResult attackerResult_;

    /// <summary>Field number for the "DefenderResult" field.</summary>
    public const int DefenderResultFieldNumber = 4;
    private Game.Protobuf.Types.PVPPlayerResult defenderResult_;

    /// <summary>Field number for the "RewardData" field.</summary>
    public const int RewardDataFieldNumber = 5;
    private Game.Protobuf.Types.M2CRewardData rewardData_;

    /// <summary>Field number for the "RecordTime" field.</summary>
    public const int RecordTimeFieldNumber = 6;
    private global::Google.Protobuf.WellKnownTypes.Timestamp recordTime_;

    /// <summary>
    /// Hands out the shared static _parser unless a patch is registered for this member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PVPResult> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(29948)) { return IFix.WrappersManagerImpl.GetPatch(29948).__Gen_Wrap_4061(); } return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(29949)) { return IFix.WrappersManagerImpl.GetPatch(29949).__Gen_Wrap_1736(); }
        // Index 2 selects the third message type listed in the M2CPVPResultReflection file
        // descriptor. Reordering messages there would change which descriptor this returns.
        return global::Game.Protobuf.Types.M2CPVPResultReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface form forwards to the static Descriptor, so both routes return the same
      // descriptor when unpatched.
      get { if (IFix.WrappersManagerImpl.IsPatched(29950)) { return IFix.WrappersManagerImpl.GetPatch(29950).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PVPResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PVPResult(PVPResult other) : this() {
      // Scalars are copied by value. The sub-messages below are cloned, so the copy shares no
      // mutable message objects with the source.
      uid_ = other.uid_;
      winnerId_ = other.winnerId_;
      attackerResult_ = other.attackerResult_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.PVPPlayerResult>(other.attackerResult_) : null;
      defenderResult_ = other.defenderResult_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.PVPPlayerResult>(other.defenderResult_) : null;
      rewardData_ = other.rewardData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.M2CRewardData>(other.rewardData_) : null;
      recordTime_ = other.recordTime_ != null ? other.recordTime_.Clone() : null;
      // UnknownFieldSet.Clone is given the possibly-null set, so a source with no unknown fields
      // also gives a copy with none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    PVPResult pb::IDeepCloneable<PVPResult>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(29951)) { return IFix.WrappersManagerImpl.GetPatch(29951).__Gen_Wrap_4062(this); }
      // Cloning goes through the copy constructor, which deep-copies every sub-message field and
      // the unknown fields.
      return new PVPResult(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { if (IFix.WrappersManagerImpl.IsPatched(29952)) { return IFix.WrappersManagerImpl.GetPatch(29952).__Gen_Wrap_578(this); } return uid_; }
      // When a patch exists, the patch receives the value and uid_ is left untouched. Likewise for
      // the other setters.
      set { if (IFix.WrappersManagerImpl.IsPatched(29953)) { IFix.WrappersManagerImpl.GetPatch(29953).__Gen_Wrap_345(this, value); } else {
        uid_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint WinnerId {
      get { if (IFix.WrappersManagerImpl.IsPatched(29954)) { return IFix.WrappersManagerImpl.GetPatch(29954).__Gen_Wrap_622(this); } return winnerId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29955)) { IFix.WrappersManagerImpl.GetPatch(29955).__Gen_Wrap_530(this, value); } else {
        winnerId_ = value;
      } }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Game.Protobuf.Types.PVPPlayerResult AttackerResult {
      get { if (IFix.WrappersManagerImpl.IsPatched(29956)) { return IFix.WrappersManagerImpl.GetPatch(29956).__Gen_Wrap_4058(this); } return attackerResult_; }
      // No null check: assigning null clears the field, and it is then omitted from output.
      set { if (IFix.WrappersManagerImpl.IsPatched(29957)) { IFix.WrappersManagerImpl.GetPatch(29957).__Gen_Wrap_2(this, value); } else {
        attackerResult_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Game.Protobuf.Types.PVPPlayerResult DefenderResult {
      get { if (IFix.WrappersManagerImpl.IsPatched(29958)) { return IFix.WrappersManagerImpl.GetPatch(29958).__Gen_Wrap_4058(this); } return defenderResult_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29959)) { IFix.WrappersManagerImpl.GetPatch(29959).__Gen_Wrap_2(this, value); } else {
        defenderResult_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Game.Protobuf.Types.M2CRewardData RewardData {
      get { if (IFix.WrappersManagerImpl.IsPatched(29960)) { return IFix.WrappersManagerImpl.GetPatch(29960).__Gen_Wrap_4063(this); } return rewardData_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29961)) { IFix.WrappersManagerImpl.GetPatch(29961).__Gen_Wrap_2(this, value); } else {
        rewardData_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp RecordTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(29962)) { return IFix.WrappersManagerImpl.GetPatch(29962).__Gen_Wrap_545(this); } return recordTime_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(29963)) { IFix.WrappersManagerImpl.GetPatch(29963).__Gen_Wrap_2(this, value); } else {
        recordTime_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(29964)) { return IFix.WrappersManagerImpl.GetPatch(29964).__Gen_Wrap_20(this, other); }
      // Any object that is not an IEquatable<PVPResult> compares unequal. Otherwise the comparison
      // is handed to that object's Equals with this instance as the argument.
      global::System.IEquatable<PVPResult> equatable = other as global::System.IEquatable<PVPResult>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<PVPResult>.Equals(PVPResult other) { if (IFix.WrappersManagerImpl.IsPatched(29965)) { return IFix.WrappersManagerImpl.GetPatch(29965).__Gen_Wrap_20(this, other); }
      // Null first, then identity as a shortcut. After that, fields are compared one by one, and
      // the first mismatch returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (WinnerId != other.WinnerId) return false;
      // object.Equals treats two nulls as equal, and one null against one set sub-message as
      // unequal. Otherwise it uses the sub-message's own Equals.
      if (!object.Equals(AttackerResult, other.AttackerResult)) return false;
      if (!object.Equals(DefenderResult, other.DefenderResult)) return false;
      if (!object.Equals(RewardData, other.RewardData)) return false;
      if (!object.Equals(RecordTime, other.RecordTime)) return false;
      // The static Equals call makes two null unknown-field sets equal, so messages without extra
      // fields still compare field by field.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(29966)) { return IFix.WrappersManagerImpl.GetPatch(29966).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the hash of each field that is not zero or null. Default-valued
      // fields add nothing, so equal messages hash alike.
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (WinnerId != 0) hash ^= WinnerId.GetHashCode();
      if (attackerResult_ != null) hash ^= AttackerResult.GetHashCode();
      if (defenderResult_ != null) hash ^= DefenderResult.GetHashCode();
      if (rewardData_ != null) hash ^= RewardData.GetHashCode();
      if (recordTime_ != null) hash ^= RecordTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(29967)) { return IFix.WrappersManagerImpl.GetPatch(29967).__Gen_Wrap_0(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(29968)) { IFix.WrappersManagerImpl.GetPatch(29968).__Gen_Wrap_2(this, output); } else {
      // Each tag is (field number << 3) | wire type. Uid is field 1, varint type 0, so 1<<3|0 = 8.
      // WinnerId is field 2, giving 16.
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (WinnerId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(WinnerId);
      }
      if (attackerResult_ != null) {
        // Sub-messages use wire type 2 (length-delimited). Field 3 gives 3<<3|2 = 26, and fields 4
        // to 6 give 34, 42 and 50. WriteMessage puts a length prefix before the body.
        output.WriteRawTag(26);
        output.WriteMessage(AttackerResult);
      }
      if (defenderResult_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DefenderResult);
      }
      if (rewardData_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(RewardData);
      }
      if (recordTime_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(RecordTime);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after every known field.
        _unknownFields.WriteTo(output);
      }
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(29969)) { return IFix.WrappersManagerImpl.GetPatch(29969).__Gen_Wrap_34(this); }
      // Each present field costs one tag byte, which is enough because every field number is below
      // 16, plus its encoded payload. For example, Uid = 300 takes two varint bytes, so it adds 1
      // + 2 = 3.
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (WinnerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WinnerId);
      }
      if (attackerResult_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's bytes,
        // matching what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AttackerResult);
      }
      if (defenderResult_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefenderResult);
      }
      if (rewardData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RewardData);
      }
      if (recordTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RecordTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<PVPResult>.MergeFrom(PVPResult other) { if (IFix.WrappersManagerImpl.IsPatched(29970)) { IFix.WrappersManagerImpl.GetPatch(29970).__Gen_Wrap_2(this, other); } else {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source value is non-zero. Merging a source with Uid
      // 0 keeps the current Uid instead of clearing it.
      if (other.Uid != 0UL) {
        Uid = other.Uid;
      }
      if (other.WinnerId != 0) {
        WinnerId = other.WinnerId;
      }
      if (other.attackerResult_ != null) {
        // An empty sub-message is created before merging when this side has none. A present
        // sub-message is merged into field by field, not replaced.
        if (attackerResult_ == null) {
          AttackerResult = new global::Game.Protobuf.Types.PVPPlayerResult();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.PVPPlayerResult>(AttackerResult, other.AttackerResult);
      }
      if (other.defenderResult_ != null) {
        if (defenderResult_ == null) {
          DefenderResult = new global::Game.Protobuf.Types.PVPPlayerResult();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.PVPPlayerResult>(DefenderResult, other.DefenderResult);
      }
      if (other.rewardData_ != null) {
        if (rewardData_ == null) {
          RewardData = new global::Game.Protobuf.Types.M2CRewardData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.M2CRewardData>(RewardData, other.RewardData);
      }
      if (other.recordTime_ != null) {
        if (recordTime_ == null) {
          RecordTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        RecordTime.MergeFrom(other.RecordTime);
      }
      // Combines both unknown-field sets. The result can remain null when both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(29971)) { IFix.WrappersManagerImpl.GetPatch(29971).__Gen_Wrap_2(this, input); } else {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order and are handled by their tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unmatched tag, including a known field number sent with a different wire type, is
            // stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated scalar field in the input simply overwrites the earlier value, so the
            // last occurrence wins.
            Uid = input.ReadUInt64();
            break;
          }
          case 16: {
            WinnerId = input.ReadUInt32();
            break;
          }
          case 26: {
            // If the same sub-message field appears more than once, each later occurrence is
            // merged into the instance already built.
            if (attackerResult_ == null) {
              AttackerResult = new global::Game.Protobuf.Types.PVPPlayerResult();
            }
            input.ReadMessage(AttackerResult);
            break;
          }
          case 34: {
            if (defenderResult_ == null) {
              DefenderResult = new global::Game.Protobuf.Types.PVPPlayerResult();
            }
            input.ReadMessage(DefenderResult);
            break;
          }
          case 42: {
            if (rewardData_ == null) {
              RewardData = new global::Game.Protobuf.Types.M2CRewardData();
            }
            input.ReadMessage(RewardData);
            break;
          }
          case 50: {
            if (recordTime_ == null) {
              RecordTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(RecordTime);
            break;
          }
        }
      }
    } }

    /// <summary>
    /// The factory makes a fresh empty PVPResult for each parse, which the parser then fills
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PVPResult> _parser = new pb::MessageParser<PVPResult>(() => new PVPResult());

    /// <summary>
    /// Exposes object's reference-equality Equals, bypassing the field-by-field override above.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Returns object's default hash, which does not depend on field values, unlike the GetHashCode
    /// override.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, the full type name, instead of the JSON diagnostic string
    /// from the override.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

}

#endregion Designer generated code
