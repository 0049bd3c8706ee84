/*
 * Defines a protobuf message of eight integer fields (one unsigned, seven signed) and a reflection
 * holder that builds the message's file descriptor from embedded bytes. The message's Descriptor
 * reads the holder's Descriptor, so the holder's static constructor runs before any descriptor
 * data is returned. Serialization goes through CalculateSize and then WriteTo. Parsing goes
 * through the shared Parser into MergeFrom(CodedInputStream). Most members first ask
 * IFix.WrappersManagerImpl whether their own number is patched; if it is, they return or run the
 * patch wrapper instead of the body that follows.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from GamePassActReward.proto</summary>
  public static class GamePassActRewardReflection {
    #region Descriptor
    /// <summary>File descriptor for GamePassActReward.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // When this getter's patch is active the wrapper supplies the descriptor; otherwise the
      // static field is returned, which the static constructor has already filled.
      get { if (IFix.WrappersManagerImpl.IsPatched(11835)) { return (Google.Protobuf.Reflection.FileDescriptor)IFix.WrappersManagerImpl.GetPatch(11835).__Gen_Wrap_1734(); }
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used: it decodes the serialized descriptor, builds it
    /// with no dependency files, and registers the message type with its Parser and its property
    /// names.
    /// </summary>
    static GamePassActRewardReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdHYW1lUGFzc0FjdFJld2FyZC5wcm90byKiAQoRR2FtZVBhc3NBY3RSZXdh",
            "cmQSCgoCaWQYASABKA0SDQoFZ3JvdXAYAiABKAUSCgoCbHYYAyABKAUSDAoE",
            "dHlwZRgEIAEoBRIRCglyZXdhcmRfaWQYBSABKAUSEgoKcmV3YXJkX251bRgG",
            "IAEoBRIXCg9leHRyYV9yZXdhcmRfaWQYByABKAUSGAoQZXh0cmFfcmV3YXJk",
            "X251bRgIIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // The names array must match the public properties in field order, Id for field 1 through
      // ExtraRewardNum for field 8, so renaming a property without updating this list breaks the
      // reflection lookups.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.GamePassActReward), global::GameEngine.Data.Client.GamePassActReward.Parser, new[]{ "Id", "Group", "Lv", "Type", "RewardId", "RewardNum", "ExtraRewardId", "ExtraRewardNum" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class GamePassActReward : pb::IMessage<GamePassActReward> {
    /// <summary>
    /// One static parser is shared by all callers, and its factory lambda gives every parse a
    /// fresh, all-zero instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<GamePassActReward> _parser = new pb::MessageParser<GamePassActReward>(() => new GamePassActReward());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; a null set adds nothing to the
    /// size, hash, equality or output.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static pb::MessageParser<GamePassActReward> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11836)) { return (Google.Protobuf.MessageParser<GameEngine.Data.Client.GamePassActReward>)IFix.WrappersManagerImpl.GetPatch(11836).__Gen_Wrap_2180(); }
    return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11837)) { return (Google.Protobuf.Reflection.MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(11837).__Gen_Wrap_1736(); }
      // Index 0 is used because the file descriptor registers exactly one message type.
      return global::GameEngine.Data.Client.GamePassActRewardReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface view forwards to the static Descriptor, so both paths return the same
      // object.
      get { if (IFix.WrappersManagerImpl.IsPatched(11838)) { return (Google.Protobuf.Reflection.MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(11838).__Gen_Wrap_1737(this); }
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GamePassActReward() {
      
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GamePassActReward(GamePassActReward other) : this() {
      // All eight fields are value types and are copied directly; only the unknown-field set is
      // cloned, so the copy does not share it with the source.
      id_ = other.id_;
      group_ = other.group_;
      lv_ = other.lv_;
      type_ = other.type_;
      rewardId_ = other.rewardId_;
      rewardNum_ = other.rewardNum_;
      extraRewardId_ = other.extraRewardId_;
      extraRewardNum_ = other.extraRewardNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    GamePassActReward pb::IDeepCloneable<GamePassActReward>.Clone()
    { if (IFix.WrappersManagerImpl.IsPatched(11839)) { return (GameEngine.Data.Client.GamePassActReward)IFix.WrappersManagerImpl.GetPatch(11839).__Gen_Wrap_2181(this); }
    // Deep cloning is just the copy constructor.
    return new GamePassActReward(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Id is the only unsigned field; it is read and written as UInt32, while the other seven
    /// fields use Int32.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11840)) { return (uint)IFix.WrappersManagerImpl.GetPatch(11840).__Gen_Wrap_622(this); }
      return id_; }
      // When the setter is patched, the wrapper replaces the assignment entirely; the else branch
      // runs only when no patch is active.
      set { if (IFix.WrappersManagerImpl.IsPatched(11841)) { IFix.WrappersManagerImpl.GetPatch(11841).__Gen_Wrap_530(this, value); } else {
      id_ = value; } }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Group {
      get { if (IFix.WrappersManagerImpl.IsPatched(11842)) { return (int)IFix.WrappersManagerImpl.GetPatch(11842).__Gen_Wrap_34(this); }
      return group_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11843)) { IFix.WrappersManagerImpl.GetPatch(11843).__Gen_Wrap_8(this, value); } else {
      group_ = value; } }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 3;
    private int lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Lv {
      get { if (IFix.WrappersManagerImpl.IsPatched(11844)) { return (int)IFix.WrappersManagerImpl.GetPatch(11844).__Gen_Wrap_34(this); }
      return lv_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11845)) { IFix.WrappersManagerImpl.GetPatch(11845).__Gen_Wrap_8(this, value); } else {
      lv_ = value; } }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Type {
      get { if (IFix.WrappersManagerImpl.IsPatched(11846)) { return (int)IFix.WrappersManagerImpl.GetPatch(11846).__Gen_Wrap_34(this); }
      return type_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11847)) { IFix.WrappersManagerImpl.GetPatch(11847).__Gen_Wrap_8(this, value); } else {
      type_ = value; } }
    }

    /// <summary>Field number for the "rewardId" field.</summary>
    public const int RewardIdFieldNumber = 5;
    private int rewardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RewardId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11848)) { return (int)IFix.WrappersManagerImpl.GetPatch(11848).__Gen_Wrap_34(this); }
      return rewardId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11849)) { IFix.WrappersManagerImpl.GetPatch(11849).__Gen_Wrap_8(this, value); } else {
      rewardId_ = value; } }
    }

    /// <summary>Field number for the "rewardNum" field.</summary>
    public const int RewardNumFieldNumber = 6;
    private int rewardNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RewardNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(11850)) { return (int)IFix.WrappersManagerImpl.GetPatch(11850).__Gen_Wrap_34(this); }
      return rewardNum_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11851)) { IFix.WrappersManagerImpl.GetPatch(11851).__Gen_Wrap_8(this, value); } else {
      rewardNum_ = value; } }
    }

    /// <summary>Field number for the "extraRewardId" field.</summary>
    public const int ExtraRewardIdFieldNumber = 7;
    private int extraRewardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ExtraRewardId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11852)) { return (int)IFix.WrappersManagerImpl.GetPatch(11852).__Gen_Wrap_34(this); }
      return extraRewardId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11853)) { IFix.WrappersManagerImpl.GetPatch(11853).__Gen_Wrap_8(this, value); } else {
      extraRewardId_ = value; } }
    }

    /// <summary>Field number for the "extraRewardNum" field.</summary>
    public const int ExtraRewardNumFieldNumber = 8;
    private int extraRewardNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ExtraRewardNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(11854)) { return (int)IFix.WrappersManagerImpl.GetPatch(11854).__Gen_Wrap_34(this); }
      return extraRewardNum_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11855)) { IFix.WrappersManagerImpl.GetPatch(11855).__Gen_Wrap_8(this, value); } else {
      extraRewardNum_ = value; } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    { if (IFix.WrappersManagerImpl.IsPatched(11856)) { return (bool)IFix.WrappersManagerImpl.GetPatch(11856).__Gen_Wrap_20(this, other); }
    // A null argument or an object of another type becomes null through the as cast, and the typed
    // Equals then returns false.
    return ((global::System.IEquatable<GamePassActReward>)this).Equals(other as GamePassActReward); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<GamePassActReward>.Equals(GamePassActReward other) { if (IFix.WrappersManagerImpl.IsPatched(11857)) { return (bool)IFix.WrappersManagerImpl.GetPatch(11857).__Gen_Wrap_20(this, other); }
      // A null argument is never equal; the same reference is equal at once, without comparing
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order through their getters, and the first mismatch
      // returns false.
      if (Id != other.Id) return false;
      if (Group != other.Group) return false;
      if (Lv != other.Lv) return false;
      if (Type != other.Type) return false;
      if (RewardId != other.RewardId) return false;
      if (RewardNum != other.RewardNum) return false;
      if (ExtraRewardId != other.ExtraRewardId) return false;
      if (ExtraRewardNum != other.ExtraRewardNum) return false;
      // The static object.Equals treats two null unknown sets as equal and one null set as
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    { if (IFix.WrappersManagerImpl.IsPatched(11858)) { return (int)IFix.WrappersManagerImpl.GetPatch(11858).__Gen_Wrap_34(this); }
    // The hash starts at 1 and XORs in each non-zero field, so an all-zero message hashes to 1.
    // With only Id = 5 the hash is 1 ^ 5 = 4. Equal messages skip and XOR the same values, so the
    // hash agrees with Equals.
    int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (RewardId != 0) hash ^= RewardId.GetHashCode();
      if (RewardNum != 0) hash ^= RewardNum.GetHashCode();
      if (ExtraRewardId != 0) hash ^= ExtraRewardId.GetHashCode();
      if (ExtraRewardNum != 0) hash ^= ExtraRewardNum.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    { if (IFix.WrappersManagerImpl.IsPatched(11859)) { return (string)IFix.WrappersManagerImpl.GetPatch(11859).__Gen_Wrap_0(this); }
    // Gives the JSON diagnostic form of the message, not the type name.
    return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output)
    { if (IFix.WrappersManagerImpl.IsPatched(11860)) { IFix.WrappersManagerImpl.GetPatch(11860).__Gen_Wrap_2(this, output); } else {
      // Under proto3 rules a zero field is not written, so a field set to 0 is absent on the wire
      // and readers see the default.
      if (Id != 0) {
        // Each tag is the field number shifted left three bits, ORed with wire type 0 (varint). Id
        // is field 1, giving 8, and ExtraRewardNum is field 8, giving 64. Every tag here fits in
        // one byte.
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (Lv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Lv);
      }
      if (Type != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Type);
      }
      if (RewardId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RewardId);
      }
      if (RewardNum != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RewardNum);
      }
      if (ExtraRewardId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ExtraRewardId);
      }
      if (ExtraRewardNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ExtraRewardNum);
      }
      // Unknown fields are written back after the known ones, so data from fields this schema
      // lacks survives a parse-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize()
    { if (IFix.WrappersManagerImpl.IsPatched(11861)) { return (int)IFix.WrappersManagerImpl.GetPatch(11861).__Gen_Wrap_34(this); }
    // The result must match exactly the bytes WriteTo emits, so the same zero checks apply. Each
    // present field costs one tag byte plus its varint. For example, Group = 300 costs 1 + 2 = 3,
    // and any negative Int32 costs 1 + 10 = 11.
    int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (RewardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardId);
      }
      if (RewardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardNum);
      }
      if (ExtraRewardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraRewardId);
      }
      if (ExtraRewardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExtraRewardNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<GamePassActReward>.MergeFrom(GamePassActReward other)
    { if (IFix.WrappersManagerImpl.IsPatched(11862)) { IFix.WrappersManagerImpl.GetPatch(11862).__Gen_Wrap_2(this, other); } else {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite. A merge can therefore never reset a field to zero, and
      // fields that are zero in other keep this message's values.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.RewardId != 0) {
        RewardId = other.RewardId;
      }
      if (other.RewardNum != 0) {
        RewardNum = other.RewardNum;
      }
      if (other.ExtraRewardId != 0) {
        ExtraRewardId = other.ExtraRewardId;
      }
      if (other.ExtraRewardNum != 0) {
        ExtraRewardNum = other.ExtraRewardNum;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input)
    { if (IFix.WrappersManagerImpl.IsPatched(11863)) { IFix.WrappersManagerImpl.GetPatch(11863).__Gen_Wrap_2(this, input); } else {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a tag repeats, the later
      // value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognized tag is kept in the unknown-field set instead of being dropped. This
            // includes a known field number sent with another wire type, such as tag 10 (field 1,
            // wire type 2).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Read as UInt32, matching how WriteTo writes Id.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Group = input.ReadInt32();
            break;
          }
          case 24: {
            Lv = input.ReadInt32();
            break;
          }
          case 32: {
            Type = input.ReadInt32();
            break;
          }
          case 40: {
            RewardId = input.ReadInt32();
            break;
          }
          case 48: {
            RewardNum = input.ReadInt32();
            break;
          }
          case 56: {
            ExtraRewardId = input.ReadInt32();
            break;
          }
          case 64: {
            ExtraRewardNum = input.ReadInt32();
            break;
          }
        }
      }
    } }
/// <summary>
/// Returns object's reference equality, bypassing the field-by-field Equals override.
/// </summary>
public bool dsn(object obj)
    {
      return base.Equals(obj);
    }

    /// <summary>
    /// Returns object's identity-based hash rather than the field-based XOR hash.
    /// </summary>
    public int dso()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's ToString, the type's full name, rather than the JSON diagnostic string.
    /// </summary>
    public string dsp()
    {
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
