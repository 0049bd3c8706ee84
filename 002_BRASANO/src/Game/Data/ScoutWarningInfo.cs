/*
 * Holds one scout warning record as a protobuf message: the scout's name, guild name and id, a
 * target type, a target X/Y position, a city id, and avatar icon and frame ids. Data comes in
 * through Parser or MergeFrom(CodedInputStream), which dispatches on wire tags and keeps
 * unrecognised fields in _unknownFields. Data goes out through CalculateSize and WriteTo, which
 * skip any field still at its zero or empty default. Equality, hashing, merging and cloning all
 * cover the same nine fields plus _unknownFields, so these members must be changed together. Most
 * accessors and methods first call IFix.WrappersManagerImpl.IsPatched with their own numeric id
 * and, when it returns true, hand the call to GetPatch and skip their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

  /// <summary>
  /// 斥候查看的预警信息
  /// </summary>
  public sealed class ScoutWarningInfo : pb::IMessage<ScoutWarningInfo> {
    /// <summary>
    /// Shared parser whose factory builds a fresh, empty ScoutWarningInfo for each parse, which is
    /// then filled from the input through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ScoutWarningInfo> _parser = new pb::MessageParser<ScoutWarningInfo>(() => new ScoutWarningInfo());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not recognise. It stays null
    /// until one arrives, and every member that touches it either checks for null or goes through
    /// UnknownFieldSet helpers or the static object.Equals, which accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// When the patch check passes, the patched wrapper supplies the parser instead of _parser; the
    /// same check-then-return pattern guards the accessors and methods below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ScoutWarningInfo> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(31847))) { return (global::Google.Protobuf.MessageParser<global::Game.Data.ScoutWarningInfo>)IFix.WrappersManagerImpl.GetPatch(31847).__Gen_Wrap_4276(); } return _parser; } }

    /// <summary>
    /// Static schema descriptor used by protobuf reflection and by JsonFormatter; the interface
    /// property below returns this same value unless its own patch is active.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31848))) { return (global::Google.Protobuf.Reflection.MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(31848).__Gen_Wrap_1736(); }
        // Index 19 is this message's position in the Report file's descriptor list. It goes stale
        // if messages are added or reordered in that file without regenerating.
        return global::Game.Data.ReportReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31849))) { return (global::Google.Protobuf.Reflection.MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(31849).__Gen_Wrap_1737(this); }
        return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ScoutWarningInfo() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The nine fields are value types or immutable strings, so
    /// plain assignment gives an independent copy; only _unknownFields needs an explicit clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ScoutWarningInfo(ScoutWarningInfo other) : this() {
      scoutPlayerName_ = other.scoutPlayerName_;
      scoutGuildName_ = other.scoutGuildName_;
      scoutPlayerId_ = other.scoutPlayerId_;
      targetType_ = other.targetType_;
      targetPosX_ = other.targetPosX_;
      tatgetPosY_ = other.tatgetPosY_;
      cityId_ = other.cityId_;
      avatarIconId_ = other.avatarIconId_;
      avatarFrameId_ = other.avatarFrameId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Deep clone through the copy constructor, reachable only through the IDeepCloneable interface
    /// because it is implemented explicitly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    ScoutWarningInfo pb::IDeepCloneable<ScoutWarningInfo>.Clone() { if ((IFix.WrappersManagerImpl.IsPatched(31850))) { return (global::Game.Data.ScoutWarningInfo)IFix.WrappersManagerImpl.GetPatch(31850).__Gen_Wrap_4277(this); } return new ScoutWarningInfo(this); }

    /// <summary>Field number for the "ScoutPlayerName" field.</summary>
    public const int ScoutPlayerNameFieldNumber = 1;
    /// <summary>
    /// Strings start as "" rather than null, and the unpatched setter's CheckNotNull keeps it that
    /// way, so the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom do not meet
    /// null.
    /// </summary>
    private string scoutPlayerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ScoutPlayerName {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31851))) { return (string)IFix.WrappersManagerImpl.GetPatch(31851).__Gen_Wrap_0(this); } return scoutPlayerName_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31852))) { IFix.WrappersManagerImpl.GetPatch(31852).__Gen_Wrap_2(this, value); return; } 
        // Throws ArgumentNullException for null, so callers clear the field by assigning ""
        // instead.
        scoutPlayerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ScoutGuildName" field.</summary>
    public const int ScoutGuildNameFieldNumber = 2;
    private string scoutGuildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ScoutGuildName {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31853))) { return (string)IFix.WrappersManagerImpl.GetPatch(31853).__Gen_Wrap_0(this); } return scoutGuildName_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31854))) { IFix.WrappersManagerImpl.GetPatch(31854).__Gen_Wrap_2(this, value); return; } 
        scoutGuildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ScoutPlayerId" field.</summary>
    public const int ScoutPlayerIdFieldNumber = 3;
    /// <summary>
    /// Unsigned 64-bit id; 0 counts as unset, so it is neither written nor merged.
    /// </summary>
    private ulong scoutPlayerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong ScoutPlayerId {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31855))) { return (ulong)IFix.WrappersManagerImpl.GetPatch(31855).__Gen_Wrap_578(this); } return scoutPlayerId_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31856))) { IFix.WrappersManagerImpl.GetPatch(31856).__Gen_Wrap_345(this, value); return; } 
        scoutPlayerId_ = value;
      }
    }

    /// <summary>Field number for the "TargetType" field.</summary>
    public const int TargetTypeFieldNumber = 4;
    private int targetType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TargetType {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31857))) { return (int)IFix.WrappersManagerImpl.GetPatch(31857).__Gen_Wrap_34(this); } return targetType_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31858))) { IFix.WrappersManagerImpl.GetPatch(31858).__Gen_Wrap_8(this, value); return; } 
        targetType_ = value;
      }
    }

    /// <summary>Field number for the "TargetPosX" field.</summary>
    public const int TargetPosXFieldNumber = 5;
    /// <summary>
    /// Floats travel as fixed 4-byte values (wire type 5), unlike the integer fields, which are
    /// varints.
    /// </summary>
    private float targetPosX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float TargetPosX {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31859))) { return (float)IFix.WrappersManagerImpl.GetPatch(31859).__Gen_Wrap_4(this); } return targetPosX_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31860))) { IFix.WrappersManagerImpl.GetPatch(31860).__Gen_Wrap_15(this, value); return; } 
        targetPosX_ = value;
      }
    }

    /// <summary>Field number for the "TatgetPosY" field.</summary>
    public const int TatgetPosYFieldNumber = 6;
    private float tatgetPosY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float TatgetPosY {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31861))) { return (float)IFix.WrappersManagerImpl.GetPatch(31861).__Gen_Wrap_4(this); } return tatgetPosY_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31862))) { IFix.WrappersManagerImpl.GetPatch(31862).__Gen_Wrap_15(this, value); return; } 
        tatgetPosY_ = value;
      }
    }

    /// <summary>Field number for the "CityId" field.</summary>
    public const int CityIdFieldNumber = 7;
    private ulong cityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong CityId {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31863))) { return (ulong)IFix.WrappersManagerImpl.GetPatch(31863).__Gen_Wrap_578(this); } return cityId_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31864))) { IFix.WrappersManagerImpl.GetPatch(31864).__Gen_Wrap_345(this, value); return; } 
        cityId_ = value;
      }
    }

    /// <summary>Field number for the "AvatarIconId" field.</summary>
    public const int AvatarIconIdFieldNumber = 8;
    /// <summary>
    /// Icon and frame ids are unsigned 32-bit varints; 0 counts as unset.
    /// </summary>
    private uint avatarIconId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AvatarIconId {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31865))) { return (uint)IFix.WrappersManagerImpl.GetPatch(31865).__Gen_Wrap_622(this); } return avatarIconId_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31866))) { IFix.WrappersManagerImpl.GetPatch(31866).__Gen_Wrap_530(this, value); return; } 
        avatarIconId_ = value;
      }
    }

    /// <summary>Field number for the "AvatarFrameId" field.</summary>
    public const int AvatarFrameIdFieldNumber = 9;
    private uint avatarFrameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AvatarFrameId {
      get { if ((IFix.WrappersManagerImpl.IsPatched(31867))) { return (uint)IFix.WrappersManagerImpl.GetPatch(31867).__Gen_Wrap_622(this); } return avatarFrameId_; }
      set { if ((IFix.WrappersManagerImpl.IsPatched(31868))) { IFix.WrappersManagerImpl.GetPatch(31868).__Gen_Wrap_530(this, value); return; } 
        avatarFrameId_ = value;
      }
    }

    /// <summary>
    /// Calls object.Equals directly, so it compares references and bypasses the field-by-field
    /// override below.
    /// </summary>
    public bool kgm(object obj) {
      return base.Equals(obj);
    }
    
    /// <summary>
    /// Returns object's identity-based hash, not the field-based value from the GetHashCode
    /// override.
    /// </summary>
    public int kgn() {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// Returns object.ToString, which gives the type name rather than the JSON text from the
    /// ToString override.
    /// </summary>
    public string kgo() {
      return base.ToString();
    }
    /// <summary>
    /// Delegates to the other object's IEquatable implementation. Null, or any object that does not
    /// implement IEquatable&lt;ScoutWarningInfo&gt;, yields false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if ((IFix.WrappersManagerImpl.IsPatched(31869))) { return (bool)IFix.WrappersManagerImpl.GetPatch(31869).__Gen_Wrap_20(this, other); }
      var equatable = other as global::System.IEquatable<ScoutWarningInfo>;
      return equatable != null && equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<ScoutWarningInfo>.Equals(ScoutWarningInfo other) { if ((IFix.WrappersManagerImpl.IsPatched(31870))) { return (bool)IFix.WrappersManagerImpl.GetPatch(31870).__Gen_Wrap_20(this, other); }
      // Null is never equal, and the same instance is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with ==, and the integer fields compare directly.
      if (ScoutPlayerName != other.ScoutPlayerName) return false;
      if (ScoutGuildName != other.ScoutGuildName) return false;
      if (ScoutPlayerId != other.ScoutPlayerId) return false;
      if (TargetType != other.TargetType) return false;
      // Floats compare by bit pattern: two NaNs with identical bits match, while 0.0 and -0.0 do
      // not, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TargetPosX, other.TargetPosX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TatgetPosY, other.TatgetPosY)) return false;
      if (CityId != other.CityId) return false;
      if (AvatarIconId != other.AvatarIconId) return false;
      if (AvatarFrameId != other.AvatarFrameId) return false;
      // The static object.Equals treats two null sets as equal, so messages with no unknown fields
      // can still match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if ((IFix.WrappersManagerImpl.IsPatched(31871))) { return (int)IFix.WrappersManagerImpl.GetPatch(31871).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the hash of every non-default field, so a field at its default
      // adds nothing. A message with every field unset and no unknown fields hashes to exactly 1.
      int hash = 1;
      if (ScoutPlayerName.Length != 0) hash ^= ScoutPlayerName.GetHashCode();
      if (ScoutGuildName.Length != 0) hash ^= ScoutGuildName.GetHashCode();
      if (ScoutPlayerId != 0UL) hash ^= ScoutPlayerId.GetHashCode();
      if (TargetType != 0) hash ^= TargetType.GetHashCode();
      // Uses the bitwise float hash so it agrees with the bitwise comparison in Equals.
      if (TargetPosX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TargetPosX);
      if (TatgetPosY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TatgetPosY);
      if (CityId != 0UL) hash ^= CityId.GetHashCode();
      if (AvatarIconId != 0) hash ^= AvatarIconId.GetHashCode();
      if (AvatarFrameId != 0) hash ^= AvatarFrameId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if ((IFix.WrappersManagerImpl.IsPatched(31872))) { return (string)IFix.WrappersManagerImpl.GetPatch(31872).__Gen_Wrap_0(this); }
      // Renders the message through JsonFormatter's diagnostic form, so the result is JSON text of
      // the fields rather than a type name.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag followed by its value,
    /// skipping any field at its zero or empty default. Unknown fields go last, so bytes read
    /// earlier but not understood are sent on again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if ((IFix.WrappersManagerImpl.IsPatched(31873))) { IFix.WrappersManagerImpl.GetPatch(31873).__Gen_Wrap_2(this, output); return; }
      if (ScoutPlayerName.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. The other tags
        // follow the same formula, for example 24 = (3 << 3) | 0 for a varint.
        output.WriteRawTag(10);
        output.WriteString(ScoutPlayerName);
      }
      if (ScoutGuildName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ScoutGuildName);
      }
      if (ScoutPlayerId != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(ScoutPlayerId);
      }
      if (TargetType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TargetType);
      }
      if (TargetPosX != 0F) {
        // Tag 45 = (5 << 3) | 5, where wire type 5 marks a fixed 32-bit value; field 6 gives 53
        // the same way.
        output.WriteRawTag(45);
        output.WriteFloat(TargetPosX);
      }
      if (TatgetPosY != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(TatgetPosY);
      }
      if (CityId != 0UL) {
        output.WriteRawTag(56);
        output.WriteUInt64(CityId);
      }
      if (AvatarIconId != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(AvatarFrameId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must match the bytes WriteTo produces, field for field. Each present field costs one tag
    /// byte, because field numbers 1 to 9 give tags below 128, plus the size of its value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if ((IFix.WrappersManagerImpl.IsPatched(31874))) { return (int)IFix.WrappersManagerImpl.GetPatch(31874).__Gen_Wrap_34(this); }
      int size = 0;
      if (ScoutPlayerName.Length != 0) {
        // Example: ScoutPlayerName "abc" adds 1 tag byte plus ComputeStringSize, which is 1 length
        // byte + 3 UTF-8 bytes, giving 5 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ScoutPlayerName);
      }
      if (ScoutGuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ScoutGuildName);
      }
      if (ScoutPlayerId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ScoutPlayerId);
      }
      if (TargetType != 0) {
        // A negative TargetType costs 10 bytes, because Int32 varints are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetType);
      }
      if (TargetPosX != 0F) {
        // A float always takes 4 bytes on the wire whatever its value, so no Compute call is
        // needed.
        size += 1 + 4;
      }
      if (TatgetPosY != 0F) {
        size += 1 + 4;
      }
      if (CityId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CityId);
      }
      if (AvatarIconId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvatarIconId);
      }
      if (AvatarFrameId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AvatarFrameId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies every field of other that is not at its default, overwriting this message's value.
    /// Fields that other leaves at zero or empty keep their current values here, so this merge
    /// cannot reset a field to its default. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<ScoutWarningInfo>.MergeFrom(ScoutWarningInfo other) { if ((IFix.WrappersManagerImpl.IsPatched(31875))) { IFix.WrappersManagerImpl.GetPatch(31875).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      if (other.ScoutPlayerName.Length != 0) {
        ScoutPlayerName = other.ScoutPlayerName;
      }
      if (other.ScoutGuildName.Length != 0) {
        ScoutGuildName = other.ScoutGuildName;
      }
      if (other.ScoutPlayerId != 0UL) {
        ScoutPlayerId = other.ScoutPlayerId;
      }
      if (other.TargetType != 0) {
        TargetType = other.TargetType;
      }
      if (other.TargetPosX != 0F) {
        TargetPosX = other.TargetPosX;
      }
      if (other.TatgetPosY != 0F) {
        TatgetPosY = other.TatgetPosY;
      }
      if (other.CityId != 0UL) {
        CityId = other.CityId;
      }
      if (other.AvatarIconId != 0) {
        AvatarIconId = other.AvatarIconId;
      }
      if (other.AvatarFrameId != 0) {
        AvatarFrameId = other.AvatarFrameId;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A field seen more than once keeps
    /// the last value read. Values go through the property setters, so patches on those setters
    /// also apply while parsing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if ((IFix.WrappersManagerImpl.IsPatched(31876))) { IFix.WrappersManagerImpl.GetPatch(31876).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number arriving with a different wire
          // type, is kept in _unknownFields instead of being dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            ScoutPlayerName = input.ReadString();
            break;
          }
          case 18: {
            ScoutGuildName = input.ReadString();
            break;
          }
          case 24: {
            ScoutPlayerId = input.ReadUInt64();
            break;
          }
          case 32: {
            TargetType = input.ReadInt32();
            break;
          }
          case 45: {
            TargetPosX = input.ReadFloat();
            break;
          }
          case 53: {
            TatgetPosY = input.ReadFloat();
            break;
          }
          case 56: {
            CityId = input.ReadUInt64();
            break;
          }
          case 64: {
            AvatarIconId = input.ReadUInt32();
            break;
          }
          case 72: {
            AvatarFrameId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
