/*
 * Holds one item record as a protocol buffers message of eighteen fields (one string, the rest 32-
 * or 64-bit integers) and converts it to and from the wire format. Parsing runs through
 * MergeFrom(CodedInputStream), which sends each recognized tag to a property setter and keeps any
 * other tag in _unknownFields. Writing runs through WriteTo, and CalculateSize predicts the same
 * byte count; both skip any field that holds zero or an empty string. Equals, GetHashCode, the
 * copy constructor, both MergeFrom methods, WriteTo and CalculateSize each walk the same field
 * list, so a field added to one must be added to all of them. The members at the end build asset
 * names from Rank and test bits of FunctionFlag.
 */
using System;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace GameEngine.Data.Client {

  /// <summary>
  /// Sealed, with value equality over every field plus the unknown fields; the explicit
  /// IDeepCloneable.Clone lets the protobuf runtime copy an instance through the copy constructor.
  /// </summary>
  public sealed class ItemSource : pb::IMessage<ItemSource>, pb::IMessage, IEquatable<ItemSource>, pb::IDeepCloneable<ItemSource>   {
    /// <summary>
    /// The factory gives the parser a fresh, all-default ItemSource for each parse, and MergeFrom
    /// then fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<ItemSource> _parser = new pb::MessageParser<ItemSource>(() => new ItemSource());
    /// <summary>
    /// Stays null until a tag with no matching case is read; WriteTo, CalculateSize, Equals and
    /// GetHashCode each allow for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>Field number for the "ItemStringId" field.</summary>
    public const int ItemStringIdFieldNumber = 2;
    private long itemStringId_;
    /// <summary>Field number for the "Pic" field.</summary>
    public const int PicFieldNumber = 3;
    /// <summary>
    /// Never null: it starts as an empty string and the setter rejects null. GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom(ItemSource) read Pic.Length without a null check.
    /// </summary>
    private string pic_ = "";
    /// <summary>Field number for the "Rank" field.</summary>
    public const int RankFieldNumber = 4;
    private int rank_;
    /// <summary>Field number for the "PicBg" field.</summary>
    public const int PicBgFieldNumber = 5;
    private int picBg_;
    /// <summary>Field number for the "ItemType" field.</summary>
    public const int ItemTypeFieldNumber = 6;
    private int itemType_;
    /// <summary>Field number for the "Text" field.</summary>
    public const int TextFieldNumber = 7;
    private long text_;
    /// <summary>Field number for the "ItemSort" field.</summary>
    public const int ItemSortFieldNumber = 8;
    private int itemSort_;
    /// <summary>Field number for the "FunctionFlag" field.</summary>
    public const int FunctionFlagFieldNumber = 9;
    private int functionFlag_;
    /// <summary>Field number for the "Sale" field.</summary>
    public const int SaleFieldNumber = 10;
    private int sale_;
    /// <summary>Field number for the "ItemCountLimit" field.</summary>
    public const int ItemCountLimitFieldNumber = 11;
    private int itemCountLimit_;
    /// <summary>Field number for the "ItemUseMax" field.</summary>
    public const int ItemUseMaxFieldNumber = 12;
    private int itemUseMax_;
    /// <summary>Field number for the "ItemDynamic1" field.</summary>
    public const int ItemDynamic1FieldNumber = 13;
    private int itemDynamic1_;
    /// <summary>Field number for the "ItemDynamic2" field.</summary>
    public const int ItemDynamic2FieldNumber = 14;
    private int itemDynamic2_;
    /// <summary>Field number for the "ItemDynamic3" field.</summary>
    public const int ItemDynamic3FieldNumber = 15;
    private int itemDynamic3_;
    /// <summary>Field number for the "ItemUseString" field.</summary>
    public const int ItemUseStringFieldNumber = 16;
    /// <summary>
    /// Field numbers 16 to 18 (this one, BagPage and OriginalPrice) need a two-byte tag on the
    /// wire, so WriteTo and CalculateSize give these three a different tag than fields 1 to 15.
    /// </summary>
    private long itemUseString_;
    /// <summary>Field number for the "BagPage" field.</summary>
    public const int BagPageFieldNumber = 17;
    private int bagPage_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemSource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type in ItemSourceReflection's file descriptor, so this index must
      // match the message's position in that descriptor.
      get { return global::GameEngine.Data.Client.ItemSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemSource() {
    }
    /// <summary>Field number for the "OriginalPrice" field.</summary>
    public const int OriginalPriceFieldNumber = 18;
    private int originalPrice_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemSource(ItemSource other) : this() {
      id_ = other.id_;
      itemStringId_ = other.itemStringId_;
      pic_ = other.pic_;
      rank_ = other.rank_;
      picBg_ = other.picBg_;
      itemType_ = other.itemType_;
      text_ = other.text_;
      itemSort_ = other.itemSort_;
      functionFlag_ = other.functionFlag_;
      sale_ = other.sale_;
      itemCountLimit_ = other.itemCountLimit_;
      itemUseMax_ = other.itemUseMax_;
      itemDynamic1_ = other.itemDynamic1_;
      itemDynamic2_ = other.itemDynamic2_;
      itemDynamic3_ = other.itemDynamic3_;
      itemUseString_ = other.itemUseString_;
      bagPage_ = other.bagPage_;
      originalPrice_ = other.originalPrice_;
      // Cloning the unknown fields, not sharing them, means a later merge into the copy cannot
      // alter this source's set; every other field is a value type or an immutable string, so
      // plain assignment is enough.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    ItemSource pb::IDeepCloneable<ItemSource>.Clone() {
      return new ItemSource(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemStringId {
      get { return itemStringId_; }
      set {
        itemStringId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pic {
      get { return pic_; }
      set {
        // CheckNotNull throws on a null value, which keeps the non-null rule for pic_ that the
        // other members depend on.
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PicBg {
      get { return picBg_; }
      set {
        picBg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemType {
      get { return itemType_; }
      set {
        itemType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Text {
      get { return text_; }
      set {
        text_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemSort {
      get { return itemSort_; }
      set {
        itemSort_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FunctionFlag {
      get { return functionFlag_; }
      set {
        functionFlag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sale {
      get { return sale_; }
      set {
        sale_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemCountLimit {
      get { return itemCountLimit_; }
      set {
        itemCountLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemUseMax {
      get { return itemUseMax_; }
      set {
        itemUseMax_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemDynamic1 {
      get { return itemDynamic1_; }
      set {
        itemDynamic1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemDynamic2 {
      get { return itemDynamic2_; }
      set {
        itemDynamic2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemDynamic3 {
      get { return itemDynamic3_; }
      set {
        itemDynamic3_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemUseString {
      get { return itemUseString_; }
      set {
        itemUseString_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BagPage {
      get { return bagPage_; }
      set {
        bagPage_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OriginalPrice {
      get { return originalPrice_; }
      set {
        originalPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or an object of another type becomes null through the "as" cast, and the
      // typed Equals then returns false.
      return ((IEquatable<ItemSource>)this).Equals(other as ItemSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool IEquatable<ItemSource>.Equals(ItemSource other) {
      // Null never equals an instance; the reference check that follows saves the field walk when
      // an object is compared with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ItemStringId != other.ItemStringId) return false;
      // String != compares by content, so two distinct string objects with the same characters
      // count as equal.
      if (Pic != other.Pic) return false;
      if (Rank != other.Rank) return false;
      if (PicBg != other.PicBg) return false;
      if (ItemType != other.ItemType) return false;
      if (Text != other.Text) return false;
      if (ItemSort != other.ItemSort) return false;
      if (FunctionFlag != other.FunctionFlag) return false;
      if (Sale != other.Sale) return false;
      if (ItemCountLimit != other.ItemCountLimit) return false;
      if (ItemUseMax != other.ItemUseMax) return false;
      if (ItemDynamic1 != other.ItemDynamic1) return false;
      if (ItemDynamic2 != other.ItemDynamic2) return false;
      if (ItemDynamic3 != other.ItemDynamic3) return false;
      if (ItemUseString != other.ItemUseString) return false;
      if (BagPage != other.BagPage) return false;
      if (OriginalPrice != other.OriginalPrice) return false;
      // The static object.Equals treats two nulls as equal, so two messages that read no unknown
      // fields stay equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields that hold their default add nothing to the hash, so a message with every field at
      // zero or empty and no unknown fields hashes to 1. Equal messages hold the same values, so
      // they always get the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ItemStringId != 0L) hash ^= ItemStringId.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (PicBg != 0) hash ^= PicBg.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      if (Text != 0L) hash ^= Text.GetHashCode();
      if (ItemSort != 0) hash ^= ItemSort.GetHashCode();
      if (FunctionFlag != 0) hash ^= FunctionFlag.GetHashCode();
      if (Sale != 0) hash ^= Sale.GetHashCode();
      if (ItemCountLimit != 0) hash ^= ItemCountLimit.GetHashCode();
      if (ItemUseMax != 0) hash ^= ItemUseMax.GetHashCode();
      if (ItemDynamic1 != 0) hash ^= ItemDynamic1.GetHashCode();
      if (ItemDynamic2 != 0) hash ^= ItemDynamic2.GetHashCode();
      if (ItemDynamic3 != 0) hash ^= ItemDynamic3.GetHashCode();
      if (ItemUseString != 0L) hash ^= ItemUseString.GetHashCode();
      if (BagPage != 0) hash ^= BagPage.GetHashCode();
      if (OriginalPrice != 0) hash ^= OriginalPrice.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging; it is not part of the binary format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, and each non-default field is written as a tag
      // followed by its value. A field at zero or empty writes no bytes, and a reader then gets
      // the same default back.
      if (Id != 0) {
        // A tag is the field number shifted left three bits, ORed with the wire type. For Id that
        // is 1 << 3 | 0 (varint) = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (ItemStringId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ItemStringId);
      }
      if (Pic.Length != 0) {
        // Field 3 with wire type 2 (length-delimited) gives 3 << 3 | 2 = 26. WriteString then
        // writes the UTF-8 byte length followed by the bytes.
        output.WriteRawTag(26);
        output.WriteString(Pic);
      }
      if (Rank != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Rank);
      }
      if (PicBg != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PicBg);
      }
      if (ItemType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ItemType);
      }
      if (Text != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(Text);
      }
      if (ItemSort != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ItemSort);
      }
      if (FunctionFlag != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(FunctionFlag);
      }
      if (Sale != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Sale);
      }
      if (ItemCountLimit != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ItemCountLimit);
      }
      if (ItemUseMax != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ItemUseMax);
      }
      if (ItemDynamic1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ItemDynamic1);
      }
      if (ItemDynamic2 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ItemDynamic2);
      }
      if (ItemDynamic3 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(ItemDynamic3);
      }
      if (ItemUseString != 0L) {
        // Field 16 as a varint is 16 << 3 = 128, which needs two varint bytes: 128 (low seven bits
        // 0, continuation bit set) and then 1.
        output.WriteRawTag(128, 1);
        output.WriteInt64(ItemUseString);
      }
      if (BagPage != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(BagPage);
      }
      if (OriginalPrice != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(OriginalPrice);
      }
      // Unknown fields are written back after the known ones, so data this class cannot read still
      // survives a parse-and-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      // The sum must match what WriteTo writes byte for byte, because the runtime uses it to size
      // buffers and length prefixes.
      int size = 0;
      if (Id != 0) {
        // One byte of tag plus the varint size of the value. For example, Id = 5 gives 1 + 1 = 2
        // bytes and Id = 300 gives 1 + 2 = 3; a negative int32 is sign-extended to 64 bits and
        // takes 10 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ItemStringId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemStringId);
      }
      if (Pic.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes, so only the one tag byte
        // is added here.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (PicBg != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PicBg);
      }
      if (ItemType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      if (Text != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Text);
      }
      if (ItemSort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemSort);
      }
      if (FunctionFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FunctionFlag);
      }
      if (Sale != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sale);
      }
      if (ItemCountLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemCountLimit);
      }
      if (ItemUseMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemUseMax);
      }
      if (ItemDynamic1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemDynamic1);
      }
      if (ItemDynamic2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemDynamic2);
      }
      if (ItemDynamic3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemDynamic3);
      }
      if (ItemUseString != 0L) {
        // Two bytes for the tag, matching WriteRawTag(128, 1) in WriteTo; the same holds for
        // BagPage and OriginalPrice.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ItemUseString);
      }
      if (BagPage != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BagPage);
      }
      if (OriginalPrice != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(OriginalPrice);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<ItemSource>.MergeFrom(ItemSource other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can overwrite a field but never reset it to
      // zero or empty. For example, merging an other with Id 0 into a message with Id 7 keeps 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ItemStringId != 0L) {
        ItemStringId = other.ItemStringId;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.PicBg != 0) {
        PicBg = other.PicBg;
      }
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      if (other.Text != 0L) {
        Text = other.Text;
      }
      if (other.ItemSort != 0) {
        ItemSort = other.ItemSort;
      }
      if (other.FunctionFlag != 0) {
        FunctionFlag = other.FunctionFlag;
      }
      if (other.Sale != 0) {
        Sale = other.Sale;
      }
      if (other.ItemCountLimit != 0) {
        ItemCountLimit = other.ItemCountLimit;
      }
      if (other.ItemUseMax != 0) {
        ItemUseMax = other.ItemUseMax;
      }
      if (other.ItemDynamic1 != 0) {
        ItemDynamic1 = other.ItemDynamic1;
      }
      if (other.ItemDynamic2 != 0) {
        ItemDynamic2 = other.ItemDynamic2;
      }
      if (other.ItemDynamic3 != 0) {
        ItemDynamic3 = other.ItemDynamic3;
      }
      if (other.ItemUseString != 0L) {
        ItemUseString = other.ItemUseString;
      }
      if (other.BagPage != 0) {
        BagPage = other.BagPage;
      }
      if (other.OriginalPrice != 0) {
        OriginalPrice = other.OriginalPrice;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case reads exactly
      // one value, so the stream stays lined up on the next tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, including a known field number with an unexpected wire type,
            // is read and stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a tag repeats in the input, each read goes through the setter again, so the last
            // value wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            ItemStringId = input.ReadInt64();
            break;
          }
          case 26: {
            // The value goes through the Pic setter, so its null check applies here as well.
            Pic = input.ReadString();
            break;
          }
          case 32: {
            Rank = input.ReadInt32();
            break;
          }
          case 40: {
            PicBg = input.ReadInt32();
            break;
          }
          case 48: {
            ItemType = input.ReadInt32();
            break;
          }
          case 56: {
            Text = input.ReadInt64();
            break;
          }
          case 64: {
            ItemSort = input.ReadInt32();
            break;
          }
          case 72: {
            FunctionFlag = input.ReadInt32();
            break;
          }
          case 80: {
            Sale = input.ReadInt32();
            break;
          }
          case 88: {
            ItemCountLimit = input.ReadInt32();
            break;
          }
          case 96: {
            ItemUseMax = input.ReadInt32();
            break;
          }
          case 104: {
            ItemDynamic1 = input.ReadInt32();
            break;
          }
          case 112: {
            ItemDynamic2 = input.ReadInt32();
            break;
          }
          case 120: {
            ItemDynamic3 = input.ReadInt32();
            break;
          }
          // ReadTag has already decoded the two bytes 128, 1 into the single value 128, so one
          // case matches field 16.
          case 128: {
            ItemUseString = input.ReadInt64();
            break;
          }
          case 136: {
            BagPage = input.ReadInt32();
            break;
          }
          case 144: {
            OriginalPrice = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The C# enum cast does not check that the value is a defined member, so the result can be any
    /// combination of bits, named or not.
    /// </summary>
    public Main_TableDefine.ItemFlag ItemFlags {
      get {
        return (Main_TableDefine.ItemFlag)FunctionFlag;
      }
    }

    public string RankFrameFilePath {
      get {
        // The path comes from AssetUtility for the raw Rank; this class does no range check on
        // Rank first.
        return AssetUtility.GetItemRankFrameIconPath(Rank);
      }
    }

    public string PuzzleFrameFileName {
      get {
        // "D2" pads to at least two digits: Rank 3 gives "Puzzle_03", Rank 12 gives "Puzzle_12",
        // and Rank 123 gives "Puzzle_123".
        return "Puzzle_" + Rank.ToString("D2");
      }
    }

    public string FollowerPuzzleFrameFileName {
      get {
        // Uses the same two-digit padding as PuzzleFrameFileName, so Rank 3 gives
        // "PuzzleFollower_03".
        return "PuzzleFollower_" + Rank.ToString("D2");
      }
    }

    public string EquipUpgradeBgFileName {
      get {
        // Unlike the names built around it, this one has no padding: Rank 3 gives
        // "Equip_UpgradeBg_3", not "_03".
        return "Equip_UpgradeBg_" + Rank.ToString();
      }
    }

    public string GachaBgRankBackFileName {
      get {
        // The back and front gacha names share the two-digit Rank suffix, so Rank 5 gives
        // "Gacha_Back_05" here and "Gacha_Front_05" below.
        return "Gacha_Back_" + Rank.ToString("D2");
      }
    }

    public string GachaBgRankFrontFileName {
      get {
        return "Gacha_Front_" + Rank.ToString("D2");
      }
    }

    public string OctagonRankFrameFilePath {
      get {
        // Like RankFrameFilePath, this passes Rank unchanged to AssetUtility and returns whatever
        // path it builds.
        return AssetUtility.GetOctagonRankFrameIconPath(Rank);
      }
    }

    /// <summary>
    /// True only when every bit of flag is set in FunctionFlag. With FunctionFlag 6 (binary 110),
    /// flag 2 gives 6 &amp; 2 = 2, which is true, and flag 3 gives 6 &amp; 3 = 2, which is not 3,
    /// so false; a flag of 0 is always true.
    /// </summary>
    public bool CheckFlag(Main_TableDefine.ItemFlag flag) {
      return ((FunctionFlag & (int)flag) == (int)flag);
    }
  }
}
