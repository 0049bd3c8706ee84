/*
 * Holds one row of city skin data as a protocol buffer message: scalar settings such as Id,
 * Rarity, Default and GuideType, plus repeated lists of phase strings and item, buff and guide
 * integers. Bytes come in through Parser or MergeFrom(CodedInputStream), which maps each wire tag
 * to a field and keeps unrecognised tags in _unknownFields. WriteTo and CalculateSize walk the
 * same fields in the same order to emit them again, skipping scalars that hold zero or false.
 * Equals, GetHashCode, the copy constructor and MergeFrom(CitySkinRow) each cover all fields plus
 * the unknown set. Most members first ask IFix.WrappersManagerImpl whether a replacement is
 * registered under their own number and, if so, run that instead of their body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace GameEngine.Data.Client {

  /// <summary>
  /// Implements IMessage so the protobuf runtime can parse, serialise and clone rows, and
  /// IEquatable so rows compare by field contents rather than by reference.
  /// </summary>
  public sealed class CitySkinRow : pb::IMessage<CitySkinRow>
		, System.IEquatable<CitySkinRow>
  {
    /// <summary>
    /// A single static parser shared by all callers; its factory yields an empty row, which parsing
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CitySkinRow> _parser = new pb::MessageParser<CitySkinRow>(() => new CitySkinRow());
    /// <summary>
    /// Holds fields read from input whose tags this class doesn't map. It stays null until such a
    /// field is read or merged in, and WriteTo emits it again so those fields survive a read-write
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CitySkinRow> Parser { get {
      // If a replacement is registered under 11431, its result is returned instead of the shared
      // parser. The same check-and-delegate step opens most members below, each with its own
      // number.
      if(IFix.WrappersManagerImpl.IsPatched(11431)) { return IFix.WrappersManagerImpl.GetPatch(11431).__Gen_Wrap_2156(); }
      return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11432)) { return IFix.WrappersManagerImpl.GetPatch(11432).__Gen_Wrap_1736(); }
      // Looks this message up as entry 0 of the message types in CitySkinRowReflection's file
      // descriptor.
      return global::GameEngine.Data.Client.CitySkinRowReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11433)) { return IFix.WrappersManagerImpl.GetPatch(11433).__Gen_Wrap_1737(this); }
      // The explicit interface form forwards to the static Descriptor, so both routes give the
      // same descriptor unless one of them is patched.
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CitySkinRow() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CitySkinRow(CitySkinRow other) : this() {
      id_ = other.id_;
      skinName_ = other.skinName_;
      skinGroup_ = other.skinGroup_;
      listPriority_ = other.listPriority_;
      skinPhase_ = other.skinPhase_.Clone();
      imgPhase_ = other.imgPhase_.Clone();
      default_ = other.default_;
      open_ = other.open_;
      rarity_ = other.rarity_;
      buff_ = other.buff_.Clone();
      timeType_ = other.timeType_;
      time_ = other.time_;
      skinInfo_ = other.skinInfo_;
      category_ = other.category_;
      itemType_ = other.itemType_.Clone();
      item_ = other.item_.Clone();
      itemCount_ = other.itemCount_.Clone();
      buffInfo_ = other.buffInfo_.Clone();
      buffInfoColor_ = other.buffInfoColor_.Clone();
      guideType_ = other.guideType_;
      guideParameter_ = other.guideParameter_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    CitySkinRow pb::IDeepCloneable<CitySkinRow>.Clone() {
      if(IFix.WrappersManagerImpl.IsPatched(11434)) { return IFix.WrappersManagerImpl.GetPatch(11434).__Gen_Wrap_2157(this); }
      // The interface clone goes through the copy constructor, so it follows the same rules for
      // lists and unknown fields.
      return new CitySkinRow(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, unsigned. Zero is the default, so zero is neither written out nor merged over an
    /// existing value.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11435)) { return IFix.WrappersManagerImpl.GetPatch(11435).__Gen_Wrap_622(this); }
      return id_; }
      set {
      // Setters go through the same patch check. A registered replacement can take over the
      // assignment, in which case the store below is skipped.
      if(IFix.WrappersManagerImpl.IsPatched(11436)) { IFix.WrappersManagerImpl.GetPatch(11436).__Gen_Wrap_530(this, value); return; }
        id_ = value;
      }
    }

    /// <summary>Field number for the "SkinName" field.</summary>
    public const int SkinNameFieldNumber = 2;
    /// <summary>
    /// Written with tag 16, which is field 2 times eight plus varint wire type 0, and only when the
    /// value is non-zero.
    /// </summary>
    private int skinName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SkinName {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11437)) { return IFix.WrappersManagerImpl.GetPatch(11437).__Gen_Wrap_34(this); }
      return skinName_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11438)) { IFix.WrappersManagerImpl.GetPatch(11438).__Gen_Wrap_8(this, value); return; }
        skinName_ = value;
      }
    }

    /// <summary>Field number for the "SkinGroup" field.</summary>
    public const int SkinGroupFieldNumber = 3;
    private int skinGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SkinGroup {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11439)) { return IFix.WrappersManagerImpl.GetPatch(11439).__Gen_Wrap_34(this); }
      return skinGroup_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11440)) { IFix.WrappersManagerImpl.GetPatch(11440).__Gen_Wrap_8(this, value); return; }
        skinGroup_ = value;
      }
    }

    /// <summary>Field number for the "ListPriority" field.</summary>
    public const int ListPriorityFieldNumber = 4;
    private int listPriority_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ListPriority {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11441)) { return IFix.WrappersManagerImpl.GetPatch(11441).__Gen_Wrap_34(this); }
      return listPriority_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11442)) { IFix.WrappersManagerImpl.GetPatch(11442).__Gen_Wrap_8(this, value); return; }
        listPriority_ = value;
      }
    }

    /// <summary>Field number for the "SkinPhase" field.</summary>
    public const int SkinPhaseFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 times eight plus wire type 2 (5*8+2), the length-delimited form each
    /// string entry is written with.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_skinPhase_codec
        = pb::FieldCodec.ForString(42U, "");
    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place rather than
    /// replacing it. An absent field reads as an empty list.
    /// </summary>
    private readonly pbc::RepeatedField<string> skinPhase_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> SkinPhase {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(1327)) { return IFix.WrappersManagerImpl.GetPatch(1327).__Gen_Wrap_305(this); }
      return skinPhase_; }
    }

    /// <summary>Field number for the "ImgPhase" field.</summary>
    public const int ImgPhaseFieldNumber = 6;
    /// <summary>
    /// Tag 50 is 6*8+2; the image-phase strings use the same per-entry encoding as SkinPhase.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_imgPhase_codec
        = pb::FieldCodec.ForString(50U, "");
    private readonly pbc::RepeatedField<string> imgPhase_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> ImgPhase {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11443)) { return IFix.WrappersManagerImpl.GetPatch(11443).__Gen_Wrap_305(this); }
      return imgPhase_; }
    }

    /// <summary>Field number for the "Default" field.</summary>
    public const int DefaultFieldNumber = 7;
    /// <summary>
    /// Bool fields are written only when true, so false and absent read back the same.
    /// </summary>
    private bool default_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Default {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11444)) { return IFix.WrappersManagerImpl.GetPatch(11444).__Gen_Wrap_12(this); }
      return default_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11445)) { IFix.WrappersManagerImpl.GetPatch(11445).__Gen_Wrap_32(this, value); return; }
        default_ = value;
      }
    }

    /// <summary>Field number for the "Open" field.</summary>
    public const int OpenFieldNumber = 8;
    private bool open_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Open {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11446)) { return IFix.WrappersManagerImpl.GetPatch(11446).__Gen_Wrap_12(this); }
      return open_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11447)) { IFix.WrappersManagerImpl.GetPatch(11447).__Gen_Wrap_32(this, value); return; }
        open_ = value;
      }
    }

    /// <summary>Field number for the "Rarity" field.</summary>
    public const int RarityFieldNumber = 9;
    private int rarity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Rarity {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11448)) { return IFix.WrappersManagerImpl.GetPatch(11448).__Gen_Wrap_34(this); }
      return rarity_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11449)) { IFix.WrappersManagerImpl.GetPatch(11449).__Gen_Wrap_8(this, value); return; }
        rarity_ = value;
      }
    }

    /// <summary>Field number for the "Buff" field.</summary>
    public const int BuffFieldNumber = 10;
    /// <summary>
    /// 82 is 10*8+2, so Buff is written packed as one length-delimited block. Reading also accepts
    /// unpacked single entries under tag 80.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_buff_codec
        = pb::FieldCodec.ForInt32(82U, 0);
    private readonly pbc::RepeatedField<int> buff_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Buff {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11450)) { return IFix.WrappersManagerImpl.GetPatch(11450).__Gen_Wrap_658(this); }
      return buff_; }
    }

    /// <summary>Field number for the "TimeType" field.</summary>
    public const int TimeTypeFieldNumber = 12;
    /// <summary>
    /// Field 12 has tag 96 (12*8). Fields are matched only by tag, so the gaps between field
    /// numbers have no effect on parsing.
    /// </summary>
    private int timeType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TimeType {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11451)) { return IFix.WrappersManagerImpl.GetPatch(11451).__Gen_Wrap_34(this); }
      return timeType_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11452)) { IFix.WrappersManagerImpl.GetPatch(11452).__Gen_Wrap_8(this, value); return; }
        timeType_ = value;
      }
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 13;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Time {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11453)) { return IFix.WrappersManagerImpl.GetPatch(11453).__Gen_Wrap_34(this); }
      return time_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11454)) { IFix.WrappersManagerImpl.GetPatch(11454).__Gen_Wrap_8(this, value); return; }
        time_ = value;
      }
    }

    /// <summary>Field number for the "SkinInfo" field.</summary>
    public const int SkinInfoFieldNumber = 14;
    private int skinInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SkinInfo {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11455)) { return IFix.WrappersManagerImpl.GetPatch(11455).__Gen_Wrap_34(this); }
      return skinInfo_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11456)) { IFix.WrappersManagerImpl.GetPatch(11456).__Gen_Wrap_8(this, value); return; }
        skinInfo_ = value;
      }
    }

    /// <summary>Field number for the "Category" field.</summary>
    public const int CategoryFieldNumber = 15;
    private int category_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Category {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11457)) { return IFix.WrappersManagerImpl.GetPatch(11457).__Gen_Wrap_34(this); }
      return category_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11458)) { IFix.WrappersManagerImpl.GetPatch(11458).__Gen_Wrap_8(this, value); return; }
        category_ = value;
      }
    }

    /// <summary>Field number for the "ItemType" field.</summary>
    public const int ItemTypeFieldNumber = 17;
    /// <summary>
    /// Field 17 gives packed tag 138 (17*8+2), which is above 127 and therefore takes two bytes as
    /// a varint. The codec accounts for this in both size and output.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_itemType_codec
        = pb::FieldCodec.ForInt32(138U, 0);
    private readonly pbc::RepeatedField<int> itemType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> ItemType {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11459)) { return IFix.WrappersManagerImpl.GetPatch(11459).__Gen_Wrap_658(this); }
      return itemType_; }
    }

    /// <summary>Field number for the "Item" field.</summary>
    public const int ItemFieldNumber = 18;
    private static readonly pb::FieldCodec<int> _repeated_item_codec
        = pb::FieldCodec.ForInt32(146U, 0);
    /// <summary>
    /// Tag 146 is 18*8+2. Item, ItemCount and the other integer lists are independent lists, and
    /// nothing in this class checks that their lengths match.
    /// </summary>
    private readonly pbc::RepeatedField<int> item_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Item {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11460)) { return IFix.WrappersManagerImpl.GetPatch(11460).__Gen_Wrap_658(this); }
      return item_; }
    }

    /// <summary>Field number for the "ItemCount" field.</summary>
    public const int ItemCountFieldNumber = 19;
    private static readonly pb::FieldCodec<int> _repeated_itemCount_codec
        = pb::FieldCodec.ForInt32(154U, 0);
    private readonly pbc::RepeatedField<int> itemCount_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> ItemCount {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11461)) { return IFix.WrappersManagerImpl.GetPatch(11461).__Gen_Wrap_658(this); }
      return itemCount_; }
    }

    /// <summary>Field number for the "BuffInfo" field.</summary>
    public const int BuffInfoFieldNumber = 20;
    private static readonly pb::FieldCodec<int> _repeated_buffInfo_codec
        = pb::FieldCodec.ForInt32(162U, 0);
    private readonly pbc::RepeatedField<int> buffInfo_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> BuffInfo {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11462)) { return IFix.WrappersManagerImpl.GetPatch(11462).__Gen_Wrap_658(this); }
      return buffInfo_; }
    }

    /// <summary>Field number for the "BuffInfoColor" field.</summary>
    public const int BuffInfoColorFieldNumber = 21;
    private static readonly pb::FieldCodec<int> _repeated_buffInfoColor_codec
        = pb::FieldCodec.ForInt32(170U, 0);
    private readonly pbc::RepeatedField<int> buffInfoColor_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> BuffInfoColor {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11463)) { return IFix.WrappersManagerImpl.GetPatch(11463).__Gen_Wrap_658(this); }
      return buffInfoColor_; }
    }

    /// <summary>Field number for the "GuideType" field.</summary>
    public const int GuideTypeFieldNumber = 22;
    /// <summary>
    /// Field 22 gives tag 176 (22*8), which needs two bytes as a varint; hence WriteRawTag(176, 1)
    /// and the 2-byte tag size in CalculateSize.
    /// </summary>
    private int guideType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GuideType {
      get {
      if(IFix.WrappersManagerImpl.IsPatched(11464)) { return IFix.WrappersManagerImpl.GetPatch(11464).__Gen_Wrap_34(this); }
      return guideType_; }
      set {
      if(IFix.WrappersManagerImpl.IsPatched(11465)) { IFix.WrappersManagerImpl.GetPatch(11465).__Gen_Wrap_8(this, value); return; }
        guideType_ = value;
      }
    }

    /// <summary>Field number for the "GuideParameter" field.</summary>
    public const int GuideParameterFieldNumber = 23;
    /// <summary>
    /// Tag 186 is 23*8+2 for the packed form; 184 is accepted on read for single unpacked values.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_guideParameter_codec
        = pb::FieldCodec.ForInt32(186U, 0);
    private readonly pbc::RepeatedField<int> guideParameter_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> GuideParameter {
      get { 
      if(IFix.WrappersManagerImpl.IsPatched(11466)) { return IFix.WrappersManagerImpl.GetPatch(11466).__Gen_Wrap_658(this); }
      return guideParameter_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if(IFix.WrappersManagerImpl.IsPatched(11467)) { return IFix.WrappersManagerImpl.GetPatch(11467).__Gen_Wrap_20(this, other); }
      // An argument that isn't a CitySkinRow becomes null through as, and so compares unequal.
      return Equals(other as CitySkinRow);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CitySkinRow other) {
      if(IFix.WrappersManagerImpl.IsPatched(11468)) { return IFix.WrappersManagerImpl.GetPatch(11468).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (SkinName != other.SkinName) return false;
      if (SkinGroup != other.SkinGroup) return false;
      if (ListPriority != other.ListPriority) return false;
      if(!skinPhase_.Equals(other.skinPhase_)) return false;
      if(!imgPhase_.Equals(other.imgPhase_)) return false;
      if (Default != other.Default) return false;
      if (Open != other.Open) return false;
      if (Rarity != other.Rarity) return false;
      if(!buff_.Equals(other.buff_)) return false;
      if (TimeType != other.TimeType) return false;
      if (Time != other.Time) return false;
      if (SkinInfo != other.SkinInfo) return false;
      if (Category != other.Category) return false;
      if(!itemType_.Equals(other.itemType_)) return false;
      if(!item_.Equals(other.item_)) return false;
      if(!itemCount_.Equals(other.itemCount_)) return false;
      if(!buffInfo_.Equals(other.buffInfo_)) return false;
      if(!buffInfoColor_.Equals(other.buffInfoColor_)) return false;
      if (GuideType != other.GuideType) return false;
      if(!guideParameter_.Equals(other.guideParameter_)) return false;
      // Unknown fields count too, so two rows whose known fields match but whose unrecognised data
      // differs are unequal. object.Equals treats two null sets as equal.
      if (!object.Equals(_unknownFields, other._unknownFields)) {
        return false;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if(IFix.WrappersManagerImpl.IsPatched(11469)) { return IFix.WrappersManagerImpl.GetPatch(11469).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in each field's hash, skipping scalars at their default just as
      // WriteTo does. Every input here also takes part in Equals, so equal rows get equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (SkinName != 0) hash ^= SkinName.GetHashCode();
      if (SkinGroup != 0) hash ^= SkinGroup.GetHashCode();
      if (ListPriority != 0) hash ^= ListPriority.GetHashCode();
      hash ^= skinPhase_.GetHashCode();
      hash ^= imgPhase_.GetHashCode();
      if (Default != false) hash ^= Default.GetHashCode();
      if (Open != false) hash ^= Open.GetHashCode();
      if (Rarity != 0) hash ^= Rarity.GetHashCode();
      hash ^= buff_.GetHashCode();
      if (TimeType != 0) hash ^= TimeType.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (SkinInfo != 0) hash ^= SkinInfo.GetHashCode();
      if (Category != 0) hash ^= Category.GetHashCode();
      hash ^= itemType_.GetHashCode();
      hash ^= item_.GetHashCode();
      hash ^= itemCount_.GetHashCode();
      hash ^= buffInfo_.GetHashCode();
      hash ^= buffInfoColor_.GetHashCode();
      if (GuideType != 0) hash ^= GuideType.GetHashCode();
      hash ^= guideParameter_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if(IFix.WrappersManagerImpl.IsPatched(11470)) { return IFix.WrappersManagerImpl.GetPatch(11470).__Gen_Wrap_0(this); }
      // Renders the row as diagnostic JSON text; BaseToString gives object's plain text instead.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if(IFix.WrappersManagerImpl.IsPatched(11471)) { IFix.WrappersManagerImpl.GetPatch(11471).__Gen_Wrap_2(this, output); return; }
      if (Id != 0) {
        // 8 is field 1 with varint wire type (1*8+0).
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (SkinName != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SkinName);
      }
      if (SkinGroup != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SkinGroup);
      }
      if (ListPriority != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ListPriority);
      }
      // Each list writes its entries with the tag held in its codec. Placing these calls between
      // the scalar fields keeps the output in field-number order.
      skinPhase_.WriteTo(output, _repeated_skinPhase_codec);
      imgPhase_.WriteTo(output, _repeated_imgPhase_codec);
      if (Default != false) {
        output.WriteRawTag(56);
        output.WriteBool(Default);
      }
      if (Open != false) {
        output.WriteRawTag(64);
        output.WriteBool(Open);
      }
      if (Rarity != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Rarity);
      }
      buff_.WriteTo(output, _repeated_buff_codec);
      if (TimeType != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(TimeType);
      }
      if (Time != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Time);
      }
      if (SkinInfo != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(SkinInfo);
      }
      if (Category != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Category);
      }
      itemType_.WriteTo(output, _repeated_itemType_codec);
      item_.WriteTo(output, _repeated_item_codec);
      itemCount_.WriteTo(output, _repeated_itemCount_codec);
      buffInfo_.WriteTo(output, _repeated_buffInfo_codec);
      buffInfoColor_.WriteTo(output, _repeated_buffInfoColor_codec);
      if (GuideType != 0) {
        // Tag 176 as a varint: its low seven bits plus the continuation bit make the byte 176, and
        // the remaining high bit makes the byte 1.
        output.WriteRawTag(176, 1);
        output.WriteInt32(GuideType);
      }
      guideParameter_.WriteTo(output, _repeated_guideParameter_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if(IFix.WrappersManagerImpl.IsPatched(11472)) { return IFix.WrappersManagerImpl.GetPatch(11472).__Gen_Wrap_34(this); }
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (SkinName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkinName);
      }
      if (SkinGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkinGroup);
      }
      if (ListPriority != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ListPriority);
      }
      size += skinPhase_.CalculateSize(_repeated_skinPhase_codec);
      size += imgPhase_.CalculateSize(_repeated_imgPhase_codec);
      if (Default != false) {
        // A bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (Open != false) {
        size += 1 + 1;
      }
      if (Rarity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rarity);
      }
      size += buff_.CalculateSize(_repeated_buff_codec);
      if (TimeType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeType);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (SkinInfo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkinInfo);
      }
      if (Category != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Category);
      }
      size += itemType_.CalculateSize(_repeated_itemType_codec);
      size += item_.CalculateSize(_repeated_item_codec);
      size += itemCount_.CalculateSize(_repeated_itemCount_codec);
      size += buffInfo_.CalculateSize(_repeated_buffInfo_codec);
      size += buffInfoColor_.CalculateSize(_repeated_buffInfoColor_codec);
      if (GuideType != 0) {
        // The 2 is the two-byte tag of field 22.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuideType);
      }
      size += guideParameter_.CalculateSize(_repeated_guideParameter_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<CitySkinRow>.MergeFrom(CitySkinRow other) {
      if(IFix.WrappersManagerImpl.IsPatched(11473)) { IFix.WrappersManagerImpl.GetPatch(11473).__Gen_Wrap_2(this, other); return; }
      // A null source merges nothing and leaves the row unchanged.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.SkinName != 0) {
        SkinName = other.SkinName;
      }
      if (other.SkinGroup != 0) {
        SkinGroup = other.SkinGroup;
      }
      if (other.ListPriority != 0) {
        ListPriority = other.ListPriority;
      }
      skinPhase_.Add(other.skinPhase_);
      imgPhase_.Add(other.imgPhase_);
      if (other.Default != false) {
        Default = other.Default;
      }
      if (other.Open != false) {
        Open = other.Open;
      }
      if (other.Rarity != 0) {
        Rarity = other.Rarity;
      }
      buff_.Add(other.buff_);
      if (other.TimeType != 0) {
        TimeType = other.TimeType;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.SkinInfo != 0) {
        SkinInfo = other.SkinInfo;
      }
      if (other.Category != 0) {
        Category = other.Category;
      }
      itemType_.Add(other.itemType_);
      item_.Add(other.item_);
      itemCount_.Add(other.itemCount_);
      buffInfo_.Add(other.buffInfo_);
      buffInfoColor_.Add(other.buffInfoColor_);
      if (other.GuideType != 0) {
        GuideType = other.GuideType;
      }
      guideParameter_.Add(other.guideParameter_);
      // Unknown fields from both rows are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if(IFix.WrappersManagerImpl.IsPatched(11474)) { IFix.WrappersManagerImpl.GetPatch(11474).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unrecognised tags are kept in _unknownFields rather than dropped; this includes a
          // known field number arriving with a different wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            SkinName = input.ReadInt32();
            break;
          }
          case 24: {
            SkinGroup = input.ReadInt32();
            break;
          }
          case 32: {
            ListPriority = input.ReadInt32();
            break;
          }
          case 42: {
            skinPhase_.AddEntriesFrom(input, _repeated_skinPhase_codec);
            break;
          }
          case 50: {
            imgPhase_.AddEntriesFrom(input, _repeated_imgPhase_codec);
            break;
          }
          case 56: {
            Default = input.ReadBool();
            break;
          }
          case 64: {
            Open = input.ReadBool();
            break;
          }
          case 72: {
            Rarity = input.ReadInt32();
            break;
          }
          // Both forms are accepted: 82 carries a packed block, 80 a single varint, and
          // AddEntriesFrom reads either.
          case 82:
          case 80: {
            buff_.AddEntriesFrom(input, _repeated_buff_codec);
            break;
          }
          case 96: {
            TimeType = input.ReadInt32();
            break;
          }
          case 104: {
            Time = input.ReadInt32();
            break;
          }
          case 112: {
            SkinInfo = input.ReadInt32();
            break;
          }
          case 120: {
            Category = input.ReadInt32();
            break;
          }
          case 138:
          case 136: {
            itemType_.AddEntriesFrom(input, _repeated_itemType_codec);
            break;
          }
          case 146:
          case 144: {
            item_.AddEntriesFrom(input, _repeated_item_codec);
            break;
          }
          case 154:
          case 152: {
            itemCount_.AddEntriesFrom(input, _repeated_itemCount_codec);
            break;
          }
          case 162:
          case 160: {
            buffInfo_.AddEntriesFrom(input, _repeated_buffInfo_codec);
            break;
          }
          case 170:
          case 168: {
            buffInfoColor_.AddEntriesFrom(input, _repeated_buffInfoColor_codec);
            break;
          }
          // 176 here is the whole decoded tag value; ReadTag has already combined its two bytes
          // into it.
          case 176: {
            GuideType = input.ReadInt32();
            break;
          }
          case 186:
          case 184: {
            guideParameter_.AddEntriesFrom(input, _repeated_guideParameter_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Returns the ImgPhase entry at index, or the last entry when index is at or past the end. For
    /// example, with three entries, index 1 gives entry 1 and index 5 gives entry 2.
    /// </summary>
    public string GetIconByIndex(int index) {
      if(IFix.WrappersManagerImpl.IsPatched(11475)) { return IFix.WrappersManagerImpl.GetPatch(11475).__Gen_Wrap_655(this, index); }
      if (index < ImgPhase.Count) {
        return ImgPhase[index];
      }
      return ImgPhase[ImgPhase.Count - 1];
    }

    /// <summary>
    /// Uses the same clamping as GetIconByIndex but over SkinPhase. The two lists can differ in
    /// length, and each clamps separately.
    /// </summary>
    public string GetPrefabByIndex(int index) {
      if(IFix.WrappersManagerImpl.IsPatched(3363)) { return IFix.WrappersManagerImpl.GetPatch(3363).__Gen_Wrap_655(this, index); }
      if (index < SkinPhase.Count) {
        return SkinPhase[index];
      }
      return SkinPhase[SkinPhase.Count - 1];
    }

    /// <summary>
    /// Object's reference equality, bypassing the field-by-field override; it skips the patch
    /// check.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Object's identity-based hash, which does not depend on field contents.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Object's default text, the full type name, instead of the JSON that ToString gives.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

}
#endregion Designer generated code
