/*
 * Defines a protobuf message holding five 32-bit integer fields that place a reward item in a
 * group, plus a static holder that builds its file descriptor from embedded serialized bytes. Data
 * comes in through MergeFrom(CodedInputStream) tag by tag and goes out through WriteTo, which
 * emits only non-zero fields; tags it does not recognize are kept and written back, so they
 * survive a read-write round trip. CalculateSize must test the same conditions as WriteTo, since
 * protobuf callers use the size to allocate or length-prefix the output. Most members first call
 * IFix.WrappersManagerImpl.IsPatched with their own number and, when it returns true, let the
 * object from GetPatch produce the result instead of running their own body.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from RewardBoxGroupSetting.proto</summary>
  public static class RewardBoxGroupSettingReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get {
        // When this check succeeds the patch object supplies the descriptor, and the static field
        // below is not returned.
        if (IFix.WrappersManagerImpl.IsPatched(13617)) {
          return IFix.WrappersManagerImpl.GetPatch(13617).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned once by the static constructor, which C# runs before the first access to this
    /// class, so the getter below does not return it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded bytes and builds the file descriptor with no dependencies, as the empty
    /// array shows. It registers RewardBoxGroupSetting together with its parser, so reflection can
    /// create and parse instances.
    /// </summary>
    static RewardBoxGroupSettingReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtSZXdhcmRCb3hHcm91cFNldHRpbmcucHJvdG8iawoVUmV3YXJkQm94R3Jv",
            "dXBTZXR0aW5nEgoKAmlkGAEgASgFEhAKCGdyb3VwX2lkGAIgASgFEhEKCWl0",
            "ZW1fdHlwZRgDIAEoBRIPCgdpdGVtX2lkGAQgASgFEhAKCGl0ZW1fbnVtGAUg",
            "ASgFQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // The property-name array pairs with the descriptor's fields by position, so it must stay in
      // declaration order: Id for field 1 through ItemNum for field 5.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.RewardBoxGroupSetting), global::GameEngine.Data.Client.RewardBoxGroupSetting.Parser, new[]{ "Id", "GroupId", "ItemType", "ItemId", "ItemNum" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///宝箱奖励所属的分组
  /// </summary>
  public sealed class RewardBoxGroupSetting : pb::IMessage<RewardBoxGroupSetting>
      , global::System.IEquatable<RewardBoxGroupSetting>
      , pb::IDeepCloneable<RewardBoxGroupSetting> {
    /// <summary>
    /// Stores fields read from input whose tags this class does not handle. It stays null until one
    /// is seen, and WriteTo and CalculateSize include it so those fields are not lost.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RewardBoxGroupSetting> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13618)) {
          return IFix.WrappersManagerImpl.GetPatch(13618).__Gen_Wrap_2290();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13619)) {
          return IFix.WrappersManagerImpl.GetPatch(13619).__Gen_Wrap_1736();
        }
        // Index 0 is this message, because the file descriptor declares only this one message
        // type.
        return RewardBoxGroupSettingReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13620)) {
          return IFix.WrappersManagerImpl.GetPatch(13620).__Gen_Wrap_1737(this);
        }
        // The interface form returns the same static descriptor, so instance and static lookups
        // agree.
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardBoxGroupSetting() {
      }

    /// <summary>
    /// Copies each integer field by value and clones the unknown-field set, so later changes to the
    /// copy's unknown fields do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RewardBoxGroupSetting(RewardBoxGroupSetting other) : this() {
      id_ = other.id_;
      groupId_ = other.groupId_;
      itemType_ = other.itemType_;
      itemId_ = other.itemId_;
      itemNum_ = other.itemNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    RewardBoxGroupSetting pb::IDeepCloneable<RewardBoxGroupSetting>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(13621)) {
        return IFix.WrappersManagerImpl.GetPatch(13621).__Gen_Wrap_2291(this);
      }
      // Cloning goes through the copy constructor above.
      return new RewardBoxGroupSetting(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is also the proto3 default, so a zero Id is never written and reads
    /// back as zero.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13622)) {
          return IFix.WrappersManagerImpl.GetPatch(13622).__Gen_Wrap_34(this);
        }
        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13623)) {
          IFix.WrappersManagerImpl.GetPatch(13623).__Gen_Wrap_8(this, value);
          return;
        }
        id_ = value;
      }
    }

    /// <summary>Field number for the "group_id" field.</summary>
    public const int GroupIdFieldNumber = 2;
    private int groupId_;
    /// <summary>
    ///奖励分组的 ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13624)) {
          return IFix.WrappersManagerImpl.GetPatch(13624).__Gen_Wrap_34(this);
        }
        return groupId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13625)) {
          IFix.WrappersManagerImpl.GetPatch(13625).__Gen_Wrap_8(this, value);
          return;
        }
        groupId_ = value;
      }
    }

    /// <summary>Field number for the "item_type" field.</summary>
    public const int ItemTypeFieldNumber = 3;
    private int itemType_;
    /// <summary>
    ///物品类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemType {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(3352)) {
          return IFix.WrappersManagerImpl.GetPatch(3352).__Gen_Wrap_34(this);
        }
        return itemType_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13626)) {
          IFix.WrappersManagerImpl.GetPatch(13626).__Gen_Wrap_8(this, value);
          return;
        }
        itemType_ = value;
      }
    }

    /// <summary>Field number for the "item_id" field.</summary>
    public const int ItemIdFieldNumber = 4;
    private int itemId_;
    /// <summary>
    ///物品 ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(3353)) {
          return IFix.WrappersManagerImpl.GetPatch(3353).__Gen_Wrap_34(this);
        }
        return itemId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13627)) {
          IFix.WrappersManagerImpl.GetPatch(13627).__Gen_Wrap_8(this, value);
          return;
        }
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "item_num" field.</summary>
    public const int ItemNumFieldNumber = 5;
    private int itemNum_;
    /// <summary>
    ///物品数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemNum {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(13628)) {
          return IFix.WrappersManagerImpl.GetPatch(13628).__Gen_Wrap_34(this);
        }
        return itemNum_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13629)) {
          IFix.WrappersManagerImpl.GetPatch(13629).__Gen_Wrap_8(this, value);
          return;
        }
        itemNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(13630)) {
        return IFix.WrappersManagerImpl.GetPatch(13630).__Gen_Wrap_20(this, other);
      }
      // The as-cast turns null, or any object of another type, into null, which the typed Equals
      // below rejects.
      return ((global::System.IEquatable<RewardBoxGroupSetting>)this).Equals(other as RewardBoxGroupSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<RewardBoxGroupSetting>.Equals(RewardBoxGroupSetting other) {
      if (IFix.WrappersManagerImpl.IsPatched(13631)) {
        return IFix.WrappersManagerImpl.GetPatch(13631).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in field-number order and stops at the first difference. Unknown fields
      // also count, so two messages with equal known values but different extra data are unequal.
      if (Id != other.Id) return false;
      if (GroupId != other.GroupId) return false;
      if (ItemType != other.ItemType) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemNum != other.ItemNum) return false;
      // The static object.Equals treats two null sets as equal, which covers messages that never
      // saw an unknown tag.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(13632)) {
        return IFix.WrappersManagerImpl.GetPatch(13632).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in the hash of each non-zero field, so default fields leave the hash
      // unchanged. For example, Id = 5 with every other field zero gives 1 ^ 5 = 4, since an int
      // hashes to its own value.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (GroupId != 0) hash ^= GroupId.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemNum != 0) hash ^= ItemNum.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(13633)) {
        return IFix.WrappersManagerImpl.GetPatch(13633).__Gen_Wrap_0(this);
      }
      // Renders the message as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(13634)) {
        IFix.WrappersManagerImpl.GetPatch(13634).__Gen_Wrap_2(this, output);
        return;
      }
      // Each non-zero field is written as a one-byte tag, (field number << 3) | 0 for varint,
      // followed by the varint value. Field 1 gives tag 8, field 2 gives 16, and so on up to field
      // 5 giving 40. Zero fields are left out as proto3 defaults.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (GroupId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GroupId);
      }
      if (ItemType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemType);
      }
      if (ItemId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ItemId);
      }
      if (ItemNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ItemNum);
      }
      // Unknown fields are appended after the known ones, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(13635)) {
        return IFix.WrappersManagerImpl.GetPatch(13635).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (Id != 0) {
        // One byte for the tag plus the varint length of the value. For example, Id = 300 needs
        // two varint bytes and adds 3, while a negative value is sign-extended to ten bytes and
        // adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (GroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
      }
      if (ItemType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (ItemNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<RewardBoxGroupSetting>.MergeFrom(RewardBoxGroupSetting other) {
      if (IFix.WrappersManagerImpl.IsPatched(13636)) {
        IFix.WrappersManagerImpl.GetPatch(13636).__Gen_Wrap_2(this, other);
        return;
      }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero fields of the source overwrite this message, so a zero there never resets a
      // value here. For example, merging {Id 0, GroupId 7} into {Id 3, GroupId 2} gives {Id 3,
      // GroupId 7}.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.GroupId != 0) {
        GroupId = other.GroupId;
      }
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemNum != 0) {
        ItemNum = other.ItemNum;
      }
      // Combines the unknown fields of both messages instead of replacing this one's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(13637)) {
        IFix.WrappersManagerImpl.GetPatch(13637).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
      // than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below goes into _unknownFields instead of being dropped. That
            // includes a known field number with another wire type, such as tag 10 (field 1,
            // length-delimited).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            GroupId = input.ReadInt32();
            break;
          }
          case 24: {
            ItemType = input.ReadInt32();
            break;
          }
          case 32: {
            ItemId = input.ReadInt32();
            break;
          }
          case 40: {
            ItemNum = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Shared parser whose factory makes a fresh empty message for each parse, which MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<RewardBoxGroupSetting> _parser = new pb::MessageParser<RewardBoxGroupSetting>(() => new RewardBoxGroupSetting());

    /// <summary>
    /// BaseEquals, BaseGetHashCode and BaseToString run System.Object's own versions, skipping the
    /// overrides above: reference equality, the identity hash and the type name.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
