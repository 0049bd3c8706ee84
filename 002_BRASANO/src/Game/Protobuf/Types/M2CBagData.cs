/*
 * Builds the reflection descriptor for five messages from an embedded serialized file descriptor,
 * and defines M2CBagSubData, a message with two int32 fields and one optional nested ItemData. The
 * static constructor decodes the Base64 text and passes it to FileDescriptor.FromGeneratedCode
 * together with the CLR type, parser and property names of each message. The result is kept for
 * the Descriptor property, from which M2CBagSubData.Descriptor reads entry 0. M2CBagSubData reads
 * and writes the wire format through MergeFrom, CalculateSize and WriteTo, skipping zero and null
 * fields and carrying unrecognised fields along in _unknownFields. Each property accessor and
 * method other than the constructors first defers to IFix.WrappersManagerImpl when its key is
 * patched.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::Google.Protobuf.Compatibility;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CBagData.proto</summary>
  public static class M2CBagDataReflection {

    #region Descriptor
    /// <summary>File descriptor for M2CBagData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Touching this property runs the static constructor beforehand, so descriptor is already
      // set when it is returned, unless the patch branch answers instead.
      get { if (IFix.WrappersManagerImpl.IsPatched(27433)) { return IFix.WrappersManagerImpl.GetPatch(27433).__Gen_Wrap_1734(); }
return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// C# runs this exactly once, before the class is first used, so every later read of Descriptor
    /// shares one instance.
    /// </summary>
    static M2CBagDataReflection() {
      // The Base64 pieces are joined with string.Concat before decoding; their content has to stay
      // in step with the type list passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBNMkNCYWdEYXRhLnByb3RvIkwKDU0yQ0JhZ1N1YkRhdGESDgoGSXRlbUlk",
            "GAEgASgFEg4KBkFtb3VudBgCIAEoBRIbCghJdGVtRGF0YRgDIAEoCzIJLkl0",
            "ZW1EYXRhIncKCEl0ZW1EYXRhEh8KCUVxdWlwRGF0YRgBIAEoCzIKLkVxdWlw",
            "RGF0YUgAEh8KCUhvcnNlRGF0YRgCIAEoCzIKLkhvcnNlRGF0YUgAEiEKClRh",
            "bGVudERhdGEYAyABKAsyCy5UYWxlbnREYXRhSABCBgoERGF0YSIdCglFcXVp",
            "cERhdGESEAoIZXF1aXBfbHYYASABKAUiGgoJSG9yc2VEYXRhEg0KBVZhbHVl",
            "GAEgASgFIhsKClRhbGVudERhdGESDQoFVmFsdWUYASABKAVCFqoCE0dhbWUu",
            "UHJvdG9idWYuVHlwZXNiBnByb3RvMw=="));
      // The empty dependency array means this descriptor resolves no other proto file. The entries
      // must follow the order of messages in the decoded data, because each message finds its
      // descriptor by index, as M2CBagSubData does with 0. Each entry gives the CLR type, its
      // parser and its property names, and ItemData also names one oneof, Data.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CBagSubData), global::Game.Protobuf.Types.M2CBagSubData.Parser, new[]{ "ItemId", "Amount", "ItemData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.ItemData), global::Game.Protobuf.Types.ItemData.Parser, new[]{ "EquipData", "HorseData", "TalentData" }, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.EquipData), global::Game.Protobuf.Types.EquipData.Parser, new[]{ "EquipLv" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.HorseData), global::Game.Protobuf.Types.HorseData.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.TalentData), global::Game.Protobuf.Types.TalentData.Parser, new[]{ "Value" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class M2CBagSubData : pb::IMessage<M2CBagSubData>
  {
    /// <summary>
    /// One shared parser; its factory supplies a fresh empty M2CBagSubData for each parse.
    /// </summary>
    private static readonly pb::MessageParser<M2CBagSubData> _parser = new pb::MessageParser<M2CBagSubData>(() => new M2CBagSubData());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CBagSubData> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(27434)) { return IFix.WrappersManagerImpl.GetPatch(27434).__Gen_Wrap_3750(); }
return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(27435)) { return IFix.WrappersManagerImpl.GetPatch(27435).__Gen_Wrap_1736(); }
// Index 0 lines up with M2CBagSubData being the first entry in the type list of the static
// constructor above.
return global::Game.Protobuf.Types.M2CBagDataReflection.Descriptor.MessageTypes[0]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(27436)) { return IFix.WrappersManagerImpl.GetPatch(27436).__Gen_Wrap_1737(this); }
return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CBagSubData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CBagSubData(M2CBagSubData other) : this() {
      // The two ints are copied by value; ItemData goes through the Compatibility helper's Clone
      // and stays null when the source has none.
      itemId_ = other.itemId_;
      amount_ = other.amount_;
      itemData_ = other.itemData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.itemData_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CBagSubData pb::IDeepCloneable<M2CBagSubData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(27437)) { return IFix.WrappersManagerImpl.GetPatch(27437).__Gen_Wrap_3751(this); }
      // The explicit IDeepCloneable implementation returns a copy made by the copy constructor.
      return new M2CBagSubData(this);
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset: a zero ItemId is not hashed, sized, written or merged, so on the wire
    /// it cannot be told apart from an ItemId that was never set.
    /// </summary>
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ItemId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27438)) { return IFix.WrappersManagerImpl.GetPatch(27438).__Gen_Wrap_34(this); }
return itemId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27439)) {
IFix.WrappersManagerImpl.GetPatch(27439).__Gen_Wrap_8(this, value)                        ;
            return;
        }
itemId_ = value;
      }
    }

    /// <summary>Field number for the "Amount" field.</summary>
    public const int AmountFieldNumber = 2;
    /// <summary>
    /// Follows the same zero-as-unset rule as ItemId, as field 2.
    /// </summary>
    private int amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Amount {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27440)) { return IFix.WrappersManagerImpl.GetPatch(27440).__Gen_Wrap_34(this); }
return amount_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27441)) {
IFix.WrappersManagerImpl.GetPatch(27441).__Gen_Wrap_8(this, value)                        ;
            return;
        }
amount_ = value;
      }
    }

    /// <summary>Field number for the "ItemData" field.</summary>
    public const int ItemDataFieldNumber = 3;
    /// <summary>
    /// Null means field 3 is absent; the setter accepts null, and every method below checks for it
    /// before touching ItemData.
    /// </summary>
    private global::Game.Protobuf.Types.ItemData itemData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.ItemData ItemData {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27442)) { return IFix.WrappersManagerImpl.GetPatch(27442).__Gen_Wrap_3752(this); }
return itemData_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27443)) {
IFix.WrappersManagerImpl.GetPatch(27443).__Gen_Wrap_2(this, value)                        ;
            return;
        }
itemData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(27444)) { return IFix.WrappersManagerImpl.GetPatch(27444).__Gen_Wrap_20(this, other); }
// Any non-M2CBagSubData argument becomes null through the as cast and so compares unequal.
return Equals(other as M2CBagSubData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(M2CBagSubData other) {
      if (IFix.WrappersManagerImpl.IsPatched(27445)) { return IFix.WrappersManagerImpl.GetPatch(27445).__Gen_Wrap_20(this, other); }
if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ints compare by value and ItemData through object.Equals, so two null ItemData values
      // count as equal, and unknown fields must match as well.
      if (ItemId != other.ItemId) return false;
      if (Amount != other.Amount) return false;
      if (!object.Equals(ItemData, other.ItemData)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(27446)) { return IFix.WrappersManagerImpl.GetPatch(27446).__Gen_Wrap_34(this); }
// Starts at 1 and XORs in each nonzero or non-null part. Int32.GetHashCode returns the value
// itself, so ItemId 3 with Amount 3 cancel: 1 ^ 3 ^ 3 = 1, the same hash as an empty message,
// though Equals still tells them apart.
int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Amount != 0) hash ^= Amount.GetHashCode();
      if (itemData_ != null) hash ^= ItemData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(27447)) { return IFix.WrappersManagerImpl.GetPatch(27447).__Gen_Wrap_0(this); }
return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(27448)) {
IFix.WrappersManagerImpl.GetPatch(27448).__Gen_Wrap_2(this, output)                        ;
        return;
      }
if (ItemId != 0) {
        // Tag 8 is field 1 with wire type 0, varint: (1 << 3) | 0 = 8. Fields go out in
        // field-number order, ahead of the unknown fields.
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (Amount != 0) {
        // Tag 16 = (2 << 3) | 0, the varint tag for Amount.
        output.WriteRawTag(16);
        output.WriteInt32(Amount);
      }
      if (itemData_ != null) {
        // Tag 26 = (3 << 3) | 2; WriteMessage emits the nested length and then its body.
        output.WriteRawTag(26);
        output.WriteMessage(ItemData);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, so anything kept while parsing is sent
        // again.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(27449)) { return IFix.WrappersManagerImpl.GetPatch(27449).__Gen_Wrap_34(this); }
int size = 0;
      if (ItemId != 0) {
        // One tag byte plus the varint length of the value: ItemId 300 needs 2 bytes, giving 3,
        // while a negative value such as -1 is sign-extended to a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Amount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Amount);
      }
      if (itemData_ != null) {
        // The message size includes the nested length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CBagSubData>.MergeFrom(M2CBagSubData other) {
      if (IFix.WrappersManagerImpl.IsPatched(27450)) {
IFix.WrappersManagerImpl.GetPatch(27450).__Gen_Wrap_2(this, other)                        ;
        return;
      }
// A null other changes nothing. Only nonzero ints in other overwrite this one's, so a merge can
// never reset a field to 0.
if (other == null) {
        return;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Amount != 0) {
        Amount = other.Amount;
      }
      // A set ItemData in other is merged into this one's, created empty first when missing,
      // through the Compatibility helper rather than by replacing the reference.
      if (other.itemData_ != null) {
        if (itemData_ == null) {
          ItemData = new global::Game.Protobuf.Types.ItemData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(ItemData, other.ItemData);
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(27451)) {
IFix.WrappersManagerImpl.GetPatch(27451).__Gen_Wrap_2(this, input)                        ;
        return;
      }
uint tag;
      // ReadTag returns 0 at the end of input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number sent with an unexpected wire type,
          // is kept as an unknown field for WriteTo to emit again.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If tag 8 appears more than once, the last value read wins; the same holds for Amount
            // below.
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            Amount = input.ReadInt32();
            break;
          }
          case 26: {
            if (itemData_ == null) {
              ItemData = new global::Game.Protobuf.Types.ItemData();
            }
            // A repeated tag 26 reads into the existing ItemData, so the copies merge instead of
            // the last one replacing the others.
            input.ReadMessage(ItemData);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
