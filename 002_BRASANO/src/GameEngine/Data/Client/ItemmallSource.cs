/*
 * Defines ItemmallSource, a protobuf message with nine int32 fields, five strings and two repeated
 * int32 lists, plus the code that turns it into bytes and back. Parsing goes through the static
 * Parser, which makes an empty instance and fills it through MergeFrom(CodedInputStream).
 * Serializing uses CalculateSize and WriteTo, which must agree field by field on what is written
 * and its byte count. Scalars at 0 or "" count as absent in every path: they are not written,
 * hashed or merged. Tags this class does not recognise are kept in _unknownFields, so they survive
 * a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace GameEngine.Data.Client {

  #region Messages
  public sealed class ItemmallSource : pb::IMessage<ItemmallSource> {
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; the methods below all allow for
    /// null, and the copy constructor clones it so a copy never shares it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Shared by all parses; its factory gives each parse a fresh, all-default instance to merge
    /// into.
    /// </summary>
    private static readonly pb::MessageParser<ItemmallSource> _parser = new pb::MessageParser<ItemmallSource>(() => new ItemmallSource());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemmallSource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in ItemmallSourceReflection's
      // descriptor, so that file must declare this message first.
      get { return global::GameEngine.Data.Client.ItemmallSourceReflection.Descriptor.MessageTypes[0]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemmallSource() {
    }

    /// <summary>
    /// Makes a deep copy: ints and strings are assigned directly because strings cannot change,
    /// while both lists and the unknown-field set are cloned so edits to the copy never reach the
    /// original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemmallSource(ItemmallSource other) : this() {
      id_ = other.id_;
      priceName_ = other.priceName_;
      sequence_ = other.sequence_;
      instruction_ = other.instruction_;
      price_ = other.price_;
      itemName_ = other.itemName_;
      itemUiName_ = other.itemUiName_;
      baseCash_ = other.baseCash_;
      itemType_ = other.itemType_;
      firstSalePresent_ = other.firstSalePresent_;
      version_ = other.version_;
      platformId_ = other.platformId_;
      extraGiftItemIds_ = other.extraGiftItemIds_.Clone();
      extraGiftItemCounts_ = other.extraGiftItemCounts_.Clone();
      extraItemId_ = other.extraItemId_;
      priceDisplayName_ = other.priceDisplayName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Reached only through the IDeepCloneable interface; it delegates to the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    ItemmallSource pb::IDeepCloneable<ItemmallSource>.Clone() {
      return new ItemmallSource(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "PriceName" field.</summary>
    public const int PriceNameFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, and the setter throws ArgumentNullException on null through
    /// CheckNotNull, so the Length checks in the methods below never meet a null string.
    /// </summary>
    private string priceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PriceName {
      get { return priceName_; }
      set {
        priceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sequence" field.</summary>
    public const int SequenceFieldNumber = 3;
    private int sequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sequence {
      get { return sequence_; }
      set {
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "Instruction" field.</summary>
    public const int InstructionFieldNumber = 4;
    private int instruction_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Instruction {
      get { return instruction_; }
      set {
        instruction_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 5;
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "ItemName" field.</summary>
    public const int ItemNameFieldNumber = 6;
    private string itemName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemName {
      get { return itemName_; }
      set {
        itemName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ItemUiName" field.</summary>
    public const int ItemUiNameFieldNumber = 7;
    private string itemUiName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemUiName {
      get { return itemUiName_; }
      set {
        itemUiName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BaseCash" field.</summary>
    public const int BaseCashFieldNumber = 8;
    private int baseCash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BaseCash {
      get { return baseCash_; }
      set {
        baseCash_ = value;
      }
    }

    /// <summary>Field number for the "ItemType" field.</summary>
    public const int ItemTypeFieldNumber = 9;
    private int itemType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemType {
      get { return itemType_; }
      set {
        itemType_ = value;
      }
    }

    /// <summary>Field number for the "FirstSalePresent" field.</summary>
    public const int FirstSalePresentFieldNumber = 10;
    private int firstSalePresent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstSalePresent {
      get { return firstSalePresent_; }
      set {
        firstSalePresent_ = value;
      }
    }

    /// <summary>Field number for the "Version" field.</summary>
    public const int VersionFieldNumber = 11;
    private int version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "PlatformId" field.</summary>
    public const int PlatformIdFieldNumber = 12;
    private int platformId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlatformId {
      get { return platformId_; }
      set {
        platformId_ = value;
      }
    }

    /// <summary>Field number for the "ExtraGiftItemIds" field.</summary>
    public const int ExtraGiftItemIdsFieldNumber = 13;
    /// <summary>
    /// Tag 106 is field 13 with wire type 2 (13 &lt;&lt; 3 | 2), so the list is written packed: one
    /// tag, a byte length, then the varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_extraGiftItemIds_codec
        = pb::FieldCodec.ForInt32(106);
    /// <summary>
    /// Readonly and exposed without a setter, so callers edit the list in place and it can never be
    /// replaced or set to null.
    /// </summary>
    private readonly pbc::RepeatedField<int> extraGiftItemIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ExtraGiftItemIds {
      get { return extraGiftItemIds_; }
    }

    /// <summary>Field number for the "ExtraGiftItemCounts" field.</summary>
    public const int ExtraGiftItemCountsFieldNumber = 14;
    /// <summary>
    /// Tag 114 is field 14 with wire type 2 (14 &lt;&lt; 3 | 2), so this list is also written
    /// packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_extraGiftItemCounts_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> extraGiftItemCounts_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ExtraGiftItemCounts {
      get { return extraGiftItemCounts_; }
    }

    /// <summary>Field number for the "ExtraItemId" field.</summary>
    public const int ExtraItemIdFieldNumber = 15;
    private string extraItemId_ = "";
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExtraItemId {
      get { return extraItemId_; }
      set {
        extraItemId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PriceDisplayName" field.</summary>
    public const int PriceDisplayNameFieldNumber = 16;
    private string priceDisplayName_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PriceDisplayName {
      get { return priceDisplayName_; }
      set {
        priceDisplayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast turns null or an object of another type into null, which the typed overload
    /// treats as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemmallSource);
    }

    /// <summary>
    /// Checks each field in declaration order and returns false at the first difference. The lists
    /// are compared element by element, and the unknown fields must match too, so two messages that
    /// differ only in unrecognised data are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemmallSource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (PriceName != other.PriceName) return false;
      if (Sequence != other.Sequence) return false;
      if (Instruction != other.Instruction) return false;
      if (Price != other.Price) return false;
      if (ItemName != other.ItemName) return false;
      if (ItemUiName != other.ItemUiName) return false;
      if (BaseCash != other.BaseCash) return false;
      if (ItemType != other.ItemType) return false;
      if (FirstSalePresent != other.FirstSalePresent) return false;
      if (Version != other.Version) return false;
      if (PlatformId != other.PlatformId) return false;
      if(!extraGiftItemIds_.Equals(other.extraGiftItemIds_)) return false;
      if(!extraGiftItemCounts_.Equals(other.extraGiftItemCounts_)) return false;
      if (ExtraItemId != other.ExtraItemId) return false;
      if (PriceDisplayName != other.PriceDisplayName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default scalar or string, so a message with
    /// every scalar and string at its default hashes the same as one where they were never set. The
    /// two lists and any unknown fields are always mixed in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (PriceName.Length != 0) hash ^= PriceName.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (Instruction != 0) hash ^= Instruction.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (ItemName.Length != 0) hash ^= ItemName.GetHashCode();
      if (ItemUiName.Length != 0) hash ^= ItemUiName.GetHashCode();
      if (BaseCash != 0) hash ^= BaseCash.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      if (FirstSalePresent != 0) hash ^= FirstSalePresent.GetHashCode();
      if (Version != 0) hash ^= Version.GetHashCode();
      if (PlatformId != 0) hash ^= PlatformId.GetHashCode();
      hash ^= extraGiftItemIds_.GetHashCode();
      hash ^= extraGiftItemCounts_.GetHashCode();
      if (ExtraItemId.Length != 0) hash ^= ExtraItemId.GetHashCode();
      if (PriceDisplayName.Length != 0) hash ^= PriceDisplayName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the message in JSON form through the diagnostic formatter, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a tag followed by its value. The tag
    /// is the field number shifted left three bits, OR'd with the wire type. For example, Sequence
    /// is field 3 as a varint, 3 &lt;&lt; 3 | 0 = 24, and ItemName is field 6, length-delimited, 6
    /// &lt;&lt; 3 | 2 = 50.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (PriceName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PriceName);
      }
      if (Sequence != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Sequence);
      }
      if (Instruction != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Instruction);
      }
      if (Price != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Price);
      }
      if (ItemName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ItemName);
      }
      if (ItemUiName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ItemUiName);
      }
      if (BaseCash != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BaseCash);
      }
      if (ItemType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ItemType);
      }
      if (FirstSalePresent != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(FirstSalePresent);
      }
      if (Version != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Version);
      }
      if (PlatformId != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(PlatformId);
      }
      // An empty list writes no bytes here, not even a tag.
      extraGiftItemIds_.WriteTo(output, _repeated_extraGiftItemIds_codec);
      extraGiftItemCounts_.WriteTo(output, _repeated_extraGiftItemCounts_codec);
      if (ExtraItemId.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(ExtraItemId);
      }
      if (PriceDisplayName.Length != 0) {
        // Field 16 is the first that needs a two-byte tag: 16 << 3 | 2 = 130, which as a varint is
        // the byte 130 (low seven bits 2 plus the continuation bit) followed by 1.
        output.WriteRawTag(130, 1);
        output.WriteString(PriceDisplayName);
      }
      // Unknown fields go after all known ones, written back as they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must mirror WriteTo exactly, or the bytes written would not match the length reserved for
    /// them. Each present field costs its tag bytes plus its encoded value. For example, Id = 5
    /// adds 1 + 1 = 2 bytes, while a negative int32 is sign-extended to a ten-byte varint and adds
    /// 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (PriceName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PriceName);
      }
      if (Sequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (Instruction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Instruction);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (ItemName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemName);
      }
      if (ItemUiName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemUiName);
      }
      if (BaseCash != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseCash);
      }
      if (ItemType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      if (FirstSalePresent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FirstSalePresent);
      }
      if (Version != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      if (PlatformId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlatformId);
      }
      size += extraGiftItemIds_.CalculateSize(_repeated_extraGiftItemIds_codec);
      size += extraGiftItemCounts_.CalculateSize(_repeated_extraGiftItemCounts_codec);
      if (ExtraItemId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtraItemId);
      }
      if (PriceDisplayName.Length != 0) {
        // 2 instead of 1 because field 16's tag takes two bytes, as WriteTo shows.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PriceDisplayName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one. A scalar or string in other overwrites only when it is
    /// non-default, so a merge can never reset a field here to 0 or "". The lists are appended
    /// rather than replaced, and unknown fields are combined. A null other leaves this message
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<ItemmallSource>.MergeFrom(ItemmallSource other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.PriceName.Length != 0) {
        PriceName = other.PriceName;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.Instruction != 0) {
        Instruction = other.Instruction;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.ItemName.Length != 0) {
        ItemName = other.ItemName;
      }
      if (other.ItemUiName.Length != 0) {
        ItemUiName = other.ItemUiName;
      }
      if (other.BaseCash != 0) {
        BaseCash = other.BaseCash;
      }
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      if (other.FirstSalePresent != 0) {
        FirstSalePresent = other.FirstSalePresent;
      }
      if (other.Version != 0) {
        Version = other.Version;
      }
      if (other.PlatformId != 0) {
        PlatformId = other.PlatformId;
      }
      // Appends: if both messages hold [3], the result is [3, 3].
      extraGiftItemIds_.Add(other.extraGiftItemIds_);
      extraGiftItemCounts_.Add(other.extraGiftItemCounts_);
      if (other.ExtraItemId.Length != 0) {
        ExtraItemId = other.ExtraItemId;
      }
      if (other.PriceDisplayName.Length != 0) {
        PriceDisplayName = other.PriceDisplayName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input. When a scalar or
    /// string field appears more than once, the last value read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with an unexpected
            // wire type, is kept in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            PriceName = input.ReadString();
            break;
          }
          case 24: {
            Sequence = input.ReadInt32();
            break;
          }
          case 32: {
            Instruction = input.ReadInt32();
            break;
          }
          case 40: {
            Price = input.ReadInt32();
            break;
          }
          case 50: {
            ItemName = input.ReadString();
            break;
          }
          case 58: {
            ItemUiName = input.ReadString();
            break;
          }
          case 64: {
            BaseCash = input.ReadInt32();
            break;
          }
          case 72: {
            ItemType = input.ReadInt32();
            break;
          }
          case 80: {
            FirstSalePresent = input.ReadInt32();
            break;
          }
          case 88: {
            Version = input.ReadInt32();
            break;
          }
          case 96: {
            PlatformId = input.ReadInt32();
            break;
          }
          // Both encodings of field 13 are accepted: 106 is the packed form (wire type 2) and 104
          // a single unpacked varint (wire type 0). AddEntriesFrom handles either and appends.
          case 106:
          case 104: {
            extraGiftItemIds_.AddEntriesFrom(input, _repeated_extraGiftItemIds_codec);
            break;
          }
          // Likewise for field 14: 114 is packed and 112 unpacked.
          case 114:
          case 112: {
            extraGiftItemCounts_.AddEntriesFrom(input, _repeated_extraGiftItemCounts_codec);
            break;
          }
          case 122: {
            ExtraItemId = input.ReadString();
            break;
          }
          // ReadTag returns the decoded varint, so the two tag bytes written for field 16 arrive
          // here as the single value 130.
          case 130: {
            PriceDisplayName = input.ReadString();
            break;
          }
        }
      }
    }
  }
  #endregion

}

#endregion Designer generated code
