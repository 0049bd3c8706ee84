/*
 * Defines a proto3 message of nine scalar fields (two strings, two floats, two uint32, two int32
 * and one uint64) that serializes itself with the Google.Protobuf runtime and keeps any fields it
 * does not recognize. WriteTo emits only non-default fields in field-number order, CalculateSize
 * predicts exactly those bytes, and MergeFrom(CodedInputStream) reverses the encoding by
 * dispatching on each tag. Equality, hashing and merging all treat a field at its default value as
 * absent, so a zero or an empty string never reaches the wire. Its reflection descriptor is
 * borrowed from ReportReflection rather than from a reflection class of its own.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class ScoutFailInfo : pb::IMessage<ScoutFailInfo>
{
  /// <summary>
  /// Shared parser; the factory gives each parse a fresh empty instance, which MergeFrom then
  /// fills.
  /// </summary>
  private static readonly pb::MessageParser<ScoutFailInfo> _parser = new pb::MessageParser<ScoutFailInfo>(() => new ScoutFailInfo());
  /// <summary>
  /// Stays null until MergeFrom meets a tag with no matching case; WriteTo, CalculateSize, Equals
  /// and GetHashCode each skip it while it is null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ScoutFailInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return global::Game.Data.ReportReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    get { return Descriptor; }
  }
  
  // target_player_name
  public const int TargetPlayerNameFieldNumber = 1;
  /// <summary>
  /// Strings start empty rather than null, so the Length checks in WriteTo, CalculateSize and
  /// GetHashCode never see null.
  /// </summary>
  private string targetPlayerName_ = "";
  
  // target_guild_name
  public const int TargetGuildNameFieldNumber = 2;
  private string targetGuildName_ = "";
  
  // last_pos_x
  public const int LastPosXFieldNumber = 3;
  private float lastPosX_;
  
  // last_pos_y
  public const int LastPosYFieldNumber = 4;
  private float lastPosY_;
  
  // avatar_icon_id
  public const int AvatarIconIdFieldNumber = 5;
  private uint avatarIconId_;
  
  // avatar_frame_id
  public const int AvatarFrameIdFieldNumber = 6;
  private uint avatarFrameId_;
  
  // fail_reason
  public const int FailReasonFieldNumber = 7;
  private int failReason_;
  
  // target_type
  public const int TargetTypeFieldNumber = 8;
  private int targetType_;
  
  // cityId_
  public const int CityIdFieldNumber = 9;
  private ulong cityId_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScoutFailInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScoutFailInfo(ScoutFailInfo other) : this() {
    targetPlayerName_ = other.targetPlayerName_;
    targetGuildName_ = other.targetGuildName_;
    lastPosX_ = other.lastPosX_;
    lastPosY_ = other.lastPosY_;
    avatarIconId_ = other.avatarIconId_;
    avatarFrameId_ = other.avatarFrameId_;
    failReason_ = other.failReason_;
    targetType_ = other.targetType_;
    cityId_ = other.cityId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScoutFailInfo Clone() {
    return new ScoutFailInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TargetPlayerName {
    get { return targetPlayerName_; }
    set {
      // Rejects null with an ArgumentNullException, keeping the non-null invariant that WriteTo
      // and GetHashCode rely on.
      targetPlayerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TargetGuildName {
    get { return targetGuildName_; }
    set {
      targetGuildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float LastPosX {
    get { return lastPosX_; }
    set {
      lastPosX_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float LastPosY {
    get { return lastPosY_; }
    set {
      lastPosY_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AvatarIconId {
    get { return avatarIconId_; }
    set {
      avatarIconId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint AvatarFrameId {
    get { return avatarFrameId_; }
    set {
      avatarFrameId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int FailReason {
    get { return failReason_; }
    set {
      failReason_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TargetType {
    get { return targetType_; }
    set {
      targetType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong CityId {
    get { return cityId_; }
    set {
      cityId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A null or a non-ScoutFailInfo object becomes null through as, which the typed overload
    // reports as unequal.
    return Equals(other as ScoutFailInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ScoutFailInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TargetPlayerName != other.TargetPlayerName) return false;
    if (TargetGuildName != other.TargetGuildName) return false;
    // Floats are compared by bit pattern, so two NaN values with identical bits count as equal,
    // which plain == would not allow.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LastPosX, other.LastPosX)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LastPosY, other.LastPosY)) return false;
    if (AvatarIconId != other.AvatarIconId) return false;
    if (AvatarFrameId != other.AvatarFrameId) return false;
    if (FailReason != other.FailReason) return false;
    if (TargetType != other.TargetType) return false;
    if (CityId != other.CityId) return false;
    // Unknown fields count too: two messages with the same known fields but different preserved
    // extras are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only non-default fields are XORed in, so a default field hashes the same as an absent one,
    // matching Equals; a message with only AvatarIconId = 5 hashes to 1 ^ 5 = 4.
    int hash = 1;
    if (TargetPlayerName.Length != 0) hash ^= TargetPlayerName.GetHashCode();
    if (TargetGuildName.Length != 0) hash ^= TargetGuildName.GetHashCode();
    if (LastPosX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LastPosX);
    if (LastPosY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LastPosY);
    if (AvatarIconId != 0) hash ^= AvatarIconId.GetHashCode();
    if (AvatarFrameId != 0) hash ^= AvatarFrameId.GetHashCode();
    if (FailReason != 0) hash ^= FailReason.GetHashCode();
    if (TargetType != 0) hash ^= TargetType.GetHashCode();
    if (CityId != 0UL) hash ^= CityId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each tag byte is (field number << 3) | wire type: 10 is field 1 length-delimited, 29 is
    // field 3 fixed 32-bit (3 << 3 = 24, plus 5), 40 is field 5 varint, and 72 is field 9 varint.
    if (TargetPlayerName.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(TargetPlayerName);
    }
    if (TargetGuildName.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(TargetGuildName);
    }
    // A float costs its tag plus 4 fixed bytes; zero is skipped like any proto3 default.
    if (LastPosX != 0F) {
      output.WriteRawTag(29);
      output.WriteFloat(LastPosX);
    }
    if (LastPosY != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(LastPosY);
    }
    if (AvatarIconId != 0) {
      output.WriteRawTag(40);
      output.WriteUInt32(AvatarIconId);
    }
    if (AvatarFrameId != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(AvatarFrameId);
    }
    if (FailReason != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(FailReason);
    }
    if (TargetType != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(TargetType);
    }
    if (CityId != 0UL) {
      output.WriteRawTag(72);
      output.WriteUInt64(CityId);
    }
    if (_unknownFields != null) {
      // Preserved unknown fields are written last, so a message that is parsed and written again
      // keeps data this class does not model.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each branch mirrors one in WriteTo; if the two diverge, the reported size no longer equals
    // the bytes written.
    int size = 0;
    if (TargetPlayerName.Length != 0) {
      // The 1 is the tag, a single byte for every field here because field numbers up to 15 fit in
      // one tag byte; ComputeStringSize adds the length prefix and UTF-8 bytes, so "abc" adds 1 +
      // 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetPlayerName);
    }
    if (TargetGuildName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGuildName);
    }
    if (LastPosX != 0F) {
      size += 1 + 4;
    }
    if (LastPosY != 0F) {
      size += 1 + 4;
    }
    if (AvatarIconId != 0) {
      // Varints grow with magnitude: a value of 300 takes 2 bytes, so this field then adds 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvatarIconId);
    }
    if (AvatarFrameId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvatarFrameId);
    }
    if (FailReason != 0) {
      // Negative int32 values are sign-extended to 64 bits on the wire, so a negative FailReason
      // costs 10 bytes plus the tag.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(FailReason);
    }
    if (TargetType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetType);
    }
    if (CityId != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CityId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ScoutFailInfo other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can set a field but never clear it back to
    // zero or empty.
    if (other.TargetPlayerName.Length != 0) {
      TargetPlayerName = other.TargetPlayerName;
    }
    if (other.TargetGuildName.Length != 0) {
      TargetGuildName = other.TargetGuildName;
    }
    if (other.LastPosX != 0F) {
      LastPosX = other.LastPosX;
    }
    if (other.LastPosY != 0F) {
      LastPosY = other.LastPosY;
    }
    if (other.AvatarIconId != 0) {
      AvatarIconId = other.AvatarIconId;
    }
    if (other.AvatarFrameId != 0) {
      AvatarFrameId = other.AvatarFrameId;
    }
    if (other.FailReason != 0) {
      FailReason = other.FailReason;
    }
    if (other.TargetType != 0) {
      TargetType = other.TargetType;
    }
    if (other.CityId != 0UL) {
      CityId = other.CityId;
    }
    // Unknown fields from other are added to this message's set, which is created if it was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; the message has no terminator of
    // its own.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case, including a known field number sent with an unexpected wire
          // type, is kept as an unknown field instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Assignment goes through the property, so if a field's tag appears twice the later
          // value overwrites the earlier one.
          TargetPlayerName = input.ReadString();
          break;
        }
        case 18: {
          TargetGuildName = input.ReadString();
          break;
        }
        case 29: {
          LastPosX = input.ReadFloat();
          break;
        }
        case 37: {
          LastPosY = input.ReadFloat();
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
          FailReason = input.ReadInt32();
          break;
        }
        case 64: {
          TargetType = input.ReadInt32();
          break;
        }
        case 72: {
          CityId = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
