/*
 * Army is a Protocol Buffers message: a flat record of ints, one long, strings, a float, a bool
 * and one repeated uint list, each kept in a private field behind a property. Data comes in
 * through Parser or MergeFrom(CodedInputStream), which read tagged values until the input ends and
 * store any tag they do not recognise in _unknownFields. Data goes out through WriteTo, and the
 * byte count it produces must match CalculateSize exactly. Every scalar follows the proto3 rule
 * that a zero, empty string or false value is never written, is never merged over an existing
 * value and adds nothing to the hash. Equality, hashing, copying, sizing, writing and both merges
 * each walk the same field list, so a new field has to be handled in every one of them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class Army : pb::IMessage<Army>
      , pb::IDeepCloneable<Army> {
    /// <summary>
    /// Single shared parser; its factory creates a new, empty Army for each message, and
    /// MergeFrom(CodedInputStream) then fills it.
    /// </summary>
    private static readonly pb::MessageParser<Army> _parser = new pb::MessageParser<Army>(() => new Army());
    /// <summary>
    /// Holds input fields whose tags this class does not recognise. It is null until one is read,
    /// which is why WriteTo, CalculateSize and GetHashCode test for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<Army> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 0 of the message types in ArmyReflection's file descriptor, so Army has to
      // stay at that position there.
      get { return global::GameEngine.Data.Client.ArmyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards the interface property to the static descriptor, so both routes return the same
      // object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Army() {
      // Runs the partial hook after the field initialisers have set every field to its default.
      OnConstruction();
    }

    /// <summary>
    /// A partial method: the call above does nothing unless another part of Army supplies a body.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Copy constructor behind Clone. Ints, the long, float, bool and immutable strings are
    /// assigned directly, while the repeated list and the unknown-field set are cloned, so the copy
    /// shares no mutable state with other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public Army(Army other) : this() {
      id_ = other.id_;
      teamTitle_ = other.teamTitle_;
      teamIcon_ = other.teamIcon_;
      heroLv_ = other.heroLv_;
      heroStar_ = other.heroStar_;
      hero1Id_ = other.hero1Id_;
      hero1SkillLv_ = other.hero1SkillLv_;
      hero2Id_ = other.hero2Id_;
      hero2SkillLv_ = other.hero2SkillLv_;
      hero3Id_ = other.hero3Id_;
      hero3SkillLv_ = other.hero3SkillLv_;
      soldierId_ = other.soldierId_;
      soldierAmount_ = other.soldierAmount_;
      drop_ = other.drop_;
      path_ = other.path_;
      unit_ = other.unit_;
      promoteTroops_ = other.promoteTroops_;
      promoteSoldierLv_ = other.promoteSoldierLv_;
      costCommand_ = other.costCommand_;
      armyPower_ = other.armyPower_;
      mapDropGroup_ = other.mapDropGroup_;
      // Clone gives the copy its own list; sharing the reference would let an Add on either
      // message appear in both.
      mapChestDropGroup_ = other.mapChestDropGroup_.Clone();
      armyTitleCase_ = other.armyTitleCase_;
      armyMapHudIcon_ = other.armyMapHudIcon_;
      armyMapUnitIcon_ = other.armyMapUnitIcon_;
      armyInfo_ = other.armyInfo_;
      npcType_ = other.npcType_;
      collisionRadius_ = other.collisionRadius_;
      hideAvatarSoldier_ = other.hideAvatarSoldier_;
      // Clones the unknown fields too, so they survive a copy and are written out again by
      // WriteTo.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    Army pb::IDeepCloneable<Army>.Clone() {
      // Deep clone through the copy constructor above.
      return new Army(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Each scalar backing field starts at its proto3 default; WriteTo, CalculateSize,
    /// MergeFrom(Army) and GetHashCode read that default as "not set" and skip the field.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Id {
      get { return id_; }
      // Numeric setters store the value as given with no range check, so negatives are accepted
      // and round-trip unchanged.
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "teamTitle" field.</summary>
    public const int TeamTitleFieldNumber = 2;
    /// <summary>
    /// The only 64-bit field; it is written with WriteInt64 under tag 16 and sized with
    /// ComputeInt64Size.
    /// </summary>
    private long teamTitle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long TeamTitle {
      get { return teamTitle_; }
      set {
        teamTitle_ = value;
      }
    }

    /// <summary>Field number for the "teamIcon" field.</summary>
    public const int TeamIconFieldNumber = 3;
    /// <summary>
    /// String fields start as an empty string, not null, and their setters reject null, so the code
    /// below can read .Length without a null test.
    /// </summary>
    private string teamIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string TeamIcon {
      get { return teamIcon_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that
        // GetHashCode, WriteTo and CalculateSize depend on.
        teamIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "heroLv" field.</summary>
    public const int HeroLvFieldNumber = 4;
    private int heroLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int HeroLv {
      get { return heroLv_; }
      set {
        heroLv_ = value;
      }
    }

    /// <summary>Field number for the "heroStar" field.</summary>
    public const int HeroStarFieldNumber = 5;
    private int heroStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int HeroStar {
      get { return heroStar_; }
      set {
        heroStar_ = value;
      }
    }

    /// <summary>Field number for the "hero1Id" field.</summary>
    public const int Hero1IdFieldNumber = 6;
    /// <summary>
    /// Hero1, Hero2 and Hero3 form three parallel id/skill-level slots; GetHeroId and
    /// GetHeroSkillLv in the other part of Army read them by index 0, 1 and 2.
    /// </summary>
    private int hero1Id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Hero1Id {
      get { return hero1Id_; }
      set {
        hero1Id_ = value;
      }
    }

    /// <summary>Field number for the "hero1SkillLv" field.</summary>
    public const int Hero1SkillLvFieldNumber = 7;
    private int hero1SkillLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Hero1SkillLv {
      get { return hero1SkillLv_; }
      set {
        hero1SkillLv_ = value;
      }
    }

    /// <summary>Field number for the "hero2Id" field.</summary>
    public const int Hero2IdFieldNumber = 8;
    private int hero2Id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Hero2Id {
      get { return hero2Id_; }
      set {
        hero2Id_ = value;
      }
    }

    /// <summary>Field number for the "hero2SkillLv" field.</summary>
    public const int Hero2SkillLvFieldNumber = 9;
    private int hero2SkillLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Hero2SkillLv {
      get { return hero2SkillLv_; }
      set {
        hero2SkillLv_ = value;
      }
    }

    /// <summary>Field number for the "hero3Id" field.</summary>
    public const int Hero3IdFieldNumber = 10;
    private int hero3Id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Hero3Id {
      get { return hero3Id_; }
      set {
        hero3Id_ = value;
      }
    }

    /// <summary>Field number for the "hero3SkillLv" field.</summary>
    public const int Hero3SkillLvFieldNumber = 11;
    private int hero3SkillLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Hero3SkillLv {
      get { return hero3SkillLv_; }
      set {
        hero3SkillLv_ = value;
      }
    }

    /// <summary>Field number for the "soldierId" field.</summary>
    public const int SoldierIdFieldNumber = 12;
    private int soldierId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SoldierId {
      get { return soldierId_; }
      set {
        soldierId_ = value;
      }
    }

    /// <summary>Field number for the "soldierAmount" field.</summary>
    public const int SoldierAmountFieldNumber = 13;
    private int soldierAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SoldierAmount {
      get { return soldierAmount_; }
      set {
        soldierAmount_ = value;
      }
    }

    /// <summary>Field number for the "drop" field.</summary>
    public const int DropFieldNumber = 14;
    private int drop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Drop {
      get { return drop_; }
      set {
        drop_ = value;
      }
    }

    /// <summary>Field number for the "path" field.</summary>
    public const int PathFieldNumber = 15;
    private int path_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Path {
      get { return path_; }
      set {
        path_ = value;
      }
    }

    /// <summary>Field number for the "unit" field.</summary>
    public const int UnitFieldNumber = 16;
    private int unit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Unit {
      get { return unit_; }
      set {
        unit_ = value;
      }
    }

    /// <summary>Field number for the "promoteTroops" field.</summary>
    public const int PromoteTroopsFieldNumber = 17;
    private int promoteTroops_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int PromoteTroops {
      get { return promoteTroops_; }
      set {
        promoteTroops_ = value;
      }
    }

    /// <summary>Field number for the "promoteSoldierLv" field.</summary>
    public const int PromoteSoldierLvFieldNumber = 18;
    private int promoteSoldierLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int PromoteSoldierLv {
      get { return promoteSoldierLv_; }
      set {
        promoteSoldierLv_ = value;
      }
    }

    /// <summary>Field number for the "costCommand" field.</summary>
    public const int CostCommandFieldNumber = 19;
    private int costCommand_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CostCommand {
      get { return costCommand_; }
      set {
        costCommand_ = value;
      }
    }

    /// <summary>Field number for the "armyPower" field.</summary>
    public const int ArmyPowerFieldNumber = 20;
    private int armyPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ArmyPower {
      get { return armyPower_; }
      set {
        armyPower_ = value;
      }
    }

    /// <summary>Field number for the "mapDropGroup" field.</summary>
    public const int MapDropGroupFieldNumber = 21;
    /// <summary>
    /// Unsigned, so it is written with WriteUInt32 and sized with ComputeUInt32Size, unlike the int
    /// fields around it.
    /// </summary>
    private uint mapDropGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint MapDropGroup {
      get { return mapDropGroup_; }
      set {
        mapDropGroup_ = value;
      }
    }

    /// <summary>Field number for the "mapChestDropGroup" field.</summary>
    public const int MapChestDropGroupFieldNumber = 22;
    /// <summary>
    /// Codec for field 22, built with tag 178 = 22 × 8 + 2. Wire type 2 makes RepeatedField write
    /// all the values as one length-delimited packed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_mapChestDropGroup_codec
        = pb::FieldCodec.ForUInt32(178);
    /// <summary>
    /// Created once and never replaced; there is no setter, so callers change the contents through
    /// the list returned by the property.
    /// </summary>
    private readonly pbc::RepeatedField<uint> mapChestDropGroup_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> MapChestDropGroup {
      // Returns the live list, not a copy, so edits made through it change this message directly.
      get { return mapChestDropGroup_; }
    }

    /// <summary>Field number for the "armyTitleCase" field.</summary>
    public const int ArmyTitleCaseFieldNumber = 23;
    private int armyTitleCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ArmyTitleCase {
      get { return armyTitleCase_; }
      set {
        armyTitleCase_ = value;
      }
    }

    /// <summary>Field number for the "armyMapHudIcon" field.</summary>
    public const int ArmyMapHudIconFieldNumber = 24;
    /// <summary>
    /// Like TeamIcon, this field and ArmyMapUnitIcon start empty and reject null in their setters.
    /// </summary>
    private string armyMapHudIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ArmyMapHudIcon {
      get { return armyMapHudIcon_; }
      set {
        armyMapHudIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "armyMapUnitIcon" field.</summary>
    public const int ArmyMapUnitIconFieldNumber = 25;
    private string armyMapUnitIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ArmyMapUnitIcon {
      get { return armyMapUnitIcon_; }
      set {
        armyMapUnitIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "armyInfo" field.</summary>
    public const int ArmyInfoFieldNumber = 26;
    private int armyInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ArmyInfo {
      get { return armyInfo_; }
      set {
        armyInfo_ = value;
      }
    }

    /// <summary>Field number for the "npcType" field.</summary>
    public const int NpcTypeFieldNumber = 27;
    private int npcType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int NpcType {
      get { return npcType_; }
      set {
        npcType_ = value;
      }
    }

    /// <summary>Field number for the "collisionRadius" field.</summary>
    public const int CollisionRadiusFieldNumber = 28;
    /// <summary>
    /// The only float. It is written as a fixed four bytes with wire type 5, which is why
    /// CalculateSize adds a constant 2 + 4 for it.
    /// </summary>
    private float collisionRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float CollisionRadius {
      get { return collisionRadius_; }
      set {
        collisionRadius_ = value;
      }
    }

    /// <summary>Field number for the "hideAvatarSoldier" field.</summary>
    public const int HideAvatarSoldierFieldNumber = 29;
    /// <summary>
    /// Only true is ever written; false is the default and is skipped.
    /// </summary>
    private bool hideAvatarSoldier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HideAvatarSoldier {
      get { return hideAvatarSoldier_; }
      set {
        hideAvatarSoldier_ = value;
      }
    }

    /// <summary>
    /// Casts other to IEquatable&lt;Army&gt; and asks it to compare itself with this. Null, or any
    /// object that does not implement IEquatable&lt;Army&gt;, gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      global::System.IEquatable<Army> equatable = other as global::System.IEquatable<Army>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Compares field by field in declaration order and returns false at the first difference, so
    /// two messages are equal only when every field and the unknown-field set match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<Army>.Equals(Army other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: equal without checking any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (TeamTitle != other.TeamTitle) return false;
      // C# string != compares contents, so two separately built strings with the same text count
      // as equal.
      if (TeamIcon != other.TeamIcon) return false;
      if (HeroLv != other.HeroLv) return false;
      if (HeroStar != other.HeroStar) return false;
      if (Hero1Id != other.Hero1Id) return false;
      if (Hero1SkillLv != other.Hero1SkillLv) return false;
      if (Hero2Id != other.Hero2Id) return false;
      if (Hero2SkillLv != other.Hero2SkillLv) return false;
      if (Hero3Id != other.Hero3Id) return false;
      if (Hero3SkillLv != other.Hero3SkillLv) return false;
      if (SoldierId != other.SoldierId) return false;
      if (SoldierAmount != other.SoldierAmount) return false;
      if (Drop != other.Drop) return false;
      if (Path != other.Path) return false;
      if (Unit != other.Unit) return false;
      if (PromoteTroops != other.PromoteTroops) return false;
      if (PromoteSoldierLv != other.PromoteSoldierLv) return false;
      if (CostCommand != other.CostCommand) return false;
      if (ArmyPower != other.ArmyPower) return false;
      if (MapDropGroup != other.MapDropGroup) return false;
      // RepeatedField.Equals checks the count and then each element in order, so [1, 2] and [2, 1]
      // are unequal.
      if(!mapChestDropGroup_.Equals(other.mapChestDropGroup_)) return false;
      if (ArmyTitleCase != other.ArmyTitleCase) return false;
      if (ArmyMapHudIcon != other.ArmyMapHudIcon) return false;
      if (ArmyMapUnitIcon != other.ArmyMapUnitIcon) return false;
      if (ArmyInfo != other.ArmyInfo) return false;
      if (NpcType != other.NpcType) return false;
      // Compares the raw bits of the two floats, so a NaN equals a NaN with the same bits, while
      // 0.0 and -0.0 are unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CollisionRadius, other.CollisionRadius)) return false;
      if (HideAvatarSoldier != other.HideAvatarSoldier) return false;
      // Static object.Equals treats two null sets as equal, so messages that never read an unknown
      // field still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, so fields at their default add nothing and
      // the hash stays consistent with Equals. int.GetHashCode returns the value itself: Id = 3
      // alone gives 1 ^ 3 = 2 before the list is mixed in. Because XOR cancels, Hero1Id = 7
      // together with Hero2Id = 7 contributes 1 ^ 7 ^ 7 = 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (TeamTitle != 0L) hash ^= TeamTitle.GetHashCode();
      if (TeamIcon.Length != 0) hash ^= TeamIcon.GetHashCode();
      if (HeroLv != 0) hash ^= HeroLv.GetHashCode();
      if (HeroStar != 0) hash ^= HeroStar.GetHashCode();
      if (Hero1Id != 0) hash ^= Hero1Id.GetHashCode();
      if (Hero1SkillLv != 0) hash ^= Hero1SkillLv.GetHashCode();
      if (Hero2Id != 0) hash ^= Hero2Id.GetHashCode();
      if (Hero2SkillLv != 0) hash ^= Hero2SkillLv.GetHashCode();
      if (Hero3Id != 0) hash ^= Hero3Id.GetHashCode();
      if (Hero3SkillLv != 0) hash ^= Hero3SkillLv.GetHashCode();
      if (SoldierId != 0) hash ^= SoldierId.GetHashCode();
      if (SoldierAmount != 0) hash ^= SoldierAmount.GetHashCode();
      if (Drop != 0) hash ^= Drop.GetHashCode();
      if (Path != 0) hash ^= Path.GetHashCode();
      if (Unit != 0) hash ^= Unit.GetHashCode();
      if (PromoteTroops != 0) hash ^= PromoteTroops.GetHashCode();
      if (PromoteSoldierLv != 0) hash ^= PromoteSoldierLv.GetHashCode();
      if (CostCommand != 0) hash ^= CostCommand.GetHashCode();
      if (ArmyPower != 0) hash ^= ArmyPower.GetHashCode();
      if (MapDropGroup != 0) hash ^= MapDropGroup.GetHashCode();
      // The list is mixed in even when it is empty, unlike the scalars, which are skipped at their
      // default.
      hash ^= mapChestDropGroup_.GetHashCode();
      if (ArmyTitleCase != 0) hash ^= ArmyTitleCase.GetHashCode();
      if (ArmyMapHudIcon.Length != 0) hash ^= ArmyMapHudIcon.GetHashCode();
      if (ArmyMapUnitIcon.Length != 0) hash ^= ArmyMapUnitIcon.GetHashCode();
      if (ArmyInfo != 0) hash ^= ArmyInfo.GetHashCode();
      if (NpcType != 0) hash ^= NpcType.GetHashCode();
      // Uses the bitwise comparer's hash so it agrees with the bitwise comparison in Equals.
      if (CollisionRadius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CollisionRadius);
      if (HideAvatarSoldier != false) hash ^= HideAvatarSoldier.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Returns the JSON diagnostic form of the message for logging and debugging; it is not meant
      // to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in field-number order, with
    /// the repeated list in its slot and unknown fields last. The total must equal CalculateSize,
    /// so any change here needs the same change there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // A tag is the field number × 8 plus the wire type: 8 = 1 × 8 + 0 is a varint, and 26 = 3
        // × 8 + 2 below is a length-delimited string.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (TeamTitle != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TeamTitle);
      }
      if (TeamIcon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TeamIcon);
      }
      if (HeroLv != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HeroLv);
      }
      if (HeroStar != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(HeroStar);
      }
      if (Hero1Id != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Hero1Id);
      }
      if (Hero1SkillLv != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Hero1SkillLv);
      }
      if (Hero2Id != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Hero2Id);
      }
      if (Hero2SkillLv != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Hero2SkillLv);
      }
      if (Hero3Id != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Hero3Id);
      }
      if (Hero3SkillLv != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Hero3SkillLv);
      }
      if (SoldierId != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(SoldierId);
      }
      if (SoldierAmount != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(SoldierAmount);
      }
      if (Drop != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Drop);
      }
      if (Path != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Path);
      }
      if (Unit != 0) {
        // Fields 16 and up need a two-byte tag: 16 × 8 = 128 is written as the varint bytes 128,
        // 1. CalculateSize counts these fields with 2 tag bytes instead of 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Unit);
      }
      if (PromoteTroops != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(PromoteTroops);
      }
      if (PromoteSoldierLv != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(PromoteSoldierLv);
      }
      if (CostCommand != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(CostCommand);
      }
      if (ArmyPower != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(ArmyPower);
      }
      if (MapDropGroup != 0) {
        output.WriteRawTag(168, 1);
        output.WriteUInt32(MapDropGroup);
      }
      // Writes nothing for an empty list; otherwise it writes one packed block under tag 178 with
      // a length prefix.
      mapChestDropGroup_.WriteTo(output, _repeated_mapChestDropGroup_codec);
      if (ArmyTitleCase != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(ArmyTitleCase);
      }
      if (ArmyMapHudIcon.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(ArmyMapHudIcon);
      }
      if (ArmyMapUnitIcon.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(ArmyMapUnitIcon);
      }
      if (ArmyInfo != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(ArmyInfo);
      }
      if (NpcType != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(NpcType);
      }
      if (CollisionRadius != 0F) {
        // 229 = 28 × 8 + 5, where wire type 5 is a fixed 32-bit value.
        output.WriteRawTag(229, 1);
        output.WriteFloat(CollisionRadius);
      }
      if (HideAvatarSoldier != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(HideAvatarSoldier);
      }
      // Unknown fields go last, so a message parsed and written again keeps data this class does
      // not model.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Adds up tag bytes plus value bytes for each field WriteTo would emit, using the same
    /// non-default tests. For example, Id = 300 adds 1 tag byte plus 2 varint bytes, 3 in total. A
    /// negative int32 takes 1 + 10, because negative values are sign-extended to ten varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // 1 is the single tag byte that fields 1 to 15 need.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (TeamTitle != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TeamTitle);
      }
      if (TeamIcon.Length != 0) {
        // ComputeStringSize includes the length prefix as well as the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamIcon);
      }
      if (HeroLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroLv);
      }
      if (HeroStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroStar);
      }
      if (Hero1Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hero1Id);
      }
      if (Hero1SkillLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hero1SkillLv);
      }
      if (Hero2Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hero2Id);
      }
      if (Hero2SkillLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hero2SkillLv);
      }
      if (Hero3Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hero3Id);
      }
      if (Hero3SkillLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hero3SkillLv);
      }
      if (SoldierId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoldierId);
      }
      if (SoldierAmount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoldierAmount);
      }
      if (Drop != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Drop);
      }
      if (Path != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Path);
      }
      if (Unit != 0) {
        // 2 covers the two-byte tag of fields 16 and above.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Unit);
      }
      if (PromoteTroops != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PromoteTroops);
      }
      if (PromoteSoldierLv != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PromoteSoldierLv);
      }
      if (CostCommand != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CostCommand);
      }
      if (ArmyPower != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ArmyPower);
      }
      if (MapDropGroup != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(MapDropGroup);
      }
      // The list computes its own size, including its tag and length prefix; an empty list adds 0.
      size += mapChestDropGroup_.CalculateSize(_repeated_mapChestDropGroup_codec);
      if (ArmyTitleCase != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ArmyTitleCase);
      }
      if (ArmyMapHudIcon.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ArmyMapHudIcon);
      }
      if (ArmyMapUnitIcon.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ArmyMapUnitIcon);
      }
      if (ArmyInfo != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ArmyInfo);
      }
      if (NpcType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NpcType);
      }
      if (CollisionRadius != 0F) {
        // Two tag bytes plus a fixed four-byte float, whatever its value.
        size += 2 + 4;
      }
      if (HideAvatarSoldier != false) {
        // Two tag bytes plus one byte for true.
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. Each non-default scalar in other replaces the value here,
    /// defaults in other leave existing values alone, and the repeated list is appended, not
    /// replaced. For example, merging other with Id = 0 and Drop = 4 into a message with Id = 9 and
    /// Drop = 2 gives Id = 9 and Drop = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<Army>.MergeFrom(Army other) {
      // A null source is ignored, not an error.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.TeamTitle != 0L) {
        TeamTitle = other.TeamTitle;
      }
      if (other.TeamIcon.Length != 0) {
        // Goes through the property setter, so the non-null check still applies.
        TeamIcon = other.TeamIcon;
      }
      if (other.HeroLv != 0) {
        HeroLv = other.HeroLv;
      }
      if (other.HeroStar != 0) {
        HeroStar = other.HeroStar;
      }
      if (other.Hero1Id != 0) {
        Hero1Id = other.Hero1Id;
      }
      if (other.Hero1SkillLv != 0) {
        Hero1SkillLv = other.Hero1SkillLv;
      }
      if (other.Hero2Id != 0) {
        Hero2Id = other.Hero2Id;
      }
      if (other.Hero2SkillLv != 0) {
        Hero2SkillLv = other.Hero2SkillLv;
      }
      if (other.Hero3Id != 0) {
        Hero3Id = other.Hero3Id;
      }
      if (other.Hero3SkillLv != 0) {
        Hero3SkillLv = other.Hero3SkillLv;
      }
      if (other.SoldierId != 0) {
        SoldierId = other.SoldierId;
      }
      if (other.SoldierAmount != 0) {
        SoldierAmount = other.SoldierAmount;
      }
      if (other.Drop != 0) {
        Drop = other.Drop;
      }
      if (other.Path != 0) {
        Path = other.Path;
      }
      if (other.Unit != 0) {
        Unit = other.Unit;
      }
      if (other.PromoteTroops != 0) {
        PromoteTroops = other.PromoteTroops;
      }
      if (other.PromoteSoldierLv != 0) {
        PromoteSoldierLv = other.PromoteSoldierLv;
      }
      if (other.CostCommand != 0) {
        CostCommand = other.CostCommand;
      }
      if (other.ArmyPower != 0) {
        ArmyPower = other.ArmyPower;
      }
      if (other.MapDropGroup != 0) {
        MapDropGroup = other.MapDropGroup;
      }
      // Appends other's entries, so merging the same message twice doubles the list.
      mapChestDropGroup_.Add(other.mapChestDropGroup_);
      if (other.ArmyTitleCase != 0) {
        ArmyTitleCase = other.ArmyTitleCase;
      }
      if (other.ArmyMapHudIcon.Length != 0) {
        ArmyMapHudIcon = other.ArmyMapHudIcon;
      }
      if (other.ArmyMapUnitIcon.Length != 0) {
        ArmyMapUnitIcon = other.ArmyMapUnitIcon;
      }
      if (other.ArmyInfo != 0) {
        ArmyInfo = other.ArmyInfo;
      }
      if (other.NpcType != 0) {
        NpcType = other.NpcType;
      }
      if (other.CollisionRadius != 0F) {
        CollisionRadius = other.CollisionRadius;
      }
      if (other.HideAvatarSoldier != false) {
        HideAvatarSoldier = other.HideAvatarSoldier;
      }
      // Combines the unknown fields of both messages into the set kept by this one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input, and switches on the
    /// full tag value. A known field number that arrives with an unexpected wire type therefore
    /// falls to default and is kept as unknown. A later value overwrites an earlier one, so when a
    /// field appears twice the last one wins, and a zero read from the stream also overwrites,
    /// unlike MergeFrom(Army).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped over and saved, not dropped, so WriteTo can write them
            // back.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            TeamTitle = input.ReadInt64();
            break;
          }
          case 26: {
            TeamIcon = input.ReadString();
            break;
          }
          case 32: {
            HeroLv = input.ReadInt32();
            break;
          }
          case 40: {
            HeroStar = input.ReadInt32();
            break;
          }
          case 48: {
            Hero1Id = input.ReadInt32();
            break;
          }
          case 56: {
            Hero1SkillLv = input.ReadInt32();
            break;
          }
          case 64: {
            Hero2Id = input.ReadInt32();
            break;
          }
          case 72: {
            Hero2SkillLv = input.ReadInt32();
            break;
          }
          case 80: {
            Hero3Id = input.ReadInt32();
            break;
          }
          case 88: {
            Hero3SkillLv = input.ReadInt32();
            break;
          }
          case 96: {
            SoldierId = input.ReadInt32();
            break;
          }
          case 104: {
            SoldierAmount = input.ReadInt32();
            break;
          }
          case 112: {
            Drop = input.ReadInt32();
            break;
          }
          case 120: {
            Path = input.ReadInt32();
            break;
          }
          // 128 is the full tag once the two bytes 128, 1 have been decoded as one varint; the
          // same applies to each case from here on.
          case 128: {
            Unit = input.ReadInt32();
            break;
          }
          case 136: {
            PromoteTroops = input.ReadInt32();
            break;
          }
          case 144: {
            PromoteSoldierLv = input.ReadInt32();
            break;
          }
          case 152: {
            CostCommand = input.ReadInt32();
            break;
          }
          case 160: {
            ArmyPower = input.ReadInt32();
            break;
          }
          case 168: {
            MapDropGroup = input.ReadUInt32();
            break;
          }
          // Accepts field 22 both packed (178, wire type 2) and one value at a time (176, wire
          // type 0); AddEntriesFrom appends in either case, so repeated occurrences add up.
          case 178:
          case 176: {
            mapChestDropGroup_.AddEntriesFrom(input, _repeated_mapChestDropGroup_codec);
            break;
          }
          case 184: {
            ArmyTitleCase = input.ReadInt32();
            break;
          }
          case 194: {
            ArmyMapHudIcon = input.ReadString();
            break;
          }
          case 202: {
            ArmyMapUnitIcon = input.ReadString();
            break;
          }
          case 208: {
            ArmyInfo = input.ReadInt32();
            break;
          }
          case 216: {
            NpcType = input.ReadInt32();
            break;
          }
          // Fixed32 tag for field 28, the same value WriteTo writes as 229, 1.
          case 229: {
            CollisionRadius = input.ReadFloat();
            break;
          }
          case 232: {
            // Reads a varint and stores true for any non-zero value.
            HideAvatarSoldier = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
