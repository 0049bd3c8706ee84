/*
 * Holds one row of battlefield HQ data as a Google.Protobuf message with fourteen scalar fields,
 * ten int32 and four string, plus a reflection holder whose static constructor builds the file
 * descriptor that the message's Descriptor indexes. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which maps each wire tag to a property setter and keeps
 * unrecognized tags in an unknown-field set. Data goes out through WriteTo, whose byte count
 * CalculateSize must match exactly. Zero ints and empty strings count as unset everywhere: they
 * are not written, sized, hashed or merged. All properties and methods, but not the constructors,
 * first ask WrappersManagerImpl whether their own id is patched and, if it is, act through that
 * patch's wrapper instead of the code below.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wdmm = global::IFix;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from BattlefieldHQRow.proto</summary>
  public static class BattlefieldHQRowReflection {

    #region Descriptor
    /// <summary>
    /// Assigned once by the static constructor, which the runtime runs before any static member of
    /// this class is first used, so Descriptor never sees it unassigned.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// BattlefieldHQRow.Descriptor reads MessageTypes[0] from this value, so both descriptors
    /// depend on the static constructor having run.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        // When id 10720 is patched, the wrapper's descriptor is returned and the field below is
        // not read.
        if (wdmm::WrappersManagerImpl.IsPatched(10720)){
          return wdmm::WrappersManagerImpl.GetPatch(10720).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Turns the embedded Base64 text into the serialized descriptor bytes and hands them to the
    /// library, listing no dependency files.
    /// </summary>
    static BattlefieldHQRowReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZCYXR0bGVmaWVsZEhRUm93LnByb3RvIp8CChBCYXR0bGVmaWVsZEhRUm93",
            "EgoKAmlkGAEgASgFEgwKBG5hbWUYAiABKAUSDwoHZXhwbGFpbhgDIAEoBRIM",
            "CgRjYW1wGAQgASgFEhEKCWNhbXBfbmFtZRgFIAEoBRIUCgxjYXN0bGVfbW9k",
            "ZWwYBiABKAkSGQoRcHJvdGVjdGlvbl9lZmZlY3QYByABKAkSEAoIbWFwX2lj",
            "b24YCCABKAkSEAoIcnVsZV9waWMYCSABKAkSFQoNZnVuY3Rpb25faWNvbhgK",
            "IAEoBRIUCgxmcmFjdGlvbl90aXAYCyABKAUSEgoKcG9zaXRpb25feBgMIAEo",
            "BRISCgpwb3NpdGlvbl95GA0gASgFEhUKDXNldHRpbmdfZ3JvdXAYDiABKAVC",
            "GaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
      // The single GeneratedClrTypeInfo binds the only message type to BattlefieldHQRow and its
      // Parser. The fourteen property names appear in the same order as field numbers 1 to 14, so
      // reflection pairs each field with the right accessor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BattlefieldHQRow), global::GameEngine.Data.Client.BattlefieldHQRow.Parser, new[]{ "Id", "Name", "Explain", "Camp", "CampName", "CastleModel", "ProtectionEffect", "MapIcon", "RulePic", "FunctionIcon", "FractionTip", "PositionX", "PositionY", "SettingGroup" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// The parameterless constructor leaves every int at 0 and every string empty, which is the same
  /// state a parse of empty input produces.
  /// </summary>
  public sealed class BattlefieldHQRow : pb::IMessage<BattlefieldHQRow> {
    /// <summary>
    /// Shared by all callers. Its factory makes a fresh empty row for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<BattlefieldHQRow> _parser = new pb::MessageParser<BattlefieldHQRow>(() => new BattlefieldHQRow());
    /// <summary>
    /// Stays null until a parse meets a tag with no case, or a merge brings in another row's
    /// unknown fields. Every method below either checks for null or passes the value to
    /// UnknownFieldSet.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Static entry point for parsing rows. When 10721 is patched, the wrapper's parser is used
    /// instead of _parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BattlefieldHQRow> Parser { get { if (wdmm::WrappersManagerImpl.IsPatched(10721)){ return wdmm::WrappersManagerImpl.GetPatch(10721).__Gen_Wrap_2114(); } return _parser; } }

    /// <summary>
    /// Index 0 is the only message type registered in the reflection holder's type info list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10722)){ return wdmm::WrappersManagerImpl.GetPatch(10722).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.BattlefieldHQRowReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Lets code that only holds an IMessage reach the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10723)){ return wdmm::WrappersManagerImpl.GetPatch(10723).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BattlefieldHQRow() {
    }

    /// <summary>
    /// Copies every field by value. Strings are immutable, so sharing them ties nothing between the
    /// two rows, while the unknown-field set is cloned so a later merge into one row leaves the
    /// other alone. A null other throws NullReferenceException on the first field read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BattlefieldHQRow(BattlefieldHQRow other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      explain_ = other.explain_;
      camp_ = other.camp_;
      campName_ = other.campName_;
      castleModel_ = other.castleModel_;
      protectionEffect_ = other.protectionEffect_;
      mapIcon_ = other.mapIcon_;
      rulePic_ = other.rulePic_;
      functionIcon_ = other.functionIcon_;
      fractionTip_ = other.fractionTip_;
      positionX_ = other.positionX_;
      positionY_ = other.positionY_;
      settingGroup_ = other.settingGroup_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Makes a deep copy through the copy constructor unless 10724 is patched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    BattlefieldHQRow pb::IDeepCloneable<BattlefieldHQRow>.Clone() {
      if (wdmm::WrappersManagerImpl.IsPatched(10724)){
        return wdmm::WrappersManagerImpl.GetPatch(10724).__Gen_Wrap_2115(this);
      }
      return new BattlefieldHQRow(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      // The getter and setter each check their own id, here 10725 and 10726. A patched setter
      // passes value to the wrapper and returns, so id_ is not written.
      get { if (wdmm::WrappersManagerImpl.IsPatched(10725)){ return wdmm::WrappersManagerImpl.GetPatch(10725).__Gen_Wrap_34(this); } return id_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10726)){ wdmm::WrappersManagerImpl.GetPatch(10726).__Gen_Wrap_8(this, value); return; }
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// 0 is the unset value: a row with Name 0 writes nothing for field 2, and MergeFrom cannot use
    /// it to clear a nonzero Name in another row.
    /// </summary>
    private int name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Name {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10727)){ return wdmm::WrappersManagerImpl.GetPatch(10727).__Gen_Wrap_34(this); } return name_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10728)){ wdmm::WrappersManagerImpl.GetPatch(10728).__Gen_Wrap_8(this, value); return; }
        name_ = value;
      }
    }

    /// <summary>Field number for the "explain" field.</summary>
    public const int ExplainFieldNumber = 3;
    private int explain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Explain {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10729)){ return wdmm::WrappersManagerImpl.GetPatch(10729).__Gen_Wrap_34(this); } return explain_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10730)){ wdmm::WrappersManagerImpl.GetPatch(10730).__Gen_Wrap_8(this, value); return; }
        explain_ = value;
      }
    }

    /// <summary>Field number for the "camp" field.</summary>
    public const int CampFieldNumber = 4;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Camp {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10731)){ return wdmm::WrappersManagerImpl.GetPatch(10731).__Gen_Wrap_34(this); } return camp_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10732)){ wdmm::WrappersManagerImpl.GetPatch(10732).__Gen_Wrap_8(this, value); return; }
        camp_ = value;
      }
    }

    /// <summary>Field number for the "camp_name" field.</summary>
    public const int CampNameFieldNumber = 5;
    private int campName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CampName {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10733)){ return wdmm::WrappersManagerImpl.GetPatch(10733).__Gen_Wrap_34(this); } return campName_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10734)){ wdmm::WrappersManagerImpl.GetPatch(10734).__Gen_Wrap_8(this, value); return; }
        campName_ = value;
      }
    }

    /// <summary>Field number for the "castle_model" field.</summary>
    public const int CastleModelFieldNumber = 6;
    /// <summary>
    /// Starts as an empty string, not null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never dereference null.
    /// </summary>
    private string castleModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CastleModel {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10735)){ return wdmm::WrappersManagerImpl.GetPatch(10735).__Gen_Wrap_0(this); } return castleModel_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10736)){ wdmm::WrappersManagerImpl.GetPatch(10736).__Gen_Wrap_2(this, value); return; }
        // CheckNotNull throws ArgumentNullException for null, keeping the non-null rule; an empty
        // string is how the field is left unset.
        castleModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "protection_effect" field.</summary>
    public const int ProtectionEffectFieldNumber = 7;
    /// <summary>
    /// Follows the same non-null, empty-means-unset rule as castleModel_.
    /// </summary>
    private string protectionEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProtectionEffect {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10737)){ return wdmm::WrappersManagerImpl.GetPatch(10737).__Gen_Wrap_0(this); } return protectionEffect_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10738)){ wdmm::WrappersManagerImpl.GetPatch(10738).__Gen_Wrap_2(this, value); return; }
        protectionEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "map_icon" field.</summary>
    public const int MapIconFieldNumber = 8;
    /// <summary>
    /// Follows the same non-null, empty-means-unset rule as castleModel_.
    /// </summary>
    private string mapIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MapIcon {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10739)){ return wdmm::WrappersManagerImpl.GetPatch(10739).__Gen_Wrap_0(this); } return mapIcon_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10740)){ wdmm::WrappersManagerImpl.GetPatch(10740).__Gen_Wrap_2(this, value); return; }
        mapIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rule_pic" field.</summary>
    public const int RulePicFieldNumber = 9;
    /// <summary>
    /// Follows the same non-null, empty-means-unset rule as castleModel_.
    /// </summary>
    private string rulePic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RulePic {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10741)){ return wdmm::WrappersManagerImpl.GetPatch(10741).__Gen_Wrap_0(this); } return rulePic_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10742)){ wdmm::WrappersManagerImpl.GetPatch(10742).__Gen_Wrap_2(this, value); return; }
        rulePic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "function_icon" field.</summary>
    public const int FunctionIconFieldNumber = 10;
    /// <summary>
    /// Although FunctionIcon sits among the string fields, it is an int32 read and written as a
    /// varint under tag 80.
    /// </summary>
    private int functionIcon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FunctionIcon {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10743)){ return wdmm::WrappersManagerImpl.GetPatch(10743).__Gen_Wrap_34(this); } return functionIcon_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10744)){ wdmm::WrappersManagerImpl.GetPatch(10744).__Gen_Wrap_8(this, value); return; }
        functionIcon_ = value;
      }
    }

    /// <summary>Field number for the "fraction_tip" field.</summary>
    public const int FractionTipFieldNumber = 11;
    private int fractionTip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FractionTip {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10745)){ return wdmm::WrappersManagerImpl.GetPatch(10745).__Gen_Wrap_34(this); } return fractionTip_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10746)){ wdmm::WrappersManagerImpl.GetPatch(10746).__Gen_Wrap_8(this, value); return; }
        fractionTip_ = value;
      }
    }

    /// <summary>Field number for the "position_x" field.</summary>
    public const int PositionXFieldNumber = 12;
    /// <summary>
    /// PositionX and PositionY are plain int32 varints, so a negative value is legal but takes the
    /// full ten-byte encoding on the wire.
    /// </summary>
    private int positionX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PositionX {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10747)){ return wdmm::WrappersManagerImpl.GetPatch(10747).__Gen_Wrap_34(this); } return positionX_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10748)){ wdmm::WrappersManagerImpl.GetPatch(10748).__Gen_Wrap_8(this, value); return; }
        positionX_ = value;
      }
    }

    /// <summary>Field number for the "position_y" field.</summary>
    public const int PositionYFieldNumber = 13;
    private int positionY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PositionY {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10749)){ return wdmm::WrappersManagerImpl.GetPatch(10749).__Gen_Wrap_34(this); } return positionY_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10750)){ wdmm::WrappersManagerImpl.GetPatch(10750).__Gen_Wrap_8(this, value); return; }
        positionY_ = value;
      }
    }

    /// <summary>Field number for the "setting_group" field.</summary>
    public const int SettingGroupFieldNumber = 14;
    /// <summary>
    /// This is the highest field number, 14, and its tag, 112, is still below 128, so every tag in
    /// this message fits in one byte.
    /// </summary>
    private int settingGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SettingGroup {
      get { if (wdmm::WrappersManagerImpl.IsPatched(10751)){ return wdmm::WrappersManagerImpl.GetPatch(10751).__Gen_Wrap_34(this); } return settingGroup_; } set { if (wdmm::WrappersManagerImpl.IsPatched(10752)){ wdmm::WrappersManagerImpl.GetPatch(10752).__Gen_Wrap_8(this, value); return; }
        settingGroup_ = value;
      }
    }

    /// <summary>
    /// Calls the other object's IEquatable&lt;BattlefieldHQRow&gt;.Equals with this row. Null, or
    /// any object that does not implement that interface, gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (wdmm::WrappersManagerImpl.IsPatched(10753)){
        return wdmm::WrappersManagerImpl.GetPatch(10753).__Gen_Wrap_20(this, other);
      }
      global::System.IEquatable<BattlefieldHQRow> equatable = other as global::System.IEquatable<BattlefieldHQRow>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Compares field by field in field-number order and stops at the first difference; strings
    /// compare by content through the string != operator.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<BattlefieldHQRow>.Equals(BattlefieldHQRow other) {
      if (wdmm::WrappersManagerImpl.IsPatched(10754)){
        return wdmm::WrappersManagerImpl.GetPatch(10754).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A row compared with itself returns true without reading any field.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Explain != other.Explain) return false;
      if (Camp != other.Camp) return false;
      if (CampName != other.CampName) return false;
      if (CastleModel != other.CastleModel) return false;
      if (ProtectionEffect != other.ProtectionEffect) return false;
      if (MapIcon != other.MapIcon) return false;
      if (RulePic != other.RulePic) return false;
      if (FunctionIcon != other.FunctionIcon) return false;
      if (FractionTip != other.FractionTip) return false;
      if (PositionX != other.PositionX) return false;
      if (PositionY != other.PositionY) return false;
      if (SettingGroup != other.SettingGroup) return false;
      // object.Equals treats two null unknown-field sets as equal, so two rows with no unknown
      // tags come down to their fourteen fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each set field, so unset fields leave the hash unchanged
    /// and rows that are equal under Equals hash the same. Example: a row with only Id 5 gives 1 ^
    /// 5 = 4, because an int hashes to its own value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (wdmm::WrappersManagerImpl.IsPatched(10755)){
        return wdmm::WrappersManagerImpl.GetPatch(10755).__Gen_Wrap_34(this);
      }
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (Explain != 0) hash ^= Explain.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (CampName != 0) hash ^= CampName.GetHashCode();
      if (CastleModel.Length != 0) hash ^= CastleModel.GetHashCode();
      if (ProtectionEffect.Length != 0) hash ^= ProtectionEffect.GetHashCode();
      if (MapIcon.Length != 0) hash ^= MapIcon.GetHashCode();
      if (RulePic.Length != 0) hash ^= RulePic.GetHashCode();
      if (FunctionIcon != 0) hash ^= FunctionIcon.GetHashCode();
      if (FractionTip != 0) hash ^= FractionTip.GetHashCode();
      if (PositionX != 0) hash ^= PositionX.GetHashCode();
      if (PositionY != 0) hash ^= PositionY.GetHashCode();
      if (SettingGroup != 0) hash ^= SettingGroup.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Returns the JSON diagnostic text from JsonFormatter.ToDiagnosticString, unless 10756 is
    /// patched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (wdmm::WrappersManagerImpl.IsPatched(10756)){
        return wdmm::WrappersManagerImpl.GetPatch(10756).__Gen_Wrap_0(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each set field as a one-byte tag followed by its value, in field-number order, then
    /// any unknown fields. A tag is the field number shifted left three bits, OR'd with the wire
    /// type. Example: Id is field 1, varint, 1&lt;&lt;3|0 = 8; CastleModel is field 6,
    /// length-delimited, 6&lt;&lt;3|2 = 50. Tags and conditions must stay in step with
    /// CalculateSize and with the cases in MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (wdmm::WrappersManagerImpl.IsPatched(10757)){ wdmm::WrappersManagerImpl.GetPatch(10757).__Gen_Wrap_2(this, output); return; }
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Name);
      }
      if (Explain != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Explain);
      }
      if (Camp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Camp);
      }
      if (CampName != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CampName);
      }
      // String fields use wire type 2: WriteString emits the UTF-8 byte length as a varint, then
      // the bytes.
      if (CastleModel.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(CastleModel);
      }
      if (ProtectionEffect.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ProtectionEffect);
      }
      if (MapIcon.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(MapIcon);
      }
      if (RulePic.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(RulePic);
      }
      if (FunctionIcon != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(FunctionIcon);
      }
      if (FractionTip != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(FractionTip);
      }
      if (PositionX != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(PositionX);
      }
      if (PositionY != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(PositionY);
      }
      if (SettingGroup != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(SettingGroup);
      }
      // Writing unknown fields last lets tags this class does not recognize survive a parse
      // followed by a rewrite.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Adds one tag byte per set field, since every tag here is below 128, plus the encoded value
    /// size. Example: Id 5 costs 1 + 1 = 2 bytes. A negative int32 costs 1 + 10, because
    /// ComputeInt32Size counts negatives as sign-extended ten-byte varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (wdmm::WrappersManagerImpl.IsPatched(10758)){
        return wdmm::WrappersManagerImpl.GetPatch(10758).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Explain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Explain);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (CampName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampName);
      }
      if (CastleModel.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "ab" gives 1 + 2 =
        // 3, and the whole field costs 4 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CastleModel);
      }
      if (ProtectionEffect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProtectionEffect);
      }
      if (MapIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapIcon);
      }
      if (RulePic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RulePic);
      }
      if (FunctionIcon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FunctionIcon);
      }
      if (FractionTip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FractionTip);
      }
      if (PositionX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionX);
      }
      if (PositionY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionY);
      }
      if (SettingGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SettingGroup);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are set in other, so zeros and empty strings in other never
    /// overwrite values here, and a null other does nothing. Example: this row has Id 7; other has
    /// Id 0 and Camp 2; afterwards Id stays 7 and Camp becomes 2. Every assignment goes through a
    /// property setter, so patched setters take part.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<BattlefieldHQRow>.MergeFrom(BattlefieldHQRow other) {
      if (wdmm::WrappersManagerImpl.IsPatched(10759)){ wdmm::WrappersManagerImpl.GetPatch(10759).__Gen_Wrap_2(this, other); return; }
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.Explain != 0) {
        Explain = other.Explain;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.CampName != 0) {
        CampName = other.CampName;
      }
      if (other.CastleModel.Length != 0) {
        CastleModel = other.CastleModel;
      }
      if (other.ProtectionEffect.Length != 0) {
        ProtectionEffect = other.ProtectionEffect;
      }
      if (other.MapIcon.Length != 0) {
        MapIcon = other.MapIcon;
      }
      if (other.RulePic.Length != 0) {
        RulePic = other.RulePic;
      }
      if (other.FunctionIcon != 0) {
        FunctionIcon = other.FunctionIcon;
      }
      if (other.FractionTip != 0) {
        FractionTip = other.FractionTip;
      }
      if (other.PositionX != 0) {
        PositionX = other.PositionX;
      }
      if (other.PositionY != 0) {
        PositionY = other.PositionY;
      }
      if (other.SettingGroup != 0) {
        SettingGroup = other.SettingGroup;
      }
      // Stores whatever UnknownFieldSet.MergeFrom returns, which may be a different instance from
      // the one this row held before.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of input, and assigns each known
    /// field through its setter. A tag that appears twice overwrites the earlier value, so the last
    /// one wins. The row is not reset first, so fields missing from the input keep their current
    /// values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (wdmm::WrappersManagerImpl.IsPatched(10760)){ wdmm::WrappersManagerImpl.GetPatch(10760).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag without a case is kept in _unknownFields rather than dropped, including a
          // known field number sent with another wire type. Example: field 1 sent length-delimited
          // arrives as 1<<3|2 = 10.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // 8 is field 1 with wire type 0 (varint).
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Name = input.ReadInt32();
            break;
          }
          case 24: {
            Explain = input.ReadInt32();
            break;
          }
          case 32: {
            Camp = input.ReadInt32();
            break;
          }
          case 40: {
            CampName = input.ReadInt32();
            break;
          }
          // 50 is field 6 with wire type 2; ReadString reads the length prefix, then that many
          // UTF-8 bytes.
          case 50: {
            CastleModel = input.ReadString();
            break;
          }
          case 58: {
            ProtectionEffect = input.ReadString();
            break;
          }
          case 66: {
            MapIcon = input.ReadString();
            break;
          }
          case 74: {
            RulePic = input.ReadString();
            break;
          }
          // 80 is 10<<3 with wire type 0, so FunctionIcon is read as a varint int32 like the other
          // numeric fields.
          case 80: {
            FunctionIcon = input.ReadInt32();
            break;
          }
          case 88: {
            FractionTip = input.ReadInt32();
            break;
          }
          case 96: {
            PositionX = input.ReadInt32();
            break;
          }
          case 104: {
            PositionY = input.ReadInt32();
            break;
          }
          // 112 is 14<<3 with wire type 0, the last field this switch recognizes.
          case 112: {
            SettingGroup = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
