/*
 * Holds the state of one battlefield city entry as a protobuf message and converts it to and from
 * the protobuf wire format. It has scalar fields (serial, city id and three flags), nested message
 * fields and a repeated list of hero entries, each stored in a private field behind a property.
 * WriteTo and CalculateSize must visit the same fields with the same tags, so that the computed
 * size matches the bytes actually written; the stream MergeFrom reverses that encoding. Every
 * property accessor and method first asks the IFix wrapper manager whether its numeric id is
 * patched, and if it is, hands the whole call to the returned wrapper instead of running its own
 * body. Tags the code does not recognise are kept in _unknownFields, which copying, equality,
 * hashing, sizing, writing and merging all carry along.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>
  /// Sealed message type that implements the generic protobuf message, equality and deep-clone
  /// interfaces. The field-number constants below are the protobuf field numbers; the wire tags
  /// used in WriteTo and MergeFrom are derived from them as (number &lt;&lt; 3) | wire type.
  /// </summary>
  public sealed class BattlefieldCityDataToClient : pb::IMessage<BattlefieldCityDataToClient>
      , global::System.IEquatable<BattlefieldCityDataToClient>, pb::IDeepCloneable<BattlefieldCityDataToClient> {
    /// <summary>
    /// A single shared parser whose factory creates a fresh, empty instance for each parse, so
    /// parsed messages never share state through this field.
    /// </summary>
    private static readonly pb::MessageParser<BattlefieldCityDataToClient> _parser = new pb::MessageParser<BattlefieldCityDataToClient>(() => new BattlefieldCityDataToClient());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why hashing, sizing and
    /// writing all check it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BattlefieldCityDataToClient> Parser { get { if ((IFix.WrappersManagerImpl.IsPatched(23756))){ return (pb::MessageParser<BattlefieldCityDataToClient>)IFix.WrappersManagerImpl.GetPatch(23756).__Gen_Wrap_3333();} else{return _parser;}} }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type declared in the reflection descriptor, which must
      // stay this message for reflection-based code such as ToString to see the right fields.
      get { if ((IFix.WrappersManagerImpl.IsPatched(23757))){ return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(23757).__Gen_Wrap_1736();}else{ return global::Game.Protobuf.Entity.BattlefieldCityDataToClientReflection.Descriptor.MessageTypes[0];} }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Instance-level access to the same descriptor, forwarding to the static property unless
      // patch 23758 replaces it.
      get { if ((IFix.WrappersManagerImpl.IsPatched(23758))){ return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(23758).__Gen_Wrap_1737(this);} else{ return Descriptor; }}
    }

    /// <summary>
    /// Leaves every scalar at zero or false and every nested message null; only heros_ starts as a
    /// non-null empty list, through its field initializer. Unlike the properties and methods, the
    /// constructors do not consult the patch manager.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BattlefieldCityDataToClient() {
    }

    /// <summary>
    /// Builds a deep copy, so changing nested messages or the hero list of the copy leaves the
    /// source untouched. Scalars are copied by value, and each nested message is cloned only when
    /// present, so a null field stays null in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BattlefieldCityDataToClient(BattlefieldCityDataToClient other) : this() {
      serial_ = other.serial_;
      cityId_ = other.cityId_;
      position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.position_) : null;
      soldier_ = other.soldier_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.soldier_) : null;
      // The repeated field is cloned rather than shared; sharing it would let adding to one
      // instance's hero list change the other's.
      heros_ = other.heros_.Clone();
      attr_ = other.attr_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.attr_) : null;
      targetState_ = other.targetState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.targetState_) : null;
      buffState_ = other.buffState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.buffState_) : null;
      holderState_ = other.holderState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.holderState_) : null;
      towerhpData_ = other.towerhpData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.towerhpData_) : null;
      syncGuildData_ = other.syncGuildData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.syncGuildData_) : null;
      cityProtectTime_ = other.cityProtectTime_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.cityProtectTime_) : null;
      hasFirstOccupied_ = other.hasFirstOccupied_;
      underAttackData_ = other.underAttackData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.underAttackData_) : null;
      scoreSended_ = other.scoreSended_;
      isCity_ = other.isCity_;
      // Unknown fields are copied too, so a clone re-serialises to the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Deep clone through the copy constructor unless patch 23759 supplies another result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    BattlefieldCityDataToClient pb::IDeepCloneable<BattlefieldCityDataToClient>.Clone() { if ((IFix.WrappersManagerImpl.IsPatched(23759))){ return (BattlefieldCityDataToClient)IFix.WrappersManagerImpl.GetPatch(23759).__Gen_Wrap_3206(this);} else{ return new BattlefieldCityDataToClient(this); }}

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Field 1, written as a varint. Zero counts as unset: it is neither written nor hashed, and a
    /// merge never copies it over.
    /// </summary>
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Serial {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23098))){ return (ulong)IFix.WrappersManagerImpl.GetPatch(23098).__Gen_Wrap_578(this);} else{ return serial_; }}
      // The setter accepts any ulong with no checks; once patch 23760 is active, the wrapper alone
      // decides what is stored.
      set {if ((IFix.WrappersManagerImpl.IsPatched(23760))){ IFix.WrappersManagerImpl.GetPatch(23760).__Gen_Wrap_345(this, value); return;} serial_ = value; }
    }

    /// <summary>Field number for the "cityId" field.</summary>
    public const int CityIdFieldNumber = 2;
    /// <summary>
    /// Field 2, a varint. As with serial_, the value 0 is treated as absent on the wire and ignored
    /// by merging.
    /// </summary>
    private uint cityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CityId {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23761))){ return (uint)IFix.WrappersManagerImpl.GetPatch(23761).__Gen_Wrap_622(this);}else{ return cityId_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23762))){ IFix.WrappersManagerImpl.GetPatch(23762).__Gen_Wrap_530(this, value); return;} cityId_ = value; }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 6;
    /// <summary>
    /// Field 6, a nested message. Null means absent; WriteTo, CalculateSize and GetHashCode skip it
    /// in that case.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23763))){ return (global::Game.Protobuf.Entity.MapPosition)IFix.WrappersManagerImpl.GetPatch(23763).__Gen_Wrap_871(this);}else{ return position_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23764))){ IFix.WrappersManagerImpl.GetPatch(23764).__Gen_Wrap_2(this, value); return;} position_ = value; }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 8;
    /// <summary>
    /// Field 8, a nested message. Null when the message carried no soldier data.
    /// </summary>
    private global::Game.Protobuf.Entity.SoldierData soldier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.SoldierData Soldier {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23765))){ return (global::Game.Protobuf.Entity.SoldierData)IFix.WrappersManagerImpl.GetPatch(23765).__Gen_Wrap_3214(this);}else{ return soldier_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23766))){ IFix.WrappersManagerImpl.GetPatch(23766).__Gen_Wrap_2(this, value); return;} soldier_ = value; }
    }

    /// <summary>Field number for the "heros" field.</summary>
    public const int HerosFieldNumber = 9;
    /// <summary>
    /// Codec for the repeated hero entries: tag 74 is field 9 (9 &lt;&lt; 3 = 72) plus wire type 2
    /// (length-delimited), and each entry is parsed with HeroData's own parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.HeroData> _repeated_heros_codec
        = pb::FieldCodec.ForMessage(74, global::Game.Protobuf.Entity.HeroData.Parser);
    /// <summary>
    /// Readonly and never null, so callers change the heroes by editing this list in place rather
    /// than by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> heros_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> Heros {
      // Has no setter. When patch 23767 is active, the getter may return a different list from
      // heros_, while Equals, hashing, writing and merging still read heros_ directly.
      get { if ((IFix.WrappersManagerImpl.IsPatched(23767))){ return (pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData>)IFix.WrappersManagerImpl.GetPatch(23767).__Gen_Wrap_3064(this);}else{ return heros_; } }
    }

    /// <summary>Field number for the "attr" field.</summary>
    public const int AttrFieldNumber = 10;
    /// <summary>
    /// Field 10, a nested message, tag 82 (10 &lt;&lt; 3 | 2).
    /// </summary>
    private global::Game.Protobuf.Types.TroopAttribute attr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.TroopAttribute Attr {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23768))){ return (global::Game.Protobuf.Types.TroopAttribute)IFix.WrappersManagerImpl.GetPatch(23768).__Gen_Wrap_3334(this);}else{ return attr_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23769))){ IFix.WrappersManagerImpl.GetPatch(23769).__Gen_Wrap_2(this, value); return;} attr_ = value; }
    }

    /// <summary>Field number for the "targetState" field.</summary>
    public const int TargetStateFieldNumber = 21;
    /// <summary>
    /// Field 21. Numbers of 16 and above need a two-byte tag, so this and the fields after it cost
    /// 2 tag bytes in CalculateSize.
    /// </summary>
    private global::Game.Protobuf.Entity.TargetStateData targetState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.TargetStateData TargetState {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23770))){ return (global::Game.Protobuf.Entity.TargetStateData)IFix.WrappersManagerImpl.GetPatch(23770).__Gen_Wrap_3212(this);}else{ return targetState_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23771))){ IFix.WrappersManagerImpl.GetPatch(23771).__Gen_Wrap_2(this, value); return;} targetState_ = value; }
    }

    /// <summary>Field number for the "buffState" field.</summary>
    public const int BuffStateFieldNumber = 22;
    /// <summary>
    /// Field 22, a nested message, written with the two-byte tag 178, 1.
    /// </summary>
    private global::Game.Protobuf.Entity.AllBuffStateData buffState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.AllBuffStateData BuffState {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23772))){ return (global::Game.Protobuf.Entity.AllBuffStateData)IFix.WrappersManagerImpl.GetPatch(23772).__Gen_Wrap_3335(this);}else{ return buffState_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23773))){ IFix.WrappersManagerImpl.GetPatch(23773).__Gen_Wrap_2(this, value); return;} buffState_ = value; }
    }

    /// <summary>Field number for the "holderState" field.</summary>
    public const int HolderStateFieldNumber = 23;
    /// <summary>
    /// Field 23, a nested message, written with the two-byte tag 186, 1.
    /// </summary>
    private global::Game.Protobuf.Entity.HolderStateData holderState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.HolderStateData HolderState {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23774))){ return (global::Game.Protobuf.Entity.HolderStateData)IFix.WrappersManagerImpl.GetPatch(23774).__Gen_Wrap_3227(this);}else{ return holderState_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23775))){ IFix.WrappersManagerImpl.GetPatch(23775).__Gen_Wrap_2(this, value); return;} holderState_ = value; }
    }

    /// <summary>Field number for the "towerhpData" field.</summary>
    public const int TowerhpDataFieldNumber = 24;
    /// <summary>
    /// Field 24, a nested message, written with the two-byte tag 194, 1.
    /// </summary>
    private global::Game.Protobuf.Entity.TowerHpData towerhpData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.TowerHpData TowerhpData {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23776))){ return (global::Game.Protobuf.Entity.TowerHpData)IFix.WrappersManagerImpl.GetPatch(23776).__Gen_Wrap_3336(this);}else{ return towerhpData_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23777))){ IFix.WrappersManagerImpl.GetPatch(23777).__Gen_Wrap_2(this, value); return;} towerhpData_ = value; }
    }

    /// <summary>Field number for the "syncGuildData" field.</summary>
    public const int SyncGuildDataFieldNumber = 26;
    /// <summary>
    /// Field 26, a nested message, written with the two-byte tag 210, 1.
    /// </summary>
    private global::Game.Protobuf.Types.SyncGuildData syncGuildData_;
    /// <summary>
    /// 歸屬盟統計
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.SyncGuildData SyncGuildData {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23778))){ return (global::Game.Protobuf.Types.SyncGuildData)IFix.WrappersManagerImpl.GetPatch(23778).__Gen_Wrap_3337(this);}else{ return syncGuildData_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23779))){ IFix.WrappersManagerImpl.GetPatch(23779).__Gen_Wrap_2(this, value); return;} syncGuildData_ = value; }
    }

    /// <summary>Field number for the "cityProtectTime" field.</summary>
    public const int CityProtectTimeFieldNumber = 27;
    /// <summary>
    /// Field 27, a nested message, written with the two-byte tag 218, 1.
    /// </summary>
    private global::Game.Protobuf.Types.SyncBattlefieldCityProtectTime cityProtectTime_;
    /// <summary>
    /// 城市保护同步
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.SyncBattlefieldCityProtectTime CityProtectTime {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23780))){ return (global::Game.Protobuf.Types.SyncBattlefieldCityProtectTime)IFix.WrappersManagerImpl.GetPatch(23780).__Gen_Wrap_3338(this);}else{ return cityProtectTime_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23781))){ IFix.WrappersManagerImpl.GetPatch(23781).__Gen_Wrap_2(this, value); return;} cityProtectTime_ = value; }
    }

    /// <summary>Field number for the "hasFirstOccupied" field.</summary>
    public const int HasFirstOccupiedFieldNumber = 30;
    /// <summary>
    /// Field 30, a bool written as a varint. False counts as unset, so a merge can set it to true
    /// but never back to false.
    /// </summary>
    private bool hasFirstOccupied_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFirstOccupied {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23782))){ return (bool)IFix.WrappersManagerImpl.GetPatch(23782).__Gen_Wrap_12(this);}else{ return hasFirstOccupied_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23783))){ IFix.WrappersManagerImpl.GetPatch(23783).__Gen_Wrap_32(this, value); return;} hasFirstOccupied_ = value; }
    }

    /// <summary>Field number for the "underAttackData" field.</summary>
    public const int UnderAttackDataFieldNumber = 31;
    /// <summary>
    /// Field 31, a nested message, written with the two-byte tag 250, 1.
    /// </summary>
    private global::Game.Protobuf.Entity.UnderAttackData underAttackData_;
    /// <summary>
    /// 遭被攻撃HP減額紀錄
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.UnderAttackData UnderAttackData {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23784))){ return (global::Game.Protobuf.Entity.UnderAttackData)IFix.WrappersManagerImpl.GetPatch(23784).__Gen_Wrap_3339(this);}else{ return underAttackData_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23785))){ IFix.WrappersManagerImpl.GetPatch(23785).__Gen_Wrap_2(this, value); return;} underAttackData_ = value; }
    }

    /// <summary>Field number for the "scoreSended" field.</summary>
    public const int ScoreSendedFieldNumber = 32;
    /// <summary>
    /// Field 32, a bool with the same false-means-absent rule as hasFirstOccupied_.
    /// </summary>
    private bool scoreSended_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ScoreSended {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23786))){ return (bool)IFix.WrappersManagerImpl.GetPatch(23786).__Gen_Wrap_12(this);}else{ return scoreSended_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23787))){ IFix.WrappersManagerImpl.GetPatch(23787).__Gen_Wrap_32(this, value); return;} scoreSended_ = value; }
    }

    /// <summary>Field number for the "isCity" field.</summary>
    public const int IsCityFieldNumber = 33;
    /// <summary>
    /// Field 33, a bool; its tag 264 no longer fits in one varint byte and is written as 136, 2.
    /// </summary>
    private bool isCity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsCity {
      get { if ((IFix.WrappersManagerImpl.IsPatched(23788))){ return (bool)IFix.WrappersManagerImpl.GetPatch(23788).__Gen_Wrap_12(this);}else{ return isCity_; } }
      set {if ((IFix.WrappersManagerImpl.IsPatched(23789))){ IFix.WrappersManagerImpl.GetPatch(23789).__Gen_Wrap_32(this, value); return;} isCity_ = value; }
    }

    /// <summary>
    /// Object equality: anything that does not implement IEquatable of this type, including null,
    /// gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if ((IFix.WrappersManagerImpl.IsPatched(23790))){ return (bool)IFix.WrappersManagerImpl.GetPatch(23790).__Gen_Wrap_20(this, other);} 
      var equatable = other as global::System.IEquatable<BattlefieldCityDataToClient>;
      if (equatable == null) {
        return false;
      }
      // Calls the other object's typed Equals with this instance as the argument, so the
      // field-by-field comparison below runs on the other side.
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<BattlefieldCityDataToClient>.Equals(BattlefieldCityDataToClient other) { if ((IFix.WrappersManagerImpl.IsPatched(23791))){ return (bool)IFix.WrappersManagerImpl.GetPatch(23791).__Gen_Wrap_20(this, other);}else{ 
      // A null argument is never equal. The same reference is equal at once, without comparing any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared by value. Unset and explicit zero are the same in memory, so they
      // compare equal.
      if (Serial != other.Serial) return false;
      if (CityId != other.CityId) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it defers to
      // the nested message's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (!object.Equals(Soldier, other.Soldier)) return false;
      // Compares the hero lists element by element in order, so the same heroes in a different
      // order make the messages unequal.
      if(!heros_.Equals(other.heros_)) return false;
      if (!object.Equals(Attr, other.Attr)) return false;
      if (!object.Equals(TargetState, other.TargetState)) return false;
      if (!object.Equals(BuffState, other.BuffState)) return false;
      if (!object.Equals(HolderState, other.HolderState)) return false;
      if (!object.Equals(TowerhpData, other.TowerhpData)) return false;
      if (!object.Equals(SyncGuildData, other.SyncGuildData)) return false;
      if (!object.Equals(CityProtectTime, other.CityProtectTime)) return false;
      if (HasFirstOccupied != other.HasFirstOccupied) return false;
      if (!object.Equals(UnderAttackData, other.UnderAttackData)) return false;
      if (ScoreSended != other.ScoreSended) return false;
      if (IsCity != other.IsCity) return false;
      // Unknown fields take part in equality too, so two messages that differ only in unrecognised
      // data are not equal.
      return object.Equals(_unknownFields, other._unknownFields);
    }}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if ((IFix.WrappersManagerImpl.IsPatched(23792))){ return (int)IFix.WrappersManagerImpl.GetPatch(23792).__Gen_Wrap_34(this);} 
      // Starts at 1 and XORs in the hash of each field that is set. For example, with only Serial
      // = 5 set, the result is 1 ^ 5.GetHashCode(). Because default values are skipped, equal
      // messages always produce equal hashes.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (CityId != 0) hash ^= CityId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (soldier_ != null) hash ^= Soldier.GetHashCode();
      // The hero list is hashed unconditionally; an empty list still contributes its own hash.
      hash ^= heros_.GetHashCode();
      if (attr_ != null) hash ^= Attr.GetHashCode();
      if (targetState_ != null) hash ^= TargetState.GetHashCode();
      if (buffState_ != null) hash ^= BuffState.GetHashCode();
      if (holderState_ != null) hash ^= HolderState.GetHashCode();
      if (towerhpData_ != null) hash ^= TowerhpData.GetHashCode();
      if (syncGuildData_ != null) hash ^= SyncGuildData.GetHashCode();
      if (cityProtectTime_ != null) hash ^= CityProtectTime.GetHashCode();
      // False flags are skipped, so an unset flag and an explicit false hash the same, which
      // matches Equals.
      if (HasFirstOccupied != false) hash ^= HasFirstOccupied.GetHashCode();
      if (underAttackData_ != null) hash ^= UnderAttackData.GetHashCode();
      if (ScoreSended != false) hash ^= ScoreSended.GetHashCode();
      if (IsCity != false) hash ^= IsCity.GetHashCode();
      // Unknown fields are included only when some were kept, keeping the hash consistent with the
      // Equals check on them.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if ((IFix.WrappersManagerImpl.IsPatched(23793))){ return (string)IFix.WrappersManagerImpl.GetPatch(23793).__Gen_Wrap_0(this);}else{ 
      // Produces a JSON-style diagnostic text through the library formatter, which relies on the
      // descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if ((IFix.WrappersManagerImpl.IsPatched(23794))){ IFix.WrappersManagerImpl.GetPatch(23794).__Gen_Wrap_2(this, output); return;}else{ 
      // Writes the fields in ascending field-number order and skips any field at its default
      // value, so an all-default message writes no bytes except any unknown fields.
      if (Serial != 0UL) {
        // Tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (CityId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(CityId);
      }
      if (position_ != null) {
        // Tag 50 is field 6 with wire type 2. WriteMessage writes the nested message's length
        // before its body, which is why CalculateSize uses ComputeMessageSize.
        output.WriteRawTag(50);
        output.WriteMessage(Position);
      }
      if (soldier_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Soldier);
      }
      // Writes one tag-74, length-prefixed entry per hero; an empty list writes nothing.
      heros_.WriteTo(output, _repeated_heros_codec);
      if (attr_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Attr);
      }
      if (targetState_ != null) {
        // Tag 170 for field 21 (21 << 3 | 2 = 170) is written as a varint, becoming the two bytes
        // 170 and 1 because it exceeds 127.
        output.WriteRawTag(170, 1);
        output.WriteMessage(TargetState);
      }
      if (buffState_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(BuffState);
      }
      if (holderState_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(HolderState);
      }
      if (towerhpData_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(TowerhpData);
      }
      if (syncGuildData_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(SyncGuildData);
      }
      if (cityProtectTime_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(CityProtectTime);
      }
      if (HasFirstOccupied != false) {
        // Field 30 with wire type 0 gives 240, which needs two varint bytes: 240 and 1.
        output.WriteRawTag(240, 1);
        output.WriteBool(HasFirstOccupied);
      }
      if (underAttackData_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(UnderAttackData);
      }
      if (ScoreSended != false) {
        // Field 32 with wire type 0 gives 256, encoded as the bytes 128 and 2.
        output.WriteRawTag(128, 2);
        output.WriteBool(ScoreSended);
      }
      if (IsCity != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(IsCity);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known ones, so bytes the code cannot read are
        // passed through rather than dropped.
        _unknownFields.WriteTo(output);
      }
    }}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if ((IFix.WrappersManagerImpl.IsPatched(23795))){ return (int)IFix.WrappersManagerImpl.GetPatch(23795).__Gen_Wrap_34(this);}else{ 
      // Adds up the exact byte count WriteTo will produce. Any change to WriteTo must be mirrored
      // here, because the written length prefix for this message depends on the result.
      int size = 0;
      if (Serial != 0UL) {
        // 1 tag byte plus the varint length of the value. For example, Serial = 300 takes 2 value
        // bytes, so the total is 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (CityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CityId);
      }
      if (position_ != null) {
        // ComputeMessageSize already counts the nested message's length prefix, so only the 1 tag
        // byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (soldier_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Soldier);
      }
      // The codec counts the tag, length and body for every hero entry; an empty list adds 0.
      size += heros_.CalculateSize(_repeated_heros_codec);
      if (attr_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Attr);
      }
      if (targetState_ != null) {
        // Field numbers 21 and above add 2 tag bytes instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetState);
      }
      if (buffState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffState);
      }
      if (holderState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HolderState);
      }
      if (towerhpData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TowerhpData);
      }
      if (syncGuildData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SyncGuildData);
      }
      if (cityProtectTime_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CityProtectTime);
      }
      if (HasFirstOccupied != false) {
        // A true bool always takes 2 tag bytes plus a single value byte.
        size += 2 + 1;
      }
      if (underAttackData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnderAttackData);
      }
      if (ScoreSended != false) {
        size += 2 + 1;
      }
      if (IsCity != false) {
        size += 2 + 1;
      }
      // Unknown fields add their own serialised size, matching what WriteTo appends.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<BattlefieldCityDataToClient>.MergeFrom(BattlefieldCityDataToClient other) { if ((IFix.WrappersManagerImpl.IsPatched(23796))){ IFix.WrappersManagerImpl.GetPatch(23796).__Gen_Wrap_2(this, other); return;}else{ 
      // Merging from null is a no-op. Otherwise, set scalars overwrite, nested messages merge
      // recursively and heroes are appended.
      if (other == null) {
        return;
      }
      // A zero in the source is treated as unset and never overwrites a value already here.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.CityId != 0) {
        CityId = other.CityId;
      }
      if (other.position_ != null) {
        // Creates an empty target before merging when this side has none, so the result gets a
        // fresh object rather than a shared reference to the source's nested message.
        if (position_ == null) {
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
      }
      if (other.soldier_ != null) {
        if (soldier_ == null) {
          Soldier = new global::Game.Protobuf.Entity.SoldierData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Soldier, other.Soldier);
      }
      // Heroes are appended, not replaced. Merging a message into itself-like data twice therefore
      // doubles the hero list.
      heros_.Add(other.heros_);
      if (other.attr_ != null) {
        if (attr_ == null) {
          Attr = new global::Game.Protobuf.Types.TroopAttribute();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Attr, other.Attr);
      }
      if (other.targetState_ != null) {
        if (targetState_ == null) {
          TargetState = new global::Game.Protobuf.Entity.TargetStateData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(TargetState, other.TargetState);
      }
      if (other.buffState_ != null) {
        if (buffState_ == null) {
          BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(BuffState, other.BuffState);
      }
      if (other.holderState_ != null) {
        if (holderState_ == null) {
          HolderState = new global::Game.Protobuf.Entity.HolderStateData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(HolderState, other.HolderState);
      }
      if (other.towerhpData_ != null) {
        if (towerhpData_ == null) {
          TowerhpData = new global::Game.Protobuf.Entity.TowerHpData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(TowerhpData, other.TowerhpData);
      }
      if (other.syncGuildData_ != null) {
        if (syncGuildData_ == null) {
          SyncGuildData = new global::Game.Protobuf.Types.SyncGuildData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(SyncGuildData, other.SyncGuildData);
      }
      if (other.cityProtectTime_ != null) {
        if (cityProtectTime_ == null) {
          CityProtectTime = new global::Game.Protobuf.Types.SyncBattlefieldCityProtectTime();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(CityProtectTime, other.CityProtectTime);
      }
      // Only true is copied, so merging can never clear a flag that is already set.
      if (other.HasFirstOccupied != false) {
        HasFirstOccupied = other.HasFirstOccupied;
      }
      if (other.underAttackData_ != null) {
        if (underAttackData_ == null) {
          UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(UnderAttackData, other.UnderAttackData);
      }
      if (other.ScoreSended != false) {
        ScoreSended = other.ScoreSended;
      }
      if (other.IsCity != false) {
        IsCity = other.IsCity;
      }
      // Combines the source's unknown fields with any already held here, creating the set if this
      // side had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if ((IFix.WrappersManagerImpl.IsPatched(23797))){ IFix.WrappersManagerImpl.GetPatch(23797).__Gen_Wrap_2(this, input); return;}else{ 
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case value is a whole
      // decoded tag, not a field number.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags that match no case, including known fields sent with an unexpected wire type,
            // are stored rather than skipped, so they survive a later WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated scalar tag simply overwrites, so the last occurrence in the input wins.
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            CityId = input.ReadUInt32();
            break;
          }
          case 50: {
            // The nested message is created only when missing, so a second occurrence of tag 50
            // merges into the existing position instead of replacing it.
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 66: {
            if (soldier_ == null) {
              Soldier = new global::Game.Protobuf.Entity.SoldierData();
            }
            input.ReadMessage(Soldier);
            break;
          }
          case 74: {
            // Reads one hero entry per tag-74 occurrence and appends it to any already present.
            heros_.AddEntriesFrom(input, _repeated_heros_codec);
            break;
          }
          case 82: {
            if (attr_ == null) {
              Attr = new global::Game.Protobuf.Types.TroopAttribute();
            }
            input.ReadMessage(Attr);
            break;
          }
          // The two bytes 170, 1 from WriteTo decode back to the tag value 170 here.
          case 170: {
            if (targetState_ == null) {
              TargetState = new global::Game.Protobuf.Entity.TargetStateData();
            }
            input.ReadMessage(TargetState);
            break;
          }
          case 178: {
            if (buffState_ == null) {
              BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
            }
            input.ReadMessage(BuffState);
            break;
          }
          case 186: {
            if (holderState_ == null) {
              HolderState = new global::Game.Protobuf.Entity.HolderStateData();
            }
            input.ReadMessage(HolderState);
            break;
          }
          case 194: {
            if (towerhpData_ == null) {
              TowerhpData = new global::Game.Protobuf.Entity.TowerHpData();
            }
            input.ReadMessage(TowerhpData);
            break;
          }
          case 210: {
            if (syncGuildData_ == null) {
              SyncGuildData = new global::Game.Protobuf.Types.SyncGuildData();
            }
            input.ReadMessage(SyncGuildData);
            break;
          }
          case 218: {
            if (cityProtectTime_ == null) {
              CityProtectTime = new global::Game.Protobuf.Types.SyncBattlefieldCityProtectTime();
            }
            input.ReadMessage(CityProtectTime);
            break;
          }
          case 240: {
            // Tag 240 is field 30 as a varint; the decoded value replaces the current flag even
            // when it is false.
            HasFirstOccupied = input.ReadBool();
            break;
          }
          case 250: {
            if (underAttackData_ == null) {
              UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
            }
            input.ReadMessage(UnderAttackData);
            break;
          }
          // Tag 256 is field 32, matching the bytes 128, 2 written in WriteTo.
          case 256: {
            ScoreSended = input.ReadBool();
            break;
          }
          // Tag 264 is field 33; any other tag falls through to the default case above.
          case 264: {
            IsCity = input.ReadBool();
            break;
          }
        }
      }
    }}

  }

}

#endregion Designer generated code
