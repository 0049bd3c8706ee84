/*
 * Holds one row of battlefield city settings as a protobuf message with 24 fields: 19 32-bit
 * integers, four strings and one repeated integer list. Bytes come in through the static Parser,
 * which builds an empty row and fills it with the stream-reading MergeFrom. Bytes go out through
 * WriteTo, and CalculateSize must predict exactly the bytes WriteTo produces. Every path treats 0,
 * an empty string and an empty list as "absent": such values are neither written, hashed nor
 * merged over existing data. Tags the switch does not recognise are kept in _unknownFields and
 * written back after the known fields, so a read-then-write round trip keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System;

namespace GameEngine.Data.Client {

  #region Messages
  /// <summary>
  ///地图据点规则
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class BattlefieldCityRow : pb::IMessage<BattlefieldCityRow>
      , global::System.IEquatable<BattlefieldCityRow>
      , pb::IDeepCloneable<BattlefieldCityRow>
  {
    /// <summary>
    /// One parser instance is shared by all callers; its factory lambda hands each parse a fresh
    /// empty row, so parsed rows never share state through the parser.
    /// </summary>
    private static readonly pb::MessageParser<BattlefieldCityRow> _parser = new pb::MessageParser<BattlefieldCityRow>(() => new BattlefieldCityRow());
    /// <summary>
    /// Stays null until a tag outside the known set is read; every use either checks for null first
    /// or goes through a static UnknownFieldSet helper that takes a null set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattlefieldCityRow> Parser { get { return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by position, as the first message type of the file
      // descriptor held by BattlefieldCityRowReflection. Reflection-based tools such as the JSON
      // formatter used by ToString read field names from it.
      get { return global::GameEngine.Data.Client.BattlefieldCityRowReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Interface view of the same static descriptor, so generic code holding only an IMessage
      // reaches the same metadata.
      get { return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattlefieldCityRow() {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattlefieldCityRow(BattlefieldCityRow other) : this() {
      // Copy constructor: value-type fields are copied and string references are shared, which is
      // harmless because strings are immutable.
      id_ = other.id_;
      name_ = other.name_;
      explain_ = other.explain_;
      type_ = other.type_;
      castleModel_ = other.castleModel_;
      protectionEffect_ = other.protectionEffect_;
      mapIcon_ = other.mapIcon_;
      rulePic_ = other.rulePic_;
      arrowtowerHp_ = other.arrowtowerHp_;
      arrowtowerAtk_ = other.arrowtowerAtk_;
      armies_ = other.armies_;
      garrisonMax_ = other.garrisonMax_;
      troopMax_ = other.troopMax_;
      firstPoint_ = other.firstPoint_;
      continuePoint_ = other.continuePoint_;
      firstProtectTimes_ = other.firstProtectTimes_;
      functionIcon_ = other.functionIcon_;
      fractionTip_ = other.fractionTip_;
      scoreBonus_ = other.scoreBonus_;
      buffId_ = other.buffId_;
      // The list is cloned rather than shared, so adding to or clearing the copy's ranking list
      // never changes the source row.
      cannotsiegeRanking_ = other.cannotsiegeRanking_.Clone();
      positionX_ = other.positionX_;
      positionY_ = other.positionY_;
      settingGroup_ = other.settingGroup_;
      // The static Clone accepts a null set, so a source with no unknown fields gives a copy with
      // none as well.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    BattlefieldCityRow pb::IDeepCloneable<BattlefieldCityRow>.Clone() {
      // Deep clone through the copy constructor; the only mutable member, the ranking list, is
      // duplicated there.
      return new BattlefieldCityRow(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Integer backing fields start at 0, which this class treats as "not set": WriteTo omits them
    /// and MergeFrom never copies a 0 over an existing value.
    /// </summary>
    private int id_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private int name_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Name {
      get { return name_; }
      set {
        name_ = value;
      }
    }

    /// <summary>Field number for the "explain" field.</summary>
    public const int ExplainFieldNumber = 3;
    private int explain_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Explain {
      get { return explain_; }
      set {
        explain_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    private int type_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "castleModel" field.</summary>
    public const int CastleModelFieldNumber = 5;
    /// <summary>
    /// Starts as "" rather than null; GetHashCode, WriteTo, CalculateSize and MergeFrom all read
    /// .Length without a null check and rely on this.
    /// </summary>
    private string castleModel_ = "";
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CastleModel {
      get { return castleModel_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule above;
        // assign "" to clear the value.
        castleModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "protectionEffect" field.</summary>
    public const int ProtectionEffectFieldNumber = 6;
    private string protectionEffect_ = "";
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProtectionEffect {
      get { return protectionEffect_; }
      set {
        // Same null guard as CastleModel; an empty string here is treated as absent and is not
        // serialised.
        protectionEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapIcon" field.</summary>
    public const int MapIconFieldNumber = 7;
    private string mapIcon_ = "";
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MapIcon {
      get { return mapIcon_; }
      set {
        // Same null guard; "" means the field is left out when writing.
        mapIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rulePic" field.</summary>
    public const int RulePicFieldNumber = 8;
    private string rulePic_ = "";
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RulePic {
      get { return rulePic_; }
      set {
        // Same null guard as the other three string setters.
        rulePic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "arrowtowerHp" field.</summary>
    public const int ArrowtowerHpFieldNumber = 9;
    private int arrowtowerHp_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArrowtowerHp {
      get { return arrowtowerHp_; }
      set {
        arrowtowerHp_ = value;
      }
    }

    /// <summary>Field number for the "arrowtowerAtk" field.</summary>
    public const int ArrowtowerAtkFieldNumber = 10;
    private int arrowtowerAtk_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArrowtowerAtk {
      get { return arrowtowerAtk_; }
      set {
        arrowtowerAtk_ = value;
      }
    }

    /// <summary>Field number for the "armies" field.</summary>
    public const int ArmiesFieldNumber = 11;
    private int armies_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Armies {
      get { return armies_; }
      set {
        armies_ = value;
      }
    }

    /// <summary>Field number for the "garrisonMax" field.</summary>
    public const int GarrisonMaxFieldNumber = 12;
    private int garrisonMax_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GarrisonMax {
      get { return garrisonMax_; }
      set {
        garrisonMax_ = value;
      }
    }

    /// <summary>Field number for the "troopMax" field.</summary>
    public const int TroopMaxFieldNumber = 13;
    private int troopMax_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TroopMax {
      get { return troopMax_; }
      set {
        troopMax_ = value;
      }
    }

    /// <summary>Field number for the "firstPoint" field.</summary>
    public const int FirstPointFieldNumber = 14;
    private int firstPoint_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstPoint {
      get { return firstPoint_; }
      set {
        firstPoint_ = value;
      }
    }

    /// <summary>Field number for the "continuePoint" field.</summary>
    public const int ContinuePointFieldNumber = 15;
    private int continuePoint_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContinuePoint {
      get { return continuePoint_; }
      set {
        continuePoint_ = value;
      }
    }

    /// <summary>Field number for the "firstProtectTimes" field.</summary>
    public const int FirstProtectTimesFieldNumber = 16;
    private int firstProtectTimes_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstProtectTimes {
      get { return firstProtectTimes_; }
      set {
        firstProtectTimes_ = value;
      }
    }

    /// <summary>Field number for the "functionIcon" field.</summary>
    public const int FunctionIconFieldNumber = 17;
    private int functionIcon_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FunctionIcon {
      get { return functionIcon_; }
      set {
        functionIcon_ = value;
      }
    }

    /// <summary>Field number for the "fractionTip" field.</summary>
    public const int FractionTipFieldNumber = 18;
    private int fractionTip_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FractionTip {
      get { return fractionTip_; }
      set {
        fractionTip_ = value;
      }
    }

    /// <summary>Field number for the "scoreBonus" field.</summary>
    public const int ScoreBonusFieldNumber = 19;
    private int scoreBonus_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ScoreBonus {
      get { return scoreBonus_; }
      set {
        scoreBonus_ = value;
      }
    }

    /// <summary>Field number for the "buffId" field.</summary>
    public const int BuffIdFieldNumber = 20;
    private int buffId_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuffId {
      get { return buffId_; }
      set {
        buffId_ = value;
      }
    }

    /// <summary>Field number for the "cannotsiegeRanking" field.</summary>
    public const int CannotsiegeRankingFieldNumber = 21;
    /// <summary>
    /// Codec for the repeated field; its tag 170 is (21 &lt;&lt; 3) | 2, the length-delimited wire
    /// type, so WriteTo writes the list packed: one tag, one length, then the varints. The 0 is the
    /// element default.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cannotsiegeRanking_codec
        = pb::FieldCodec.ForInt32(170, 0);
    /// <summary>
    /// Readonly and only exposed through a getter, so the list object is never replaced; callers
    /// change its contents in place with Add or Clear.
    /// </summary>
    private readonly pbc::RepeatedField<int> cannotsiegeRanking_ = new pbc::RepeatedField<int>();
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CannotsiegeRanking {
      get { return cannotsiegeRanking_; }
    }

    /// <summary>Field number for the "positionX" field.</summary>
    public const int PositionXFieldNumber = 22;
    private int positionX_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionX {
      get { return positionX_; }
      set {
        positionX_ = value;
      }
    }

    /// <summary>Field number for the "positionY" field.</summary>
    public const int PositionYFieldNumber = 23;
    private int positionY_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionY {
      get { return positionY_; }
      set {
        positionY_ = value;
      }
    }

    /// <summary>Field number for the "settingGroup" field.</summary>
    public const int SettingGroupFieldNumber = 24;
    private int settingGroup_;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SettingGroup {
      get { return settingGroup_; }
      set {
        settingGroup_ = value;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and the typed Equals returns false for null.
      return Equals(other as BattlefieldCityRow);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattlefieldCityRow other) {
      // A null argument is never equal to an existing row.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: skips the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first mismatch returns false.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Explain != other.Explain) return false;
      if (Type != other.Type) return false;
      // C# string != compares content ordinally, not by reference, so equal text read from two
      // streams still matches.
      if (CastleModel != other.CastleModel) return false;
      if (ProtectionEffect != other.ProtectionEffect) return false;
      if (MapIcon != other.MapIcon) return false;
      if (RulePic != other.RulePic) return false;
      if (ArrowtowerHp != other.ArrowtowerHp) return false;
      if (ArrowtowerAtk != other.ArrowtowerAtk) return false;
      if (Armies != other.Armies) return false;
      if (GarrisonMax != other.GarrisonMax) return false;
      if (TroopMax != other.TroopMax) return false;
      if (FirstPoint != other.FirstPoint) return false;
      if (ContinuePoint != other.ContinuePoint) return false;
      if (FirstProtectTimes != other.FirstProtectTimes) return false;
      if (FunctionIcon != other.FunctionIcon) return false;
      if (FractionTip != other.FractionTip) return false;
      if (ScoreBonus != other.ScoreBonus) return false;
      if (BuffId != other.BuffId) return false;
      // RepeatedField.Equals compares element by element in order, so [1, 2] and [2, 1] are not
      // equal.
      if(!cannotsiegeRanking_.Equals(other.cannotsiegeRanking_)) return false;
      if (PositionX != other.PositionX) return false;
      if (PositionY != other.PositionY) return false;
      if (SettingGroup != other.SettingGroup) return false;
      // The static object.Equals returns true when both sets are null and otherwise calls the
      // set's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field; a field at 0 or "" adds
      // nothing, matching how such fields are left out on the wire.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (Explain != 0) hash ^= Explain.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (CastleModel.Length != 0) hash ^= CastleModel.GetHashCode();
      if (ProtectionEffect.Length != 0) hash ^= ProtectionEffect.GetHashCode();
      if (MapIcon.Length != 0) hash ^= MapIcon.GetHashCode();
      if (RulePic.Length != 0) hash ^= RulePic.GetHashCode();
      if (ArrowtowerHp != 0) hash ^= ArrowtowerHp.GetHashCode();
      if (ArrowtowerAtk != 0) hash ^= ArrowtowerAtk.GetHashCode();
      if (Armies != 0) hash ^= Armies.GetHashCode();
      if (GarrisonMax != 0) hash ^= GarrisonMax.GetHashCode();
      if (TroopMax != 0) hash ^= TroopMax.GetHashCode();
      if (FirstPoint != 0) hash ^= FirstPoint.GetHashCode();
      if (ContinuePoint != 0) hash ^= ContinuePoint.GetHashCode();
      if (FirstProtectTimes != 0) hash ^= FirstProtectTimes.GetHashCode();
      if (FunctionIcon != 0) hash ^= FunctionIcon.GetHashCode();
      if (FractionTip != 0) hash ^= FractionTip.GetHashCode();
      if (ScoreBonus != 0) hash ^= ScoreBonus.GetHashCode();
      if (BuffId != 0) hash ^= BuffId.GetHashCode();
      // The list's hash is mixed in whether or not the list is empty.
      hash ^= cannotsiegeRanking_.GetHashCode();
      if (PositionX != 0) hash ^= PositionX.GetHashCode();
      if (PositionY != 0) hash ^= PositionY.GetHashCode();
      if (SettingGroup != 0) hash ^= SettingGroup.GetHashCode();
      // Unknown fields take part in the hash as they do in Equals, so two rows that differ only in
      // preserved unknown data hash apart.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the row as JSON text built from the descriptor, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0: field 1 as a varint. Each integer field follows the same pattern
      // with its own field number.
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
      if (Type != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Type);
      }
      if (CastleModel.Length != 0) {
        // Tag 42 is (5 << 3) | 2: field 5 as length-delimited data. WriteString writes a varint
        // byte count and then the UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(CastleModel);
      }
      if (ProtectionEffect.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ProtectionEffect);
      }
      if (MapIcon.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(MapIcon);
      }
      if (RulePic.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(RulePic);
      }
      if (ArrowtowerHp != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ArrowtowerHp);
      }
      if (ArrowtowerAtk != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ArrowtowerAtk);
      }
      if (Armies != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Armies);
      }
      if (GarrisonMax != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(GarrisonMax);
      }
      if (TroopMax != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TroopMax);
      }
      if (FirstPoint != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(FirstPoint);
      }
      if (ContinuePoint != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(ContinuePoint);
      }
      if (FirstProtectTimes != 0) {
        // The tag value 16 << 3 = 128 no longer fits in one varint byte, so it is written as two
        // bytes, 0x80 0x01. Every field from 16 upward takes a two-byte tag.
        output.WriteRawTag(128, 1);
        output.WriteInt32(FirstProtectTimes);
      }
      if (FunctionIcon != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(FunctionIcon);
      }
      if (FractionTip != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(FractionTip);
      }
      if (ScoreBonus != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ScoreBonus);
      }
      if (BuffId != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(BuffId);
      }
      // Writes nothing for an empty list; otherwise writes one packed block with tag 170, which
      // sits between fields 20 and 22 in field-number order.
      cannotsiegeRanking_.WriteTo(output, _repeated_cannotsiegeRanking_codec);
      if (PositionX != 0) {
        // 22 << 3 = 176, whose varint bytes are 176 and 1: low seven bits 48 with the continuation
        // bit set, then 1.
        output.WriteRawTag(176, 1);
        output.WriteInt32(PositionX);
      }
      if (PositionY != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(PositionY);
      }
      if (SettingGroup != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(SettingGroup);
      }
      // Preserved unknown fields always go after all known fields, so their position can differ
      // from where they appeared in the input stream.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      // This total must equal the bytes WriteTo produces; any field added to or changed in one
      // method must be mirrored in the other.
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint. For example, Id = 300 gives 1 + 2 = 3 bytes. A negative
        // int32 is sign-extended and costs ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Explain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Explain);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (CastleModel.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes: "abc" gives 1 + 3, so
        // the field costs 5 bytes with its tag.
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
      if (ArrowtowerHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowtowerHp);
      }
      if (ArrowtowerAtk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowtowerAtk);
      }
      if (Armies != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armies);
      }
      if (GarrisonMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GarrisonMax);
      }
      if (TroopMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TroopMax);
      }
      if (FirstPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FirstPoint);
      }
      if (ContinuePoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ContinuePoint);
      }
      if (FirstProtectTimes != 0) {
        // 2 instead of 1 because field numbers 16 and above need the two-byte tag used in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstProtectTimes);
      }
      if (FunctionIcon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FunctionIcon);
      }
      if (FractionTip != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FractionTip);
      }
      if (ScoreBonus != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ScoreBonus);
      }
      if (BuffId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BuffId);
      }
      // Packed size: two tag bytes (170 is 0xAA 0x01), a length varint and each element's varint.
      // For example, [1, 300] gives 2 + 1 + (1 + 2) = 6 bytes. An empty list adds 0.
      size += cannotsiegeRanking_.CalculateSize(_repeated_cannotsiegeRanking_codec);
      if (PositionX != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PositionX);
      }
      if (PositionY != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PositionY);
      }
      if (SettingGroup != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SettingGroup);
      }
      if (_unknownFields != null) {
        // Adds the exact size of the preserved unknown data, which WriteTo emits unchanged.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<BattlefieldCityRow>.MergeFrom(BattlefieldCityRow other) {
      // Merging from null leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a row whose Id is 0 keeps the current Id, so
      // this method cannot reset a field to 0 or "".
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.Explain != 0) {
        Explain = other.Explain;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // An empty string in the source is treated as absent and does not clear the current value.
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
      if (other.ArrowtowerHp != 0) {
        ArrowtowerHp = other.ArrowtowerHp;
      }
      if (other.ArrowtowerAtk != 0) {
        ArrowtowerAtk = other.ArrowtowerAtk;
      }
      if (other.Armies != 0) {
        Armies = other.Armies;
      }
      if (other.GarrisonMax != 0) {
        GarrisonMax = other.GarrisonMax;
      }
      if (other.TroopMax != 0) {
        TroopMax = other.TroopMax;
      }
      if (other.FirstPoint != 0) {
        FirstPoint = other.FirstPoint;
      }
      if (other.ContinuePoint != 0) {
        ContinuePoint = other.ContinuePoint;
      }
      if (other.FirstProtectTimes != 0) {
        FirstProtectTimes = other.FirstProtectTimes;
      }
      if (other.FunctionIcon != 0) {
        FunctionIcon = other.FunctionIcon;
      }
      if (other.FractionTip != 0) {
        FractionTip = other.FractionTip;
      }
      if (other.ScoreBonus != 0) {
        ScoreBonus = other.ScoreBonus;
      }
      if (other.BuffId != 0) {
        BuffId = other.BuffId;
      }
      // The list is appended to, not replaced: [1, 2] merged with [3] becomes [1, 2, 3], and
      // repeated merges keep adding entries.
      cannotsiegeRanking_.Add(other.cannotsiegeRanking_);
      if (other.PositionX != 0) {
        PositionX = other.PositionX;
      }
      if (other.PositionY != 0) {
        PositionY = other.PositionY;
      }
      if (other.SettingGroup != 0) {
        SettingGroup = other.SettingGroup;
      }
      // Combines both unknown-field sets; the result stays null only when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input ends, which ends the loop; fields may come in any order,
      // and each case handles one wire tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below lands here, including a known field number sent with an
            // unexpected wire type. For example, field 1 sent length-delimited arrives as tag 10
            // and is stored as unknown rather than read as Id.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If the same field appears twice in the stream, the later value overwrites the
            // earlier one.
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
            Type = input.ReadInt32();
            break;
          }
          case 42: {
            // ReadString reads the length prefix and decodes that many UTF-8 bytes; it yields a
            // string, never null, so the setter's null check passes.
            CastleModel = input.ReadString();
            break;
          }
          case 50: {
            ProtectionEffect = input.ReadString();
            break;
          }
          case 58: {
            MapIcon = input.ReadString();
            break;
          }
          case 66: {
            RulePic = input.ReadString();
            break;
          }
          case 72: {
            ArrowtowerHp = input.ReadInt32();
            break;
          }
          case 80: {
            ArrowtowerAtk = input.ReadInt32();
            break;
          }
          case 88: {
            Armies = input.ReadInt32();
            break;
          }
          case 96: {
            GarrisonMax = input.ReadInt32();
            break;
          }
          case 104: {
            TroopMax = input.ReadInt32();
            break;
          }
          case 112: {
            FirstPoint = input.ReadInt32();
            break;
          }
          case 120: {
            ContinuePoint = input.ReadInt32();
            break;
          }
          // 128 is the decoded tag value for field 16 as a varint, although it arrived as the two
          // bytes 0x80 0x01.
          case 128: {
            FirstProtectTimes = input.ReadInt32();
            break;
          }
          case 136: {
            FunctionIcon = input.ReadInt32();
            break;
          }
          case 144: {
            FractionTip = input.ReadInt32();
            break;
          }
          case 152: {
            ScoreBonus = input.ReadInt32();
            break;
          }
          case 160: {
            BuffId = input.ReadInt32();
            break;
          }
          // Tag 170 is the packed form of field 21 and tag 168, (21 << 3) | 0, is a single
          // unpacked varint; AddEntriesFrom handles both, so either encoding is accepted.
          case 170:
          case 168: {
            cannotsiegeRanking_.AddEntriesFrom(input, _repeated_cannotsiegeRanking_codec);
            break;
          }
          case 176: {
            // Tag 176 is field 22 as a varint, matching the two-byte tag written in WriteTo.
            PositionX = input.ReadInt32();
            break;
          }
          case 184: {
            PositionY = input.ReadInt32();
            break;
          }
          case 192: {
            // Last known tag, field 24 (24 << 3 = 192); any higher field number falls into the
            // default branch above.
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
