/*
 * Holds one guild building's data as a protobuf message with sixteen fields: scalars for serial,
 * table id, guild id and name, country and three flag values; sub-messages for position, soldier,
 * four kinds of state and under-attack data; and a repeated hero list. Data comes in through the
 * property setters or the two MergeFrom overloads and goes out through WriteTo, whose byte count
 * must equal CalculateSize. Zero scalars, the empty string and null sub-messages count as absent,
 * so writing, sizing, hashing and merging all skip them. Fields this type does not define are kept
 * in _unknownFields and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>
  /// The setters store the sub-message reference they are given without copying it. Assigning one
  /// object to two messages therefore makes them share it; use the copy constructor or Clone to get
  /// independent objects.
  /// </summary>
  public sealed class GuildBuildingDataToClient : pb::IMessage<GuildBuildingDataToClient>
  {
    /// <summary>
    /// One parser is shared by every caller. Its factory lambda builds a fresh, empty message for
    /// each parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<GuildBuildingDataToClient> _parser = new pb::MessageParser<GuildBuildingDataToClient>(() => new GuildBuildingDataToClient());
    /// <summary>
    /// Stays null until MergeFrom reads a tag with no matching case, or merges from a message that
    /// carries unknown fields. Every use below either checks for null or goes through a static
    /// helper.
    /// </summary>
    pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Every property and method that starts with an IsPatched check works the same way. It first
    /// asks the IFix manager whether its own id is patched. If it is, it returns the wrapper's
    /// result or leaves the work to the wrapper, and skips the body after the check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GuildBuildingDataToClient> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(24248)) { return IFix.WrappersManagerImpl.GetPatch(24248).__Gen_Wrap_3375(); } return _parser; } }

    /// <summary>
    /// Looks up this type's descriptor as entry 0 of the message types in the file descriptor held
    /// by GuildBuildingDataToClientReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24249)) { return IFix.WrappersManagerImpl.GetPatch(24249).__Gen_Wrap_1736(); } return global::Game.Protobuf.Entity.GuildBuildingDataToClientReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The instance-level interface form returns the same static descriptor, so reflecting over
      // an instance and over the type give the same result.
      get { if (IFix.WrappersManagerImpl.IsPatched(24250)) { return IFix.WrappersManagerImpl.GetPatch(24250).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildBuildingDataToClient() {
    }

    /// <summary>
    /// The copy constructor chains to the empty constructor so the field initialisers run first. It
    /// then overwrites every field with values taken from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuildBuildingDataToClient(GuildBuildingDataToClient other) : this() {
      // Scalars and the string are copied by value. Strings are immutable, so sharing guildName_
      // is harmless.
      serial_ = other.serial_;
      tableId_ = other.tableId_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      // A present sub-message is cloned and an absent one stays null. Edits to the copy's
      // sub-messages therefore do not reach the source.
      position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.position_) : null;
      soldier_ = other.soldier_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.soldier_) : null;
      // The hero list created by the field initialiser is replaced by a clone of other's list, so
      // adding to or removing from one list leaves the other alone.
      heros_ = other.heros_.Clone();
      buildingState_ = other.buildingState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.buildingState_) : null;
      targetState_ = other.targetState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.targetState_) : null;
      buffState_ = other.buffState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.buffState_) : null;
      holderState_ = other.holderState_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.holderState_) : null;
      country_ = other.country_;
      guildFlagType_ = other.guildFlagType_;
      guildFlagColor_ = other.guildFlagColor_;
      guildFlagBackgroundColor_ = other.guildFlagBackgroundColor_;
      underAttackData_ = other.underAttackData_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.underAttackData_) : null;
      // Unknown fields are cloned as well; a null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Cloning through IDeepCloneable goes through the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    GuildBuildingDataToClient pb::IDeepCloneable<GuildBuildingDataToClient>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(24251)) { return IFix.WrappersManagerImpl.GetPatch(24251).__Gen_Wrap_3245(this); } return new GuildBuildingDataToClient(this); }

    /// <summary>
    /// Field numbers combine with a wire type into the tag written on the wire: tag = number * 8 +
    /// wire type. For Serial that gives 1 * 8 + 0 = 8, the value WriteTo writes and MergeFrom
    /// matches.
    /// </summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Zero means absent: WriteTo, CalculateSize, GetHashCode and MergeFrom all skip a zero serial.
    /// </summary>
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { if (IFix.WrappersManagerImpl.IsPatched(23224)) { return IFix.WrappersManagerImpl.GetPatch(23224).__Gen_Wrap_578(this); } return serial_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24252)) { IFix.WrappersManagerImpl.GetPatch(24252).__Gen_Wrap_345(this, value); return;}
        serial_ = value;
      }
    }

    public const int TableIdFieldNumber = 2;
    private uint tableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint TableId {
      get { if (IFix.WrappersManagerImpl.IsPatched(24253)) { return IFix.WrappersManagerImpl.GetPatch(24253).__Gen_Wrap_622(this); } return tableId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24254)) { IFix.WrappersManagerImpl.GetPatch(24254).__Gen_Wrap_530(this, value); return;}
        tableId_ = value;
      }
    }

    /// <summary>
    /// Number 3 is not used by any field of this type, so GuildId's tag is 4 * 8 + 0 = 32.
    /// </summary>
    public const int GuildIdFieldNumber = 4;
    private uint guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId {
      get { if (IFix.WrappersManagerImpl.IsPatched(24255)) { return IFix.WrappersManagerImpl.GetPatch(24255).__Gen_Wrap_622(this); } return guildId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24256)) { IFix.WrappersManagerImpl.GetPatch(24256).__Gen_Wrap_530(this, value); return;}
        guildId_ = value;
      }
    }

    public const int GuildNameFieldNumber = 5;
    /// <summary>
    /// Starts as the empty string, not null. GetHashCode, WriteTo, CalculateSize and MergeFrom read
    /// GuildName.Length without checking for null.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get { if (IFix.WrappersManagerImpl.IsPatched(24257)) { return IFix.WrappersManagerImpl.GetPatch(24257).__Gen_Wrap_0(this); } return guildName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24258)) { IFix.WrappersManagerImpl.GetPatch(24258).__Gen_Wrap_2(this, value); return;}
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule above.
        // To clear the name, assign the empty string.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 6;
    /// <summary>
    /// Null means the position is absent. Both MergeFrom overloads create an empty instance before
    /// merging into it.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get { if (IFix.WrappersManagerImpl.IsPatched(24259)) { return IFix.WrappersManagerImpl.GetPatch(24259).__Gen_Wrap_871(this); } return position_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24260)) { IFix.WrappersManagerImpl.GetPatch(24260).__Gen_Wrap_2(this, value); return;}
        position_ = value;
      }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 7;
    private global::Game.Protobuf.Entity.SoldierData soldier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.SoldierData Soldier {
      get { if (IFix.WrappersManagerImpl.IsPatched(24261)) { return IFix.WrappersManagerImpl.GetPatch(24261).__Gen_Wrap_3214(this); } return soldier_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24262)) { IFix.WrappersManagerImpl.GetPatch(24262).__Gen_Wrap_2(this, value); return;}
        soldier_ = value;
      }
    }

    /// <summary>Field number for the "heros" field.</summary>
    public const int HerosFieldNumber = 8;
    /// <summary>
    /// Codec for hero entries under tag 66 = 8 * 8 + 2, where 2 is the length-delimited wire type.
    /// WriteTo, CalculateSize and the tag-66 case of MergeFrom all use this one codec, so the three
    /// stay in agreement.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Entity.HeroData> _repeated_heros_codec
        = pb::FieldCodec.ForMessage(66, global::Game.Protobuf.Entity.HeroData.Parser);
    /// <summary>
    /// Read-only and without a setter, so callers change heroes by adding to or clearing the list
    /// returned by Heros. An empty list writes nothing and adds nothing to the size.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> heros_ = new pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Entity.HeroData> Heros {
      get { if (IFix.WrappersManagerImpl.IsPatched(24263)) { return IFix.WrappersManagerImpl.GetPatch(24263).__Gen_Wrap_3064(this); } return heros_; }
    }

    /// <summary>Field number for the "building_state" field.</summary>
    public const int BuildingStateFieldNumber = 9;
    private global::Game.Protobuf.Entity.GuildBuildingStateUpdate buildingState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.GuildBuildingStateUpdate BuildingState {
      get { if (IFix.WrappersManagerImpl.IsPatched(24264)) { return IFix.WrappersManagerImpl.GetPatch(24264).__Gen_Wrap_3376(this); } return buildingState_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24265)) { IFix.WrappersManagerImpl.GetPatch(24265).__Gen_Wrap_2(this, value); return;}
        buildingState_ = value;
      }
    }

    /// <summary>Field number for the "target_state" field.</summary>
    public const int TargetStateFieldNumber = 21;
    private global::Game.Protobuf.Entity.TargetStateData targetState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.TargetStateData TargetState {
      get { if (IFix.WrappersManagerImpl.IsPatched(24266)) { return IFix.WrappersManagerImpl.GetPatch(24266).__Gen_Wrap_3212(this); } return targetState_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24267)) { IFix.WrappersManagerImpl.GetPatch(24267).__Gen_Wrap_2(this, value); return;}
        targetState_ = value;
      }
    }

    /// <summary>Field number for the "buff_state" field.</summary>
    public const int BuffStateFieldNumber = 22;
    private global::Game.Protobuf.Entity.AllBuffStateData buffState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.AllBuffStateData BuffState {
      get { if (IFix.WrappersManagerImpl.IsPatched(24268)) { return IFix.WrappersManagerImpl.GetPatch(24268).__Gen_Wrap_3335(this); } return buffState_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24269)) { IFix.WrappersManagerImpl.GetPatch(24269).__Gen_Wrap_2(this, value); return;}
        buffState_ = value;
      }
    }

    /// <summary>Field number for the "holder_state" field.</summary>
    public const int HolderStateFieldNumber = 23;
    private global::Game.Protobuf.Entity.HolderStateData holderState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.HolderStateData HolderState {
      get { if (IFix.WrappersManagerImpl.IsPatched(24270)) { return IFix.WrappersManagerImpl.GetPatch(24270).__Gen_Wrap_3227(this); } return holderState_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24271)) { IFix.WrappersManagerImpl.GetPatch(24271).__Gen_Wrap_2(this, value); return;}
        holderState_ = value;
      }
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 26;
    private uint country_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Country {
      get { if (IFix.WrappersManagerImpl.IsPatched(24272)) { return IFix.WrappersManagerImpl.GetPatch(24272).__Gen_Wrap_622(this); } return country_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24273)) { IFix.WrappersManagerImpl.GetPatch(24273).__Gen_Wrap_530(this, value); return;}
        country_ = value;
      }
    }

    /// <summary>Field number for the "guildFlagType" field.</summary>
    public const int GuildFlagTypeFieldNumber = 27;
    private uint guildFlagType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagType {
      get { if (IFix.WrappersManagerImpl.IsPatched(24274)) { return IFix.WrappersManagerImpl.GetPatch(24274).__Gen_Wrap_622(this); } return guildFlagType_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24275)) { IFix.WrappersManagerImpl.GetPatch(24275).__Gen_Wrap_530(this, value); return;}
        guildFlagType_ = value;
      }
    }

    /// <summary>Field number for the "guildFlagColor" field.</summary>
    public const int GuildFlagColorFieldNumber = 28;
    private uint guildFlagColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagColor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24276)) { return IFix.WrappersManagerImpl.GetPatch(24276).__Gen_Wrap_622(this); } return guildFlagColor_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24277)) { IFix.WrappersManagerImpl.GetPatch(24277).__Gen_Wrap_530(this, value); return;}
        guildFlagColor_ = value;
      }
    }

    /// <summary>Field number for the "guildFlagBackgroundColor" field.</summary>
    public const int GuildFlagBackgroundColorFieldNumber = 29;
    private uint guildFlagBackgroundColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagBackgroundColor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24278)) { return IFix.WrappersManagerImpl.GetPatch(24278).__Gen_Wrap_622(this); } return guildFlagBackgroundColor_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24279)) { IFix.WrappersManagerImpl.GetPatch(24279).__Gen_Wrap_530(this, value); return;}
        guildFlagBackgroundColor_ = value;
      }
    }

    /// <summary>Field number for the "under_attack_data" field.</summary>
    public const int UnderAttackDataFieldNumber = 31;
    private global::Game.Protobuf.Entity.UnderAttackData underAttackData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.UnderAttackData UnderAttackData {
      get { if (IFix.WrappersManagerImpl.IsPatched(24280)) { return IFix.WrappersManagerImpl.GetPatch(24280).__Gen_Wrap_3339(this); } return underAttackData_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24281)) { IFix.WrappersManagerImpl.GetPatch(24281).__Gen_Wrap_2(this, value); return;}
        underAttackData_ = value;
      }
    }

    /// <summary>
    /// Null, or any object that does not implement IEquatable of this type, gives false. Otherwise
    /// the typed Equals below does the work, called on other with this as its argument.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(24282)) { return IFix.WrappersManagerImpl.GetPatch(24282).__Gen_Wrap_20(this, other); }
      global::System.IEquatable<GuildBuildingDataToClient> equatable = other as global::System.IEquatable<GuildBuildingDataToClient>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<GuildBuildingDataToClient>.Equals(GuildBuildingDataToClient other) { if (IFix.WrappersManagerImpl.IsPatched(24283)) { return IFix.WrappersManagerImpl.GetPatch(24283).__Gen_Wrap_20(this, other); }
      // A null argument is never equal. The same reference is equal at once, without comparing any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (TableId != other.TableId) return false;
      if (GuildId != other.GuildId) return false;
      // String comparison by value, which works because GuildName is never null.
      if (GuildName != other.GuildName) return false;
      // object.Equals treats two nulls as equal and null against a present sub-message as unequal.
      // Two present sub-messages are compared by their own Equals. A present but empty sub-message
      // therefore differs from null, just as WriteTo writes it as a tag with length zero.
      if (!object.Equals(Position, other.Position)) return false;
      if (!object.Equals(Soldier, other.Soldier)) return false;
      // Hero lists compare element by element in order, so the same heroes in a different order
      // are unequal.
      if(!heros_.Equals(other.heros_)) return false;
      if (!object.Equals(BuildingState, other.BuildingState)) return false;
      if (!object.Equals(TargetState, other.TargetState)) return false;
      if (!object.Equals(BuffState, other.BuffState)) return false;
      if (!object.Equals(HolderState, other.HolderState)) return false;
      if (Country != other.Country) return false;
      if (GuildFlagType != other.GuildFlagType) return false;
      if (GuildFlagColor != other.GuildFlagColor) return false;
      if (GuildFlagBackgroundColor != other.GuildFlagBackgroundColor) return false;
      if (!object.Equals(UnderAttackData, other.UnderAttackData)) return false;
      // The static object.Equals handles either unknown-field set being null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(24284)) { return IFix.WrappersManagerImpl.GetPatch(24284).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in the hash of each non-default field, so equal messages give equal
      // hashes. Because XOR cancels, two equal field hashes can undo each other. For example, uint
      // hashes to its own value, so TableId 5 and GuildId 5 give 1 ^ 5 ^ 5 = 1.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (TableId != 0) hash ^= TableId.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (soldier_ != null) hash ^= Soldier.GetHashCode();
      // The hero list is always mixed in, even when it is empty.
      hash ^= heros_.GetHashCode();
      if (buildingState_ != null) hash ^= BuildingState.GetHashCode();
      if (targetState_ != null) hash ^= TargetState.GetHashCode();
      if (buffState_ != null) hash ^= BuffState.GetHashCode();
      if (holderState_ != null) hash ^= HolderState.GetHashCode();
      if (Country != 0) hash ^= Country.GetHashCode();
      if (GuildFlagType != 0) hash ^= GuildFlagType.GetHashCode();
      if (GuildFlagColor != 0) hash ^= GuildFlagColor.GetHashCode();
      if (GuildFlagBackgroundColor != 0) hash ^= GuildFlagBackgroundColor.GetHashCode();
      if (underAttackData_ != null) hash ^= UnderAttackData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(24285)) { return IFix.WrappersManagerImpl.GetPatch(24285).__Gen_Wrap_0(this); }
      // Builds the JSON-style diagnostic text that Google.Protobuf provides, including nested
      // sub-messages and heroes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(24286)) { IFix.WrappersManagerImpl.GetPatch(24286).__Gen_Wrap_2(this, output); return; }
      // Fields go out in ascending field-number order, each as its tag followed by its value, and
      // only when non-default. A reader therefore sees nothing at all for defaults.
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (TableId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(TableId);
      }
      if (GuildId != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(GuildId);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GuildName);
      }
      if (position_ != null) {
        output.WriteRawTag(50);
        // WriteMessage writes the sub-message's size as a length prefix and then its bytes, so
        // that size has to match what the sub-message actually writes.
        output.WriteMessage(Position);
      }
      if (soldier_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Soldier);
      }
      // The heroes are written between fields 7 and 9 to keep the ascending order. Each hero is
      // written with tag 66, its own length prefix and its bytes.
      heros_.WriteTo(output, _repeated_heros_codec);
      if (buildingState_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(BuildingState);
      }
      if (targetState_ != null) {
        // The two tag bytes are the varint form of 170 (field 21, length-delimited). Every field
        // from here on uses two tag bytes.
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
      if (Country != 0) {
        output.WriteRawTag(208, 1);
        output.WriteUInt32(Country);
      }
      if (GuildFlagType != 0) {
        output.WriteRawTag(216, 1);
        output.WriteUInt32(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        output.WriteRawTag(224, 1);
        output.WriteUInt32(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        output.WriteRawTag(232, 1);
        output.WriteUInt32(GuildFlagBackgroundColor);
      }
      if (underAttackData_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(UnderAttackData);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended last, after all defined fields, exactly as they were read.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(24287)) { return IFix.WrappersManagerImpl.GetPatch(24287).__Gen_Wrap_34(this); }
      // Must add up to exactly the bytes WriteTo produces, because a parent message uses this
      // value as the length prefix. Fields 1 to 9 cost 1 tag byte and fields 21 to 31 cost 2.
      int size = 0;
      if (Serial != 0UL) {
        // The cost is the tag byte plus the varint length of the value. For example, Serial 300
        // needs two 7-bit groups, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (TableId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TableId);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (soldier_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Soldier);
      }
      // The codec counts a tag, a length prefix and the body for each hero. Zero heroes add 0.
      size += heros_.CalculateSize(_repeated_heros_codec);
      if (buildingState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuildingState);
      }
      if (targetState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetState);
      }
      if (buffState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffState);
      }
      if (holderState_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HolderState);
      }
      if (Country != 0) {
        // Two tag bytes plus the varint. For example, Country 300 adds 2 + 2 = 4.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Country);
      }
      if (GuildFlagType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagBackgroundColor);
      }
      if (underAttackData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnderAttackData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<GuildBuildingDataToClient>.MergeFrom(GuildBuildingDataToClient other) { if (IFix.WrappersManagerImpl.IsPatched(24288)) { IFix.WrappersManagerImpl.GetPatch(24288).__Gen_Wrap_2(this, other); return; }
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite. A zero in other never resets a field here, so this merge
      // cannot clear values.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.TableId != 0) {
        TableId = other.TableId;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      // A present sub-message is merged into the existing one, which is created empty first if
      // needed. This means fields set only on this side survive, unlike a plain assignment.
      if (other.position_ != null) {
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
      // Heroes are appended, not replaced. Merging a message with 2 heroes into one with 3 leaves
      // 5.
      heros_.Add(other.heros_);
      if (other.buildingState_ != null) {
        if (buildingState_ == null) {
          BuildingState = new global::Game.Protobuf.Entity.GuildBuildingStateUpdate();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(BuildingState, other.BuildingState);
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
      if (other.Country != 0) {
        Country = other.Country;
      }
      if (other.GuildFlagType != 0) {
        GuildFlagType = other.GuildFlagType;
      }
      if (other.GuildFlagColor != 0) {
        GuildFlagColor = other.GuildFlagColor;
      }
      if (other.GuildFlagBackgroundColor != 0) {
        GuildFlagBackgroundColor = other.GuildFlagBackgroundColor;
      }
      if (other.underAttackData_ != null) {
        if (underAttackData_ == null) {
          UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(UnderAttackData, other.UnderAttackData);
      }
      // Unknown fields from both messages are combined, creating the set if this side had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(24289)) { IFix.WrappersManagerImpl.GetPatch(24289).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case value is the
      // full key (field number * 8 + wire type), not the bare field number.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any key without a case lands here and is kept for writing back later. This includes
            // a defined field that arrives with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a scalar field occurs more than once, the last value read wins.
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            TableId = input.ReadUInt32();
            break;
          }
          case 32: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 42: {
            // ReadString never returns null, so the setter's null check passes.
            GuildName = input.ReadString();
            break;
          }
          case 50: {
            // If a sub-message field occurs more than once, each occurrence merges into the same
            // instance rather than replacing it.
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 58: {
            if (soldier_ == null) {
              Soldier = new global::Game.Protobuf.Entity.SoldierData();
            }
            input.ReadMessage(Soldier);
            break;
          }
          case 66: {
            // Each tag-66 record adds one hero to the end of the list, keeping the order they had
            // on the wire.
            heros_.AddEntriesFrom(input, _repeated_heros_codec);
            break;
          }
          case 74: {
            if (buildingState_ == null) {
              BuildingState = new global::Game.Protobuf.Entity.GuildBuildingStateUpdate();
            }
            input.ReadMessage(BuildingState);
            break;
          }
          // 170 is the decoded key of field 21, even though it took two bytes on the wire.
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
          // Key 208 is field 26 (Country) as a varint.
          case 208: {
            Country = input.ReadUInt32();
            break;
          }
          case 216: {
            GuildFlagType = input.ReadUInt32();
            break;
          }
          case 224: {
            GuildFlagColor = input.ReadUInt32();
            break;
          }
          case 232: {
            GuildFlagBackgroundColor = input.ReadUInt32();
            break;
          }
          case 250: {
            if (underAttackData_ == null) {
              UnderAttackData = new global::Game.Protobuf.Entity.UnderAttackData();
            }
            input.ReadMessage(UnderAttackData);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Uses object's reference equality, bypassing the field comparison and the patch check of
    /// Equals.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Returns object's identity-based hash rather than the field-based one.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, which is the type name, instead of the JSON diagnostic form.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

}

#endregion Designer generated code
