/*
 * Defines BunkerRow, a message of twelve int32 fields and two string fields, numbered 1 to 14,
 * that reads and writes itself in protobuf wire format. Bytes come in through
 * MergeFrom(CodedInputStream), which dispatches on each tag into the property setters. Output goes
 * through CalculateSize and WriteTo, which skip any field holding zero or an empty string, so only
 * non-default fields reach the wire. Equality, hashing, cloning and merging all cover the same
 * fourteen fields plus the set of unrecognised fields. Each accessor and method other than the
 * constructors first asks IFix.WrappersManagerImpl whether its numeric id is patched, and if so it
 * returns or acts through the object from GetPatch instead of running its own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace GameEngine.Data.Client {

  /// <summary>
  /// 地堡
  /// </summary>
  public sealed class BunkerRow : pb::IMessage<BunkerRow> {
    /// <summary>
    /// Shared parser whose factory creates an empty BunkerRow, so parsing starts from all-default
    /// fields and fills them in through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BunkerRow> _parser = new pb::MessageParser<BunkerRow>(() => new BunkerRow());
    /// <summary>
    /// Holds fields whose tags MergeFrom does not recognise. It stays null until the first such tag
    /// is read, and WriteTo writes it back out, so unrecognised data survives a read-then-write
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns the shared parser unless a patch is registered for this id; callers use it to build
    /// BunkerRow instances from bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BunkerRow> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11109)) { return IFix.WrappersManagerImpl.GetPatch(11109).__Gen_Wrap_2134(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken from BunkerReflection as message type index 0, so this depends on
      // BunkerRow being the first message in that file descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(11110)) { return IFix.WrappersManagerImpl.GetPatch(11110).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.BunkerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11111)) { return IFix.WrappersManagerImpl.GetPatch(11111).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BunkerRow() {
    }

    /// <summary>
    /// Copy constructor. Every field is an int or an immutable string, so plain assignment yields
    /// an independent copy. Only the unknown-field set is cloned explicitly, so the two messages
    /// never share it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BunkerRow(BunkerRow other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      positionX_ = other.positionX_;
      positionY_ = other.positionY_;
      realmId_ = other.realmId_;
      buffId_ = other.buffId_;
      model_ = other.model_;
      mapIcon_ = other.mapIcon_;
      towerHp_ = other.towerHp_;
      towerAtk_ = other.towerAtk_;
      towerText_ = other.towerText_;
      armyId_ = other.armyId_;
      garrisonMax_ = other.garrisonMax_;
      troopMax_ = other.troopMax_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    BunkerRow pb::IDeepCloneable<BunkerRow>.Clone() {
      // Clone is reachable only through IDeepCloneable, and it goes through the copy constructor
      // above.
      if (IFix.WrappersManagerImpl.IsPatched(11112)) { return IFix.WrappersManagerImpl.GetPatch(11112).__Gen_Wrap_2135(this); } return new BunkerRow(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, default 0. WriteTo, CalculateSize and MergeFrom(BunkerRow) treat a zero value here,
    /// as for every int field, as unset.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11113)) { return IFix.WrappersManagerImpl.GetPatch(11113).__Gen_Wrap_34(this); } return id_; }
      set {
        // Without a patch the value is stored with no range check, so negative and zero values are
        // accepted; zero then simply stops being written.
        if (IFix.WrappersManagerImpl.IsPatched(11114)) { IFix.WrappersManagerImpl.GetPatch(11114).__Gen_Wrap_8(this, value); return; } id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private int name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(11115)) { return IFix.WrappersManagerImpl.GetPatch(11115).__Gen_Wrap_34(this); } return name_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11116)) { IFix.WrappersManagerImpl.GetPatch(11116).__Gen_Wrap_8(this, value); return; } name_ = value;
      }
    }

    /// <summary>Field number for the "position_x" field.</summary>
    public const int PositionXFieldNumber = 3;
    private int positionX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PositionX {
      get { if (IFix.WrappersManagerImpl.IsPatched(11117)) { return IFix.WrappersManagerImpl.GetPatch(11117).__Gen_Wrap_34(this); } return positionX_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11118)) { IFix.WrappersManagerImpl.GetPatch(11118).__Gen_Wrap_8(this, value); return; } positionX_ = value;
      }
    }

    /// <summary>Field number for the "position_y" field.</summary>
    public const int PositionYFieldNumber = 4;
    private int positionY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PositionY {
      get { if (IFix.WrappersManagerImpl.IsPatched(11119)) { return IFix.WrappersManagerImpl.GetPatch(11119).__Gen_Wrap_34(this); } return positionY_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11120)) { IFix.WrappersManagerImpl.GetPatch(11120).__Gen_Wrap_8(this, value); return; } positionY_ = value;
      }
    }

    /// <summary>Field number for the "realm_id" field.</summary>
    public const int RealmIdFieldNumber = 5;
    private int realmId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RealmId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11121)) { return IFix.WrappersManagerImpl.GetPatch(11121).__Gen_Wrap_34(this); } return realmId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11122)) { IFix.WrappersManagerImpl.GetPatch(11122).__Gen_Wrap_8(this, value); return; } realmId_ = value;
      }
    }

    /// <summary>Field number for the "buff_id" field.</summary>
    public const int BuffIdFieldNumber = 6;
    private int buffId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BuffId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11123)) { return IFix.WrappersManagerImpl.GetPatch(11123).__Gen_Wrap_34(this); } return buffId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11124)) { IFix.WrappersManagerImpl.GetPatch(11124).__Gen_Wrap_8(this, value); return; } buffId_ = value;
      }
    }

    /// <summary>Field number for the "model" field.</summary>
    public const int ModelFieldNumber = 7;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter rejects null through CheckNotNull
    /// (an ArgumentNullException). Because of this, the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never see null.
    /// </summary>
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Model {
      get { if (IFix.WrappersManagerImpl.IsPatched(1336)) { return IFix.WrappersManagerImpl.GetPatch(1336).__Gen_Wrap_0(this); } return model_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11125)) { IFix.WrappersManagerImpl.GetPatch(11125).__Gen_Wrap_2(this, value); return; } model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "map_icon" field.</summary>
    public const int MapIconFieldNumber = 8;
    private string mapIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MapIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(11126)) { return IFix.WrappersManagerImpl.GetPatch(11126).__Gen_Wrap_0(this); } return mapIcon_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11127)) { IFix.WrappersManagerImpl.GetPatch(11127).__Gen_Wrap_2(this, value); return; } mapIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tower_hp" field.</summary>
    public const int TowerHpFieldNumber = 9;
    private int towerHp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TowerHp {
      get { if (IFix.WrappersManagerImpl.IsPatched(11128)) { return IFix.WrappersManagerImpl.GetPatch(11128).__Gen_Wrap_34(this); } return towerHp_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11129)) { IFix.WrappersManagerImpl.GetPatch(11129).__Gen_Wrap_8(this, value); return; } towerHp_ = value;
      }
    }

    /// <summary>Field number for the "tower_atk" field.</summary>
    public const int TowerAtkFieldNumber = 10;
    private int towerAtk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TowerAtk {
      get { if (IFix.WrappersManagerImpl.IsPatched(11130)) { return IFix.WrappersManagerImpl.GetPatch(11130).__Gen_Wrap_34(this); } return towerAtk_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11131)) { IFix.WrappersManagerImpl.GetPatch(11131).__Gen_Wrap_8(this, value); return; } towerAtk_ = value;
      }
    }

    /// <summary>Field number for the "tower_text" field.</summary>
    public const int TowerTextFieldNumber = 11;
    private int towerText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TowerText {
      get { if (IFix.WrappersManagerImpl.IsPatched(11132)) { return IFix.WrappersManagerImpl.GetPatch(11132).__Gen_Wrap_34(this); } return towerText_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11133)) { IFix.WrappersManagerImpl.GetPatch(11133).__Gen_Wrap_8(this, value); return; } towerText_ = value;
      }
    }

    /// <summary>Field number for the "army_id" field.</summary>
    public const int ArmyIdFieldNumber = 12;
    private int armyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ArmyId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11134)) { return IFix.WrappersManagerImpl.GetPatch(11134).__Gen_Wrap_34(this); } return armyId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11135)) { IFix.WrappersManagerImpl.GetPatch(11135).__Gen_Wrap_8(this, value); return; } armyId_ = value;
      }
    }

    /// <summary>Field number for the "garrison_max" field.</summary>
    public const int GarrisonMaxFieldNumber = 13;
    private int garrisonMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GarrisonMax {
      get { if (IFix.WrappersManagerImpl.IsPatched(11136)) { return IFix.WrappersManagerImpl.GetPatch(11136).__Gen_Wrap_34(this); } return garrisonMax_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11137)) { IFix.WrappersManagerImpl.GetPatch(11137).__Gen_Wrap_8(this, value); return; } garrisonMax_ = value;
      }
    }

    /// <summary>Field number for the "troop_max" field.</summary>
    public const int TroopMaxFieldNumber = 14;
    private int troopMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TroopMax {
      get { if (IFix.WrappersManagerImpl.IsPatched(11138)) { return IFix.WrappersManagerImpl.GetPatch(11138).__Gen_Wrap_34(this); } return troopMax_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(11139)) { IFix.WrappersManagerImpl.GetPatch(11139).__Gen_Wrap_8(this, value); return; } troopMax_ = value;
      }
    }

    /// <summary>
    /// Uses "as" so that null or an object of another type becomes null, which the typed Equals
    /// turns into false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(11140)) { return IFix.WrappersManagerImpl.GetPatch(11140).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<BunkerRow>)this).Equals(other as BunkerRow);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns at the first difference. Strings
    /// compare by value through !=. The unknown-field sets must also match, so two rows that differ
    /// only in unrecognised data are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<BunkerRow>.Equals(BunkerRow other) {
      if (IFix.WrappersManagerImpl.IsPatched(11141)) { return IFix.WrappersManagerImpl.GetPatch(11141).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance returns true before any field is read.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (PositionX != other.PositionX) return false;
      if (PositionY != other.PositionY) return false;
      if (RealmId != other.RealmId) return false;
      if (BuffId != other.BuffId) return false;
      if (Model != other.Model) return false;
      if (MapIcon != other.MapIcon) return false;
      if (TowerHp != other.TowerHp) return false;
      if (TowerAtk != other.TowerAtk) return false;
      if (TowerText != other.TowerText) return false;
      if (ArmyId != other.ArmyId) return false;
      if (GarrisonMax != other.GarrisonMax) return false;
      if (TroopMax != other.TroopMax) return false;
      // The static object.Equals treats two null sets as equal and a null set against a non-null
      // set as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so default fields add nothing.
    /// An int hashes to its own value, so a row with only Id = 5 hashes to 1 ^ 5 = 4. Equal values
    /// in two fields cancel: Id = 3 and Name = 3 give 1 ^ 3 ^ 3 = 1, the same hash as an empty row.
    /// This stays consistent with Equals, because equal rows still hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11142)) { return IFix.WrappersManagerImpl.GetPatch(11142).__Gen_Wrap_34(this); }
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (PositionX != 0) hash ^= PositionX.GetHashCode();
      if (PositionY != 0) hash ^= PositionY.GetHashCode();
      if (RealmId != 0) hash ^= RealmId.GetHashCode();
      if (BuffId != 0) hash ^= BuffId.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (MapIcon.Length != 0) hash ^= MapIcon.GetHashCode();
      if (TowerHp != 0) hash ^= TowerHp.GetHashCode();
      if (TowerAtk != 0) hash ^= TowerAtk.GetHashCode();
      if (TowerText != 0) hash ^= TowerText.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (GarrisonMax != 0) hash ^= GarrisonMax.GetHashCode();
      if (TroopMax != 0) hash ^= TroopMax.GetHashCode();
      // Unknown fields enter the hash only when present, in line with Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(11143)) { return IFix.WrappersManagerImpl.GetPatch(11143).__Gen_Wrap_0(this); }
      // ToDiagnosticString renders the message as JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a one-byte tag followed by its value, in field-number
    /// order. A tag is the field number times 8 plus the wire type: Id is 1*8+0 = 8 (varint), and
    /// Model is 7*8+2 = 58 (length-delimited). Output must match CalculateSize exactly for callers
    /// that size a buffer first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(11144)) { IFix.WrappersManagerImpl.GetPatch(11144).__Gen_Wrap_2(this, output); return; }
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Name);
      }
      if (PositionX != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PositionX);
      }
      if (PositionY != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PositionY);
      }
      if (RealmId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RealmId);
      }
      if (BuffId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BuffId);
      }
      // Strings are skipped when empty, in the same way ints are skipped at zero, so an empty
      // Model or MapIcon never appears on the wire.
      if (Model.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Model);
      }
      if (MapIcon.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(MapIcon);
      }
      if (TowerHp != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TowerHp);
      }
      if (TowerAtk != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(TowerAtk);
      }
      if (TowerText != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(TowerText);
      }
      if (ArmyId != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ArmyId);
      }
      if (GarrisonMax != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(GarrisonMax);
      }
      if (TroopMax != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(TroopMax);
      }
      // Unknown fields are always written last, after all known fields, wherever they appeared in
      // the input that was read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must count exactly what WriteTo emits. Each tag costs 1 byte, since every tag here is below
    /// 128 and fits in one varint byte, and the value size is added to it. ComputeInt32Size gives 1
    /// byte for 0 to 127 and 10 bytes for negative values, which are sign-extended to 64 bits. For
    /// example, Id = 300 costs 1 + 2 = 3 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(11145)) { return IFix.WrappersManagerImpl.GetPatch(11145).__Gen_Wrap_34(this); }
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (PositionX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionX);
      }
      if (PositionY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionY);
      }
      if (RealmId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RealmId);
      }
      if (BuffId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffId);
      }
      if (Model.Length != 0) {
        // String size counts the varint length prefix plus the UTF-8 byte count, not the character
        // count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (MapIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapIcon);
      }
      if (TowerHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TowerHp);
      }
      if (TowerAtk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TowerAtk);
      }
      if (TowerText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TowerText);
      }
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (GarrisonMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GarrisonMax);
      }
      if (TroopMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TroopMax);
      }
      // Adds the unknown fields' own encoded size so the total still matches what WriteTo appends.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overwrites this row's fields with each non-default field of other, so a zero or empty field
    /// in other can never clear a value here. For example, if this row has Id = 4 and other has Id
    /// = 0, Id stays 4. Assignment goes through the setters, so patched setters also apply.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<BunkerRow>.MergeFrom(BunkerRow other) {
      if (IFix.WrappersManagerImpl.IsPatched(11146)) { IFix.WrappersManagerImpl.GetPatch(11146).__Gen_Wrap_2(this, other); return; }
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.PositionX != 0) {
        PositionX = other.PositionX;
      }
      if (other.PositionY != 0) {
        PositionY = other.PositionY;
      }
      if (other.RealmId != 0) {
        RealmId = other.RealmId;
      }
      if (other.BuffId != 0) {
        BuffId = other.BuffId;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.MapIcon.Length != 0) {
        MapIcon = other.MapIcon;
      }
      if (other.TowerHp != 0) {
        TowerHp = other.TowerHp;
      }
      if (other.TowerAtk != 0) {
        TowerAtk = other.TowerAtk;
      }
      if (other.TowerText != 0) {
        TowerText = other.TowerText;
      }
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      if (other.GarrisonMax != 0) {
        GarrisonMax = other.GarrisonMax;
      }
      if (other.TroopMax != 0) {
        TroopMax = other.TroopMax;
      }
      // UnknownFieldSet.MergeFrom returns the combined set, so the result is assigned back; both
      // sides may be null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A recognised tag assigns through its
    /// setter, so when a field number repeats, the later value replaces the earlier one. Only the
    /// exact tag matches a case: a known field number with a different wire type, such as 18 for
    /// field 2, falls to the default case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(11147)) { IFix.WrappersManagerImpl.GetPatch(11147).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // UnknownFieldSet.MergeFieldFrom consumes this field's value from the stream and keeps
            // it, creating the set on first use, so parsing stays aligned with the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Name = input.ReadInt32();
            break;
          }
          case 24: {
            PositionX = input.ReadInt32();
            break;
          }
          case 32: {
            PositionY = input.ReadInt32();
            break;
          }
          case 40: {
            RealmId = input.ReadInt32();
            break;
          }
          case 48: {
            BuffId = input.ReadInt32();
            break;
          }
          // Tag 58 is field 7 with wire type 2, so ReadString first reads a length and then that
          // many UTF-8 bytes.
          case 58: {
            Model = input.ReadString();
            break;
          }
          case 66: {
            MapIcon = input.ReadString();
            break;
          }
          case 72: {
            TowerHp = input.ReadInt32();
            break;
          }
          case 80: {
            TowerAtk = input.ReadInt32();
            break;
          }
          case 88: {
            TowerText = input.ReadInt32();
            break;
          }
          case 96: {
            ArmyId = input.ReadInt32();
            break;
          }
          case 104: {
            GarrisonMax = input.ReadInt32();
            break;
          }
          case 112: {
            TroopMax = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
