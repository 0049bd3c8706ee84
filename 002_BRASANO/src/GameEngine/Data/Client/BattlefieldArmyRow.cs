/*
 * Holds one battlefield army row as a protobuf message and handles its binary encoding, decoding,
 * sizing, merging, cloning, equality and hashing. There are eighteen numbered fields: thirteen
 * ints, two strings, one bool and two repeated int lists. Input arrives through Parser or
 * MergeFrom(CodedInputStream), which sends each wire tag to a property setter, or to
 * _unknownFields when the tag is not recognised. WriteTo and CalculateSize walk the same fields in
 * field-number order with the same skip-if-default checks, so a field added to one needs a
 * matching condition and tag length in the other. Every property and method except the
 * constructors and the three Base helpers first asks IFix.WrappersManagerImpl whether its numeric
 * id is patched; if so, the wrapper from GetPatch produces the result and the shown body does not
 * run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  /// <summary>
  ///沙盘兵种
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BattlefieldArmyRow : pb::IMessage<BattlefieldArmyRow>
  {
    /// <summary>
    /// Shared, stateless parser; its factory lambda builds a fresh empty BattlefieldArmyRow for
    /// each parse, which the stream MergeFrom below then fills.
    /// </summary>
    private static readonly pb::MessageParser<BattlefieldArmyRow> _parser = new pb::MessageParser<BattlefieldArmyRow>(() => new BattlefieldArmyRow());
    /// <summary>
    /// Stays null until a tag with no matching case is read, or a merge brings one in. Hashing,
    /// writing and sizing each null-check it before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BattlefieldArmyRow> Parser { get { 
        // The pattern here repeats across the class. The id 10614 is unique to this member, and
        // while it reports as patched, the wrapper's value replaces _parser.
        if (IFix.WrappersManagerImpl.IsPatched(10614)) {
            return IFix.WrappersManagerImpl.GetPatch(10614).__Gen_Wrap_2110();
        }
        return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { 
        if (IFix.WrappersManagerImpl.IsPatched(10615)) {
            return IFix.WrappersManagerImpl.GetPatch(10615).__Gen_Wrap_1736();
        }
        // Index 0 picks the first message type described by BattlefieldArmyRowReflection, the
        // entry that corresponds to this class.
        return global::GameEngine.Data.Client.BattlefieldArmyRowReflection.Descriptor.MessageTypes[0]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface version lets code holding only an IMessage reach the same static
      // descriptor.
      get { 
          if (IFix.WrappersManagerImpl.IsPatched(10616)) {
              return IFix.WrappersManagerImpl.GetPatch(10616).__Gen_Wrap_1737(this);
          }
          return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BattlefieldArmyRow() {
    }

    /// <summary>
    /// Makes a deep copy. Strings are immutable and can be shared, but the two RepeatedField lists
    /// are cloned so that adding to the copy's KillPoint or UnableAttackRankInterval leaves the
    /// source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BattlefieldArmyRow(BattlefieldArmyRow other) : this() {
      id_ = other.id_;
      type_ = other.type_;
      armyId_ = other.armyId_;
      settingGroup_ = other.settingGroup_;
      info_ = other.info_;
      mapIcon_ = other.mapIcon_;
      rulePic_ = other.rulePic_;
      bornTime_ = other.bornTime_;
      bornBuff_ = other.bornBuff_;
      isRebirth_ = other.isRebirth_;
      rebirthCd_ = other.rebirthCd_;
      dmgPoint_ = other.dmgPoint_;
      // Clone gives the copy its own list; assigning other.killPoint_ directly would alias one
      // list between both messages.
      killPoint_ = other.killPoint_.Clone();
      functionIcon_ = other.functionIcon_;
      fractionTip_ = other.fractionTip_;
      unableAttackRankInterval_ = other.unableAttackRankInterval_.Clone();
      positionX_ = other.positionX_;
      positionY_ = other.positionY_;
      // Unknown fields are cloned as well, so WriteTo on the copy re-emits the same unrecognised
      // data as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    BattlefieldArmyRow pb::IDeepCloneable<BattlefieldArmyRow>.Clone() { 
        if (IFix.WrappersManagerImpl.IsPatched(10617)) {
            return IFix.WrappersManagerImpl.GetPatch(10617).__Gen_Wrap_2111(this);
        }
        // Clone goes through the copy constructor, so it has the same deep-copy rules for the two
        // lists.
        return new BattlefieldArmyRow(this); }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "absent" value: a row whose Id is 0 writes no Id bytes at
    /// all.
    /// </summary>
    private int id_;
    /// <summary>
    ///编号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      // Unpatched, the getter returns the backing field as is, and the setter stores any int with
      // no range check.
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10618)) {
              return IFix.WrappersManagerImpl.GetPatch(10618).__Gen_Wrap_34(this);
          }
          return id_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10619)) {
              IFix.WrappersManagerImpl.GetPatch(10619).__Gen_Wrap_8(this, value);
              return;
          }
          id_ = value; }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 2;
    private int type_;
    /// <summary>
    ///兵种类型（1Cl2Ar3Sp4Rg5Ba）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Type {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10620)) {
              return IFix.WrappersManagerImpl.GetPatch(10620).__Gen_Wrap_34(this);
          }
          return type_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10621)) {
              IFix.WrappersManagerImpl.GetPatch(10621).__Gen_Wrap_8(this, value);
              return;
          }
          type_ = value; }
    }

    /// <summary>Field number for the "ArmyId" field.</summary>
    public const int ArmyIdFieldNumber = 3;
    private int armyId_;
    /// <summary>
    ///兵种Id(同兵种表中的id)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ArmyId {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10622)) {
              return IFix.WrappersManagerImpl.GetPatch(10622).__Gen_Wrap_34(this);
          }
          return armyId_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10623)) {
              IFix.WrappersManagerImpl.GetPatch(10623).__Gen_Wrap_8(this, value);
              return;
          }
          armyId_ = value; }
    }

    /// <summary>Field number for the "SettingGroup" field.</summary>
    public const int SettingGroupFieldNumber = 4;
    private int settingGroup_;
    /// <summary>
    ///参数组
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SettingGroup {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10624)) {
              return IFix.WrappersManagerImpl.GetPatch(10624).__Gen_Wrap_34(this);
          }
          return settingGroup_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10625)) {
              IFix.WrappersManagerImpl.GetPatch(10625).__Gen_Wrap_8(this, value);
              return;
          }
          settingGroup_ = value; }
    }

    /// <summary>Field number for the "Info" field.</summary>
    public const int InfoFieldNumber = 5;
    private int info_;
    /// <summary>
    ///用于生成AI时进行特殊指引等分类
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Info {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10626)) {
              return IFix.WrappersManagerImpl.GetPatch(10626).__Gen_Wrap_34(this);
          }
          return info_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10627)) {
              IFix.WrappersManagerImpl.GetPatch(10627).__Gen_Wrap_8(this, value);
              return;
          }
          info_ = value; }
    }

    /// <summary>Field number for the "MapIcon" field.</summary>
    public const int MapIconFieldNumber = 6;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never see null.
    /// </summary>
    private string mapIcon_ = "";
    /// <summary>
    ///地图icon
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MapIcon {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10628)) {
              return IFix.WrappersManagerImpl.GetPatch(10628).__Gen_Wrap_0(this);
          }
          return mapIcon_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10629)) {
              IFix.WrappersManagerImpl.GetPatch(10629).__Gen_Wrap_2(this, value);
              return;
          }
          // CheckNotNull throws on null, so assigning null fails instead of leaving mapIcon_ null
          // for the later Length checks. Use "" to clear the field.
          mapIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "RulePic" field.</summary>
    public const int RulePicFieldNumber = 7;
    private string rulePic_ = "";
    /// <summary>
    ///规则图
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RulePic {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10630)) {
              return IFix.WrappersManagerImpl.GetPatch(10630).__Gen_Wrap_0(this);
          }
          return rulePic_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10631)) {
              IFix.WrappersManagerImpl.GetPatch(10631).__Gen_Wrap_2(this, value);
              return;
          }
          // Same null guard as MapIcon: an empty RulePic means the field is omitted on the wire.
          rulePic_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "BornTime" field.</summary>
    public const int BornTimeFieldNumber = 8;
    private int bornTime_;
    /// <summary>
    ///出生后无敌时间(单位帧)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BornTime {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10632)) {
              return IFix.WrappersManagerImpl.GetPatch(10632).__Gen_Wrap_34(this);
          }
          return bornTime_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10633)) {
              IFix.WrappersManagerImpl.GetPatch(10633).__Gen_Wrap_8(this, value);
              return;
          }
          bornTime_ = value; }
    }

    /// <summary>Field number for the "BornBuff" field.</summary>
    public const int BornBuffFieldNumber = 9;
    private int bornBuff_;
    /// <summary>
    ///出生buff
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BornBuff {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10634)) {
              return IFix.WrappersManagerImpl.GetPatch(10634).__Gen_Wrap_34(this);
          }
          return bornBuff_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10635)) {
              IFix.WrappersManagerImpl.GetPatch(10635).__Gen_Wrap_8(this, value);
              return;
          }
          bornBuff_ = value; }
    }

    /// <summary>Field number for the "IsRebirth" field.</summary>
    public const int IsRebirthFieldNumber = 10;
    /// <summary>
    /// A false value counts as default and is never serialised, so only true ever appears on the
    /// wire.
    /// </summary>
    private bool isRebirth_;
    /// <summary>
    ///是否可重生
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsRebirth {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10636)) {
              return IFix.WrappersManagerImpl.GetPatch(10636).__Gen_Wrap_12(this);
          }
          return isRebirth_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10637)) {
              IFix.WrappersManagerImpl.GetPatch(10637).__Gen_Wrap_32(this, value);
              return;
          }
          isRebirth_ = value; }
    }

    /// <summary>Field number for the "RebirthCd" field.</summary>
    public const int RebirthCdFieldNumber = 11;
    private int rebirthCd_;
    /// <summary>
    ///重生冷却时间(单位帧)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RebirthCd {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10638)) {
              return IFix.WrappersManagerImpl.GetPatch(10638).__Gen_Wrap_34(this);
          }
          return rebirthCd_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10639)) {
              IFix.WrappersManagerImpl.GetPatch(10639).__Gen_Wrap_8(this, value);
              return;
          }
          rebirthCd_ = value; }
    }

    /// <summary>Field number for the "DmgPoint" field.</summary>
    public const int DmgPointFieldNumber = 12;
    private int dmgPoint_;
    /// <summary>
    ///伤害
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DmgPoint {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10640)) {
              return IFix.WrappersManagerImpl.GetPatch(10640).__Gen_Wrap_34(this);
          }
          return dmgPoint_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10641)) {
              IFix.WrappersManagerImpl.GetPatch(10641).__Gen_Wrap_8(this, value);
              return;
          }
          dmgPoint_ = value; }
    }

    /// <summary>Field number for the "KillPoint" field.</summary>
    public const int KillPointFieldNumber = 13;
    /// <summary>
    /// ForInt32(106) encodes field 13 with wire type 2, since 13 &lt;&lt; 3 | 2 = 106. WriteTo
    /// therefore emits the whole list as one packed, length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_killPoint_codec
        = pb::FieldCodec.ForInt32(106);
    /// <summary>
    /// Readonly and exposed without a setter: callers edit the list in place with Add or Clear, and
    /// it is never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<int> killPoint_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///击杀成功后，随机选取该字段中的一个生成提示，点数的不同代表该行前端根据对应的音效不同
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> KillPoint {
      get { 
          if (IFix.WrappersManagerImpl.IsPatched(10642)) {
              return IFix.WrappersManagerImpl.GetPatch(10642).__Gen_Wrap_658(this);
          }
          return killPoint_; }
    }

    /// <summary>Field number for the "FunctionIcon" field.</summary>
    public const int FunctionIconFieldNumber = 14;
    private int functionIcon_;
    /// <summary>
    ///特性标签(参考枚举表BattlefieldArmyFunctionIcon)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FunctionIcon {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10643)) {
              return IFix.WrappersManagerImpl.GetPatch(10643).__Gen_Wrap_34(this);
          }
          return functionIcon_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10644)) {
              IFix.WrappersManagerImpl.GetPatch(10644).__Gen_Wrap_8(this, value);
              return;
          }
          functionIcon_ = value; }
    }

    /// <summary>Field number for the "FractionTip" field.</summary>
    public const int FractionTipFieldNumber = 15;
    private int fractionTip_;
    /// <summary>
    ///即时得分智障类型（1击杀(Kill)(如人狗)2死亡(Die)（如雷）3击杀死亡各一半）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FractionTip {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10645)) {
              return IFix.WrappersManagerImpl.GetPatch(10645).__Gen_Wrap_34(this);
          }
          return fractionTip_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10646)) {
              IFix.WrappersManagerImpl.GetPatch(10646).__Gen_Wrap_8(this, value);
              return;
          }
          fractionTip_ = value; }
    }

    /// <summary>Field number for the "UnableAttackRankInterval" field.</summary>
    public const int UnableAttackRankIntervalFieldNumber = 16;
    /// <summary>
    /// Tag 130 is 16 &lt;&lt; 3 | 2, the packed form of field 16. As a varint it takes two bytes,
    /// which the repeated field codec accounts for when sizing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_unableAttackRankInterval_codec
        = pb::FieldCodec.ForInt32(130);
    /// <summary>
    /// As with killPoint_, this list is only edited in place, and merging appends to it rather than
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> unableAttackRankInterval_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///对不同兵种无法攻击(1Cl2Ar3Sp4Rg5Ba)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> UnableAttackRankInterval {
      get { 
          if (IFix.WrappersManagerImpl.IsPatched(10647)) {
              return IFix.WrappersManagerImpl.GetPatch(10647).__Gen_Wrap_658(this);
          }
          return unableAttackRankInterval_; }
    }

    /// <summary>Field number for the "PositionX" field.</summary>
    public const int PositionXFieldNumber = 17;
    private int positionX_;
    /// <summary>
    ///部队位置对应icon的中心点坐标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PositionX {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10648)) {
              return IFix.WrappersManagerImpl.GetPatch(10648).__Gen_Wrap_34(this);
          }
          return positionX_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10649)) {
              IFix.WrappersManagerImpl.GetPatch(10649).__Gen_Wrap_8(this, value);
              return;
          }
          positionX_ = value; }
    }

    /// <summary>Field number for the "PositionY" field.</summary>
    public const int PositionYFieldNumber = 18;
    private int positionY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PositionY {
      get {
          if (IFix.WrappersManagerImpl.IsPatched(10650)) {
              return IFix.WrappersManagerImpl.GetPatch(10650).__Gen_Wrap_34(this);
          }
          return positionY_; }
      set {
          if (IFix.WrappersManagerImpl.IsPatched(10651)) {
              IFix.WrappersManagerImpl.GetPatch(10651).__Gen_Wrap_8(this, value);
              return;
          }
          positionY_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { 
        if (IFix.WrappersManagerImpl.IsPatched(10652)) {
            return IFix.WrappersManagerImpl.GetPatch(10652).__Gen_Wrap_20(this, other);
        }
        // Anything that is not a BattlefieldArmyRow, including null, fails the cast and gives
        // false. Because the class is sealed, equatable.Equals(this) runs the same field-by-field
        // comparison below with the operands swapped.
        var equatable = other as global::System.IEquatable<BattlefieldArmyRow>;
        if (equatable == null) return false;
        return equatable.Equals(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<BattlefieldArmyRow>.Equals(BattlefieldArmyRow other) {
      if (IFix.WrappersManagerImpl.IsPatched(10653)) {
          return IFix.WrappersManagerImpl.GetPatch(10653).__Gen_Wrap_20(this, other);
      }
      // The null check must come before the reference check and the field reads, since other.Id on
      // a null reference would throw.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false. Strings
      // use value equality through !=, and the lists compare element by element in order.
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      if (ArmyId != other.ArmyId) return false;
      if (SettingGroup != other.SettingGroup) return false;
      if (Info != other.Info) return false;
      if (MapIcon != other.MapIcon) return false;
      if (RulePic != other.RulePic) return false;
      if (BornTime != other.BornTime) return false;
      if (BornBuff != other.BornBuff) return false;
      if (IsRebirth != other.IsRebirth) return false;
      if (RebirthCd != other.RebirthCd) return false;
      if (DmgPoint != other.DmgPoint) return false;
      // RepeatedField.Equals compares length and elements in order, so [1,2] and [2,1] make two
      // rows unequal.
      if(!killPoint_.Equals(other.killPoint_)) return false;
      if (FunctionIcon != other.FunctionIcon) return false;
      if (FractionTip != other.FractionTip) return false;
      if(!unableAttackRankInterval_.Equals(other.unableAttackRankInterval_)) return false;
      if (PositionX != other.PositionX) return false;
      if (PositionY != other.PositionY) return false;
      // The static object.Equals treats two null sets as equal. It also means rows that differ
      // only in unrecognised wire data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(10654)) {
          return IFix.WrappersManagerImpl.GetPatch(10654).__Gen_Wrap_34(this);
      }
      // Non-default fields are combined by XOR into a seed of 1. With only Id = 5 set,
      // int.GetHashCode returns 5 and the result is 1 ^ 5 = 4. Fields left at 0, false or "" are
      // skipped, matching their absence from the encoded form.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (SettingGroup != 0) hash ^= SettingGroup.GetHashCode();
      if (Info != 0) hash ^= Info.GetHashCode();
      if (MapIcon.Length != 0) hash ^= MapIcon.GetHashCode();
      if (RulePic.Length != 0) hash ^= RulePic.GetHashCode();
      if (BornTime != 0) hash ^= BornTime.GetHashCode();
      if (BornBuff != 0) hash ^= BornBuff.GetHashCode();
      if (IsRebirth != false) hash ^= IsRebirth.GetHashCode();
      if (RebirthCd != 0) hash ^= RebirthCd.GetHashCode();
      if (DmgPoint != 0) hash ^= DmgPoint.GetHashCode();
      // The lists are XORed in even when empty, so an empty list still adds its own hash value.
      hash ^= killPoint_.GetHashCode();
      if (FunctionIcon != 0) hash ^= FunctionIcon.GetHashCode();
      if (FractionTip != 0) hash ^= FractionTip.GetHashCode();
      hash ^= unableAttackRankInterval_.GetHashCode();
      if (PositionX != 0) hash ^= PositionX.GetHashCode();
      if (PositionY != 0) hash ^= PositionY.GetHashCode();
      // Mixing in the unknown fields keeps the hash consistent with Equals, which also compares
      // them.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { 
        if (IFix.WrappersManagerImpl.IsPatched(10655)) {
            return IFix.WrappersManagerImpl.GetPatch(10655).__Gen_Wrap_0(this);
        }
        // Produces a JSON-style diagnostic text for logs and debugging. It is not meant for
        // parsing back.
        return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(10656)) {
          IFix.WrappersManagerImpl.GetPatch(10656).__Gen_Wrap_2(this, output);
          return;
      }
      // Each tag byte is the field number shifted left three bits, ORed with the wire type. For Id
      // that is 1 << 3 | 0 = 8 (varint); MapIcon's 50 is 6 << 3 | 2 (length-delimited).
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (ArmyId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ArmyId);
      }
      if (SettingGroup != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SettingGroup);
      }
      if (Info != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Info);
      }
      if (MapIcon.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(MapIcon);
      }
      if (RulePic.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(RulePic);
      }
      if (BornTime != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BornTime);
      }
      if (BornBuff != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(BornBuff);
      }
      // A true bool always encodes as the tag 80 followed by one byte.
      if (IsRebirth != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsRebirth);
      }
      if (RebirthCd != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(RebirthCd);
      }
      if (DmgPoint != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(DmgPoint);
      }
      // Writes the packed block only when the list has entries; an empty list writes nothing. This
      // call sits between fields 12 and 14 so that output stays in field-number order.
      killPoint_.WriteTo(output, _repeated_killPoint_codec);
      if (FunctionIcon != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(FunctionIcon);
      }
      if (FractionTip != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(FractionTip);
      }
      unableAttackRankInterval_.WriteTo(output, _repeated_unableAttackRankInterval_codec);
      if (PositionX != 0) {
        // Field 17 gives tag 17 << 3 = 136. That exceeds 127, so its varint form is two bytes, 136
        // then 1, and the same is true of 144, 1 for field 18.
        output.WriteRawTag(136, 1);
        output.WriteInt32(PositionX);
      }
      if (PositionY != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(PositionY);
      }
      // Unrecognised fields captured during parsing are appended after all known fields, so a
      // parse-then-write round trip keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(10657)) {
          return IFix.WrappersManagerImpl.GetPatch(10657).__Gen_Wrap_34(this);
      }
      // Must mirror WriteTo exactly. Each term is the tag length plus the encoded value length.
      // For Id = 300: one tag byte plus two varint bytes gives 3. A negative int32 takes ten value
      // bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (SettingGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SettingGroup);
      }
      if (Info != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Info);
      }
      if (MapIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapIcon);
      }
      if (RulePic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RulePic);
      }
      if (BornTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BornTime);
      }
      if (BornBuff != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BornBuff);
      }
      if (IsRebirth != false) {
        // One byte for tag 80 plus one byte for the bool value.
        size += 1 + 1;
      }
      if (RebirthCd != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RebirthCd);
      }
      if (DmgPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DmgPoint);
      }
      // The codec includes the tag, the length prefix and the packed values, and returns 0 for an
      // empty list.
      size += killPoint_.CalculateSize(_repeated_killPoint_codec);
      if (FunctionIcon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FunctionIcon);
      }
      if (FractionTip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FractionTip);
      }
      size += unableAttackRankInterval_.CalculateSize(_repeated_unableAttackRankInterval_codec);
      if (PositionX != 0) {
        // The two here is the two-byte tag length shown in WriteTo, not a field value.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PositionX);
      }
      if (PositionY != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PositionY);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<BattlefieldArmyRow>.MergeFrom(BattlefieldArmyRow other) {
      if (IFix.WrappersManagerImpl.IsPatched(10658)) {
          IFix.WrappersManagerImpl.GetPatch(10658).__Gen_Wrap_2(this, other);
          return;
      }
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite. Merging a row whose Id is 0 keeps this row's Id,
      // so a merge can never reset a field back to 0, false or "".
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      if (other.SettingGroup != 0) {
        SettingGroup = other.SettingGroup;
      }
      if (other.Info != 0) {
        Info = other.Info;
      }
      if (other.MapIcon.Length != 0) {
        MapIcon = other.MapIcon;
      }
      if (other.RulePic.Length != 0) {
        RulePic = other.RulePic;
      }
      if (other.BornTime != 0) {
        BornTime = other.BornTime;
      }
      if (other.BornBuff != 0) {
        BornBuff = other.BornBuff;
      }
      if (other.IsRebirth != false) {
        IsRebirth = other.IsRebirth;
      }
      if (other.RebirthCd != 0) {
        RebirthCd = other.RebirthCd;
      }
      if (other.DmgPoint != 0) {
        DmgPoint = other.DmgPoint;
      }
      // Lists are appended rather than replaced. Merging [3] into [1,2] gives [1,2,3], and
      // duplicate values are kept.
      killPoint_.Add(other.killPoint_);
      if (other.FunctionIcon != 0) {
        FunctionIcon = other.FunctionIcon;
      }
      if (other.FractionTip != 0) {
        FractionTip = other.FractionTip;
      }
      unableAttackRankInterval_.Add(other.unableAttackRankInterval_);
      if (other.PositionX != 0) {
        PositionX = other.PositionX;
      }
      if (other.PositionY != 0) {
        PositionY = other.PositionY;
      }
      // Combines both unknown-field sets. The result stays null if both were null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(10659)) {
          IFix.WrappersManagerImpl.GetPatch(10659).__Gen_Wrap_2(this, input);
          return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Later occurrences of the
      // same scalar tag overwrite earlier ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case is stored instead of skipped, so fields not known to this
            // class survive a later WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 24: {
            ArmyId = input.ReadInt32();
            break;
          }
          case 32: {
            SettingGroup = input.ReadInt32();
            break;
          }
          case 40: {
            Info = input.ReadInt32();
            break;
          }
          case 50: {
            MapIcon = input.ReadString();
            break;
          }
          case 58: {
            RulePic = input.ReadString();
            break;
          }
          case 64: {
            BornTime = input.ReadInt32();
            break;
          }
          case 72: {
            BornBuff = input.ReadInt32();
            break;
          }
          case 80: {
            IsRebirth = input.ReadBool();
            break;
          }
          case 88: {
            RebirthCd = input.ReadInt32();
            break;
          }
          case 96: {
            DmgPoint = input.ReadInt32();
            break;
          }
          // Both forms of field 13 are accepted. Tag 106 is a packed block, while 104 (13 << 3 |
          // 0) is a single varint element, and each one appends to the list.
          case 106:
          case 104: {
            killPoint_.AddEntriesFrom(input, _repeated_killPoint_codec);
            break;
          }
          case 112: {
            FunctionIcon = input.ReadInt32();
            break;
          }
          case 120: {
            FractionTip = input.ReadInt32();
            break;
          }
          // Field 16 is accepted in packed form (130) and as single varints (128). Either way the
          // values are appended, not replaced.
          case 130:
          case 128: {
            unableAttackRankInterval_.AddEntriesFrom(input, _repeated_unableAttackRankInterval_codec);
            break;
          }
          // 136 and 144 are the decoded values of the two-byte tags written for fields 17 and 18.
          case 136: {
            PositionX = input.ReadInt32();
            break;
          }
          case 144: {
            PositionY = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Runs object.Equals directly and skips the override above, so it is plain reference equality
    /// with no field comparison.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Gives the identity-based hash from object, which does not change when field values change.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, the type's full name, rather than the JSON diagnostic form
    /// from ToString.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }
  }

  #endregion
}

#endregion             
