/*
 * Defines a protobuf message that bundles one guild's data into a single payload: two nested
 * messages for a summary and a config, lists of requests, members, markers, tech ids, tech groups,
 * help entries, cities, reinforcements and chests, and scalar values for recommendations, chest
 * progress and a realm id. Data comes in through Parser or the stream MergeFrom, which dispatches
 * on wire tags into the backing fields. Data goes out through CalculateSize and WriteTo, which
 * must agree byte for byte on which fields are emitted and how many bytes each tag takes. Scalars
 * at zero, an empty string and null sub-messages count as absent, so hashing, writing, sizing and
 * message merging all skip them. Tags with no matching case are kept in _unknownFields and written
 * back out, so a parse-and-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Google.Protobuf.Compatibility;
namespace Game.Protobuf.Types {
#region Messages
    public sealed partial class M2CFullGuildData : pb::IMessage<M2CFullGuildData>, pb::IMessage, global::System.IEquatable<M2CFullGuildData>, pb::IDeepCloneable<M2CFullGuildData> {
    /// <summary>
    /// Shared parser. Its factory builds an empty instance that the stream MergeFrom below then
    /// fills, so parsing a new message and merging into an existing one run through the same code.
    /// </summary>
    private static readonly pb::MessageParser<M2CFullGuildData> _parser = new pb::MessageParser<M2CFullGuildData>(() => new M2CFullGuildData());
    
    /// <summary>
    /// Holds wire fields whose tags match no case in the stream MergeFrom. It stays null until the
    /// first such tag arrives, so every use either checks for null or goes through UnknownFieldSet
    /// helpers that take the field as an argument.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CFullGuildData> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position: index 1 in the message types of the file descriptor
      // held by M2CGuildDataReflection. The index has to match this message's place in that list.
      get { return global::Game.Protobuf.Types.M2CGuildDataReflection.Descriptor.MessageTypes[1]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
        
        /// <summary>Field number for the "SimpleData" field.</summary>
    public const int SimpleDataFieldNumber = 1;
                
    /// <summary>
    /// Null means the sub-message is absent: it is not written, sized or hashed. Either MergeFrom
    /// creates it on demand when the incoming data carries field 1.
    /// </summary>
    private global::Game.Protobuf.Types.M2CSimpleGuildData simpleData_;
        
        /// <summary>Field number for the "Config" field.</summary>
    public const int ConfigFieldNumber = 2;
                
    private global::Game.Protobuf.Types.GuildConfig config_;
        
        /// <summary>Field number for the "RequestList" field.</summary>
    public const int RequestListFieldNumber = 3;
                
        /// <summary>
        /// Codec tag 26 is field 3 shifted left by three with wire type 2 (length-delimited). Each
        /// element therefore goes out as its own tagged, length-prefixed record.
        /// </summary>
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CPlayerData> _repeated_requestList_codec
            = pb::FieldCodec.ForMessage(26, global::Game.Protobuf.Types.M2CPlayerData.Parser);
        /// <summary>
        /// Readonly and initialised at declaration, so WriteTo, CalculateSize and hashing use it
        /// without null checks. Only the copy constructor replaces the instance.
        /// </summary>
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CPlayerData> requestList_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CPlayerData>();
        
        /// <summary>Field number for the "GuildMemberList" field.</summary>
    public const int GuildMemberListFieldNumber = 4;
                
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildMemberData> _repeated_guildMemberList_codec
            = pb::FieldCodec.ForMessage(34, global::Game.Protobuf.Types.M2CGuildMemberData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData> guildMemberList_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData>();
        
        /// <summary>Field number for the "MarkerList" field.</summary>
    public const int MarkerListFieldNumber = 5;
                
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildMarkerData> _repeated_markerList_codec
            = pb::FieldCodec.ForMessage(42, global::Game.Protobuf.Types.M2CGuildMarkerData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMarkerData> markerList_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMarkerData>();
        
        /// <summary>Field number for the "TechList" field.</summary>
    public const int TechListFieldNumber = 6;
                
        /// <summary>
        /// Tag 50 is field 6 with wire type 2. The uint values are therefore written packed into
        /// one length-delimited block rather than with one tag per value.
        /// </summary>
        private static readonly pb::FieldCodec<uint> _repeated_techList_codec
            = pb::FieldCodec.ForUInt32(50);
        private readonly pbc::RepeatedField<uint> techList_ = new pbc::RepeatedField<uint>();
        
        /// <summary>Field number for the "TechGroupList" field.</summary>
    public const int TechGroupListFieldNumber = 7;
                
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildTechGroupData> _repeated_techGroupList_codec
            = pb::FieldCodec.ForMessage(58, global::Game.Protobuf.Types.M2CGuildTechGroupData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildTechGroupData> techGroupList_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildTechGroupData>();
        
        /// <summary>Field number for the "RecommandTechGroup" field.</summary>
    public const int RecommandTechGroupFieldNumber = 8;
                
    /// <summary>
    /// Zero is indistinguishable from unset here. A zero value is skipped on write, and a zero
    /// arriving in a message merge cannot overwrite a nonzero value.
    /// </summary>
    private uint recommandTechGroup_;
        
        /// <summary>Field number for the "DirtyType" field.</summary>
    public const int DirtyTypeFieldNumber = 9;
                
    /// <summary>
    /// Signed int32. A negative value encodes as a ten-byte varint, and ComputeInt32Size in
    /// CalculateSize accounts for that.
    /// </summary>
    private int dirtyType_;
    
        /// <summary>Field number for the "GuildAnnouncement" field.</summary>
    public const int GuildAnnouncementFieldNumber = 10;
                
        /// <summary>
        /// Starts as an empty string rather than null, so the GuildAnnouncement.Length checks below
        /// never meet null. The property setter keeps it non-null.
        /// </summary>
        private string guildAnnouncement_ = "";
        
        /// <summary>Field number for the "HelpList" field.</summary>
    public const int HelpListFieldNumber = 11;
                
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildHelpData> _repeated_helpList_codec
            = pb::FieldCodec.ForMessage(90, global::Game.Protobuf.Types.M2CGuildHelpData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildHelpData> helpList_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildHelpData>();
        
        /// <summary>Field number for the "CityList" field.</summary>
    public const int CityListFieldNumber = 12;
                
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildCityData> _repeated_cityList_codec
            = pb::FieldCodec.ForMessage(98, global::Game.Protobuf.Types.M2CGuildCityData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityData> cityList_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityData>();
        
        /// <summary>Field number for the "RecommendCityId" field.</summary>
    public const int RecommendCityIdFieldNumber = 13;
                
    private uint recommendCityId_;
        
        /// <summary>Field number for the "CityReinforce" field.</summary>
    public const int CityReinforceFieldNumber = 14;
                
        /// <summary>
        /// Uses the same element type as bunkerReinforce_ but a different tag (114 = field 14, wire
        /// type 2). The tag is all that keeps the two lists apart on the wire.
        /// </summary>
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildCityReinforceData> _repeated_cityReinforce_codec
            = pb::FieldCodec.ForMessage(114, global::Game.Protobuf.Types.M2CGuildCityReinforceData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityReinforceData> cityReinforce_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityReinforceData>();
        
        /// <summary>Field number for the "GuildChestId" field.</summary>
    public const int GuildChestIdFieldNumber = 15;
                
    private int guildChestId_;
        
        /// <summary>Field number for the "GuildChestExp" field.</summary>
    public const int GuildChestExpFieldNumber = 16;
                
    /// <summary>
    /// Unsigned 64-bit. Values at 2^63 and above still encode as plain varints, taking up to ten
    /// bytes.
    /// </summary>
    private ulong guildChestExp_;
        
        /// <summary>Field number for the "GuildChestKey" field.</summary>
    public const int GuildChestKeyFieldNumber = 17;
                
    private ulong guildChestKey_;
        
        /// <summary>Field number for the "CanOpenGuildChests" field.</summary>
    public const int CanOpenGuildChestsFieldNumber = 18;
                
        /// <summary>
        /// Tag 146 is field 18 with wire type 2. Since 146 is 128 or above, its varint form takes
        /// two bytes, and the codec counts both in each element's size.
        /// </summary>
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildChestData> _repeated_canOpenGuildChests_codec
            = pb::FieldCodec.ForMessage(146, global::Game.Protobuf.Types.M2CGuildChestData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildChestData> canOpenGuildChests_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildChestData>();
        
        /// <summary>Field number for the "GuildMemberChests" field.</summary>
    public const int GuildMemberChestsFieldNumber = 19;
                
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CMemberChestData> _repeated_guildMemberChests_codec
            = pb::FieldCodec.ForMessage(154, global::Game.Protobuf.Types.M2CMemberChestData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CMemberChestData> guildMemberChests_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CMemberChestData>();
        
        /// <summary>Field number for the "Milestone" field.</summary>
    public const int MilestoneFieldNumber = 20;
                
    private global::Game.Protobuf.Types.M2CGuildMilestone milestone_;
        
        /// <summary>Field number for the "BunkerReinforce" field.</summary>
    public const int BunkerReinforceFieldNumber = 21;
                
        /// <summary>
        /// Tag 170 is field 21, length-delimited. Like field 14 it holds M2CGuildCityReinforceData
        /// entries, but it parses into and writes from its own list.
        /// </summary>
        private static readonly pb::FieldCodec<global::Game.Protobuf.Types.M2CGuildCityReinforceData> _repeated_bunkerReinforce_codec
            = pb::FieldCodec.ForMessage(170, global::Game.Protobuf.Types.M2CGuildCityReinforceData.Parser);
        private readonly pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityReinforceData> bunkerReinforce_ = new pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityReinforceData>();
        
        /// <summary>Field number for the "GuildLeaderLocationRealm" field.</summary>
    public const int GuildLeaderLocationRealmFieldNumber = 22;
                
    private uint guildLeaderLocationRealm_;
                
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CFullGuildData() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CFullGuildData(M2CFullGuildData other) : this() {
        simpleData_ = other.simpleData_ != null ? other.simpleData_.Clone() : null;
        // config_ and milestone_ are copied through ProtobufExtensions.Clone, while simpleData_
        // uses its own Clone method. A null source stays null in all three.
        config_ = other.config_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.config_) : null;
        // Reassigning these readonly list fields is permitted only inside a constructor.
        // Afterwards the list instances stay fixed, and callers change their contents in place.
        requestList_ = other.requestList_.Clone();
        guildMemberList_ = other.guildMemberList_.Clone();
        markerList_ = other.markerList_.Clone();
        techList_ = other.techList_.Clone();
        techGroupList_ = other.techGroupList_.Clone();
        recommandTechGroup_ = other.recommandTechGroup_;
        dirtyType_ = other.dirtyType_;
        guildAnnouncement_ = other.guildAnnouncement_;
        helpList_ = other.helpList_.Clone();
        cityList_ = other.cityList_.Clone();
        recommendCityId_ = other.recommendCityId_;
        cityReinforce_ = other.cityReinforce_.Clone();
        guildChestId_ = other.guildChestId_;
        guildChestExp_ = other.guildChestExp_;
        guildChestKey_ = other.guildChestKey_;
        canOpenGuildChests_ = other.canOpenGuildChests_.Clone();
        guildMemberChests_ = other.guildMemberChests_.Clone();
        milestone_ = other.milestone_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.milestone_) : null;
        bunkerReinforce_ = other.bunkerReinforce_.Clone();
        guildLeaderLocationRealm_ = other.guildLeaderLocationRealm_;
        // The unknown-field set is cloned too, so fields with no matching case survive a copy. A
        // null set stays null.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CFullGuildData pb::IDeepCloneable<M2CFullGuildData>.Clone() {
      return new M2CFullGuildData(this);
    }
    
    /// <summary>
    /// The setter accepts null, which marks the sub-message absent. The object is stored by
    /// reference, so later changes made to it are visible through this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CSimpleGuildData SimpleData {
        get { return simpleData_; }
      set {
        simpleData_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.GuildConfig Config {
        get { return config_; }
      set {
        config_ = value;
      }
    }
    
    /// <summary>
    /// Repeated fields expose only a getter. Callers add, remove or clear entries on the returned
    /// list, which is the same instance WriteTo serialises.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CPlayerData> RequestList {
        get { return requestList_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMemberData> GuildMemberList {
        get { return guildMemberList_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildMarkerData> MarkerList {
        get { return markerList_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> TechList {
        get { return techList_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildTechGroupData> TechGroupList {
        get { return techGroupList_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint RecommandTechGroup {
        get { return recommandTechGroup_; }
      set {
        recommandTechGroup_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int DirtyType {
        get { return dirtyType_; }
      set {
        dirtyType_ = value;
      }
    }
    
    /// <summary>
    /// The setter throws ArgumentNullException for null through CheckNotNull. To clear the
    /// announcement, assign an empty string; it is then omitted on write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildAnnouncement {
        get { return guildAnnouncement_; }
      set {
        guildAnnouncement_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildHelpData> HelpList {
        get { return helpList_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityData> CityList {
        get { return cityList_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint RecommendCityId {
        get { return recommendCityId_; }
      set {
        recommendCityId_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityReinforceData> CityReinforce {
        get { return cityReinforce_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int GuildChestId {
        get { return guildChestId_; }
      set {
        guildChestId_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong GuildChestExp {
        get { return guildChestExp_; }
      set {
        guildChestExp_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong GuildChestKey {
        get { return guildChestKey_; }
      set {
        guildChestKey_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildChestData> CanOpenGuildChests {
        get { return canOpenGuildChests_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CMemberChestData> GuildMemberChests {
        get { return guildMemberChests_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.M2CGuildMilestone Milestone {
        get { return milestone_; }
      set {
        milestone_ = value;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.M2CGuildCityReinforceData> BunkerReinforce {
        get { return bunkerReinforce_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildLeaderLocationRealm {
        get { return guildLeaderLocationRealm_; }
      set {
        guildLeaderLocationRealm_ = value;
      }
    }
    
    /// <summary>
    /// Casts to IEquatable&lt;M2CFullGuildData&gt; and lets the other object compare itself against
    /// this one. Anything that is not that type, including null, yields false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      global::System.IEquatable<M2CFullGuildData> equatable = other as global::System.IEquatable<M2CFullGuildData>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns at the first difference.
    /// Sub-messages go through object.Equals, so two nulls count as equal. Repeated fields compare
    /// element by element by index, so the same entries in a different order make the messages
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CFullGuildData>.Equals(M2CFullGuildData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SimpleData, other.SimpleData)) return false;
      if (!object.Equals(Config, other.Config)) return false;
      if(!requestList_.Equals(other.requestList_)) return false;
      if(!guildMemberList_.Equals(other.guildMemberList_)) return false;
      if(!markerList_.Equals(other.markerList_)) return false;
      if(!techList_.Equals(other.techList_)) return false;
      if(!techGroupList_.Equals(other.techGroupList_)) return false;
      if (RecommandTechGroup != other.RecommandTechGroup) return false;
      if (DirtyType != other.DirtyType) return false;
      // String comparison is by value. Neither side can be null, because the field and its setter
      // never hold null.
      if (GuildAnnouncement != other.GuildAnnouncement) return false;
      if(!helpList_.Equals(other.helpList_)) return false;
      if(!cityList_.Equals(other.cityList_)) return false;
      if (RecommendCityId != other.RecommendCityId) return false;
      if(!cityReinforce_.Equals(other.cityReinforce_)) return false;
      if (GuildChestId != other.GuildChestId) return false;
      if (GuildChestExp != other.GuildChestExp) return false;
      if (GuildChestKey != other.GuildChestKey) return false;
      if(!canOpenGuildChests_.Equals(other.canOpenGuildChests_)) return false;
      if(!guildMemberChests_.Equals(other.guildMemberChests_)) return false;
      if (!object.Equals(Milestone, other.Milestone)) return false;
      if(!bunkerReinforce_.Equals(other.bunkerReinforce_)) return false;
      if (GuildLeaderLocationRealm != other.GuildLeaderLocationRealm) return false;
      // Unknown fields count too: two messages with identical known fields but different
      // unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }
    
    /// <summary>
    /// Combines field hashes with XOR, starting from 1. Zero scalars, an empty string and null
    /// sub-messages are skipped, matching how they count as absent elsewhere; list hashes are
    /// always included. Example: with only DirtyType set to 5, the result is 1 XOR 5.GetHashCode()
    /// XOR the hash of each list field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (simpleData_ != null) hash ^= SimpleData.GetHashCode();
      if (config_ != null) hash ^= Config.GetHashCode();
      hash ^= requestList_.GetHashCode();
      hash ^= guildMemberList_.GetHashCode();
      hash ^= markerList_.GetHashCode();
      hash ^= techList_.GetHashCode();
      hash ^= techGroupList_.GetHashCode();
      if (RecommandTechGroup != 0) hash ^= RecommandTechGroup.GetHashCode();
      if (DirtyType != 0) hash ^= DirtyType.GetHashCode();
      if (GuildAnnouncement.Length != 0) hash ^= GuildAnnouncement.GetHashCode();
      hash ^= helpList_.GetHashCode();
      hash ^= cityList_.GetHashCode();
      if (RecommendCityId != 0) hash ^= RecommendCityId.GetHashCode();
      hash ^= cityReinforce_.GetHashCode();
      if (GuildChestId != 0) hash ^= GuildChestId.GetHashCode();
      if (GuildChestExp != 0UL) hash ^= GuildChestExp.GetHashCode();
      if (GuildChestKey != 0UL) hash ^= GuildChestKey.GetHashCode();
      hash ^= canOpenGuildChests_.GetHashCode();
      hash ^= guildMemberChests_.GetHashCode();
      if (milestone_ != null) hash ^= Milestone.GetHashCode();
      hash ^= bunkerReinforce_.GetHashCode();
      if (GuildLeaderLocationRealm != 0) hash ^= GuildLeaderLocationRealm.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    /// <summary>
    /// Writes fields in ascending field-number order, each as a raw tag followed by its value.
    /// Fields at their default are left out, and unknown fields are appended last. The number of
    /// bytes written must equal CalculateSize, since a parent writing this as a nested message uses
    /// that size as the length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (simpleData_ != null) {
        // Raw tag 10 is field 1 with wire type 2. WriteMessage then writes the length prefix
        // followed by the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(SimpleData);
      }
      if (config_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Config);
      }
      requestList_.WriteTo(output, _repeated_requestList_codec);
      guildMemberList_.WriteTo(output, _repeated_guildMemberList_codec);
      markerList_.WriteTo(output, _repeated_markerList_codec);
      // Written as one packed block when the list is non-empty. An empty list writes nothing.
      techList_.WriteTo(output, _repeated_techList_codec);
      techGroupList_.WriteTo(output, _repeated_techGroupList_codec);
      if (RecommandTechGroup != 0) {
        // Tag 64 is field 8 with wire type 0 (varint). The same rule gives 72 for field 9, 104 for
        // field 13 and 120 for field 15.
        output.WriteRawTag(64);
        output.WriteUInt32(RecommandTechGroup);
      }
      if (DirtyType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DirtyType);
      }
      if (GuildAnnouncement.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(GuildAnnouncement);
      }
      helpList_.WriteTo(output, _repeated_helpList_codec);
      cityList_.WriteTo(output, _repeated_cityList_codec);
      if (RecommendCityId != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(RecommendCityId);
      }
      cityReinforce_.WriteTo(output, _repeated_cityReinforce_codec);
      if (GuildChestId != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(GuildChestId);
      }
      if (GuildChestExp != 0UL) {
        // Field 16 with wire type 0 gives the tag value 128, which as a varint needs two bytes:
        // 128 then 1. The same pattern yields 136, 1 for field 17, 162, 1 for field 20 and 176, 1
        // for field 22.
        output.WriteRawTag(128, 1);
        output.WriteUInt64(GuildChestExp);
      }
      if (GuildChestKey != 0UL) {
        output.WriteRawTag(136, 1);
        output.WriteUInt64(GuildChestKey);
      }
      canOpenGuildChests_.WriteTo(output, _repeated_canOpenGuildChests_codec);
      guildMemberChests_.WriteTo(output, _repeated_guildMemberChests_codec);
      if (milestone_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(Milestone);
      }
      bunkerReinforce_.WriteTo(output, _repeated_bunkerReinforce_codec);
      if (GuildLeaderLocationRealm != 0) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(GuildLeaderLocationRealm);
      }
      if (_unknownFields != null) {
        // Re-emits the unrecognised fields exactly as they were stored, after all known fields.
        _unknownFields.WriteTo(output);
      }
    }
    
    /// <summary>
    /// Mirrors WriteTo step for step. Each present field adds its tag size (1 byte for fields 1 to
    /// 15, 2 bytes for fields 16 to 22) plus the encoded size of its value. Example: GuildChestExp
    /// = 300 adds 2 + 2 = 4 bytes, since 300 needs two varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (simpleData_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its bytes. The
        // added 1 is the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SimpleData);
      }
      if (config_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Config);
      }
      size += requestList_.CalculateSize(_repeated_requestList_codec);
      size += guildMemberList_.CalculateSize(_repeated_guildMemberList_codec);
      size += markerList_.CalculateSize(_repeated_markerList_codec);
      // For the packed uint list this counts one tag, the length prefix and every value's varint.
      // An empty list contributes zero.
      size += techList_.CalculateSize(_repeated_techList_codec);
      size += techGroupList_.CalculateSize(_repeated_techGroupList_codec);
      if (RecommandTechGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecommandTechGroup);
      }
      if (DirtyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DirtyType);
      }
      if (GuildAnnouncement.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildAnnouncement);
      }
      size += helpList_.CalculateSize(_repeated_helpList_codec);
      size += cityList_.CalculateSize(_repeated_cityList_codec);
      if (RecommendCityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecommendCityId);
      }
      size += cityReinforce_.CalculateSize(_repeated_cityReinforce_codec);
      if (GuildChestId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildChestId);
      }
      if (GuildChestExp != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(GuildChestExp);
      }
      if (GuildChestKey != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(GuildChestKey);
      }
      size += canOpenGuildChests_.CalculateSize(_repeated_canOpenGuildChests_codec);
      size += guildMemberChests_.CalculateSize(_repeated_guildMemberChests_codec);
      if (milestone_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Milestone);
      }
      size += bunkerReinforce_.CalculateSize(_repeated_bunkerReinforce_codec);
      if (GuildLeaderLocationRealm != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildLeaderLocationRealm);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    
    /// <summary>
    /// Merges other into this instance using proto3 rules. Nonzero scalars and a non-empty
    /// announcement overwrite; zero or empty ones leave the current value. Repeated fields append
    /// other's entries after the existing ones, and present sub-messages merge recursively. A null
    /// other does nothing. Because zero never overwrites, a merge cannot reset a field to its
    /// default; assign the property directly for that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CFullGuildData>.MergeFrom(M2CFullGuildData other) {
      if (other == null) {
        return;
      }
      if (other.simpleData_ != null) {
        if (simpleData_ == null) {
          // Creates an empty target first, so the nested merge has something to write into. An
          // absent sub-message on the incoming side never removes an existing one.
          SimpleData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
        }
        SimpleData.MergeFrom(other.SimpleData);
      }
      if (other.config_ != null) {
        if (config_ == null) {
          Config = new global::Game.Protobuf.Types.GuildConfig();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(Config, other.Config);
      }
      // Appends rather than replaces: merging a message with two requests into one with three
      // leaves five entries, duplicates included.
      requestList_.Add(other.requestList_);
      guildMemberList_.Add(other.guildMemberList_);
      markerList_.Add(other.markerList_);
      techList_.Add(other.techList_);
      techGroupList_.Add(other.techGroupList_);
      if (other.RecommandTechGroup != 0) {
        RecommandTechGroup = other.RecommandTechGroup;
      }
      if (other.DirtyType != 0) {
        DirtyType = other.DirtyType;
      }
      if (other.GuildAnnouncement.Length != 0) {
        GuildAnnouncement = other.GuildAnnouncement;
      }
      helpList_.Add(other.helpList_);
      cityList_.Add(other.cityList_);
      if (other.RecommendCityId != 0) {
        RecommendCityId = other.RecommendCityId;
      }
      cityReinforce_.Add(other.cityReinforce_);
      if (other.GuildChestId != 0) {
        GuildChestId = other.GuildChestId;
      }
      if (other.GuildChestExp != 0UL) {
        GuildChestExp = other.GuildChestExp;
      }
      if (other.GuildChestKey != 0UL) {
        GuildChestKey = other.GuildChestKey;
      }
      canOpenGuildChests_.Add(other.canOpenGuildChests_);
      guildMemberChests_.Add(other.guildMemberChests_);
      if (other.milestone_ != null) {
        if (milestone_ == null) {
          Milestone = new global::Game.Protobuf.Types.M2CGuildMilestone();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(Milestone, other.Milestone);
      }
      bunkerReinforce_.Add(other.bunkerReinforce_);
      if (other.GuildLeaderLocationRealm != 0) {
        GuildLeaderLocationRealm = other.GuildLeaderLocationRealm;
      }
      // The result is reassigned because the helper returns the set to keep, which matters when
      // this side starts out null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    /// <summary>
    /// Reads tag after tag until ReadTag returns 0, which marks the end of the input or of the
    /// current nested message. It dispatches on the full tag value, field number and wire type
    /// together. Fields may arrive in any order and more than once: a repeated scalar keeps the
    /// last value, a repeated sub-message merges into the existing one, and list entries
    /// accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no matching case are stored in _unknownFields instead of failing the
            // parse. Because matching uses the whole tag, this includes a known field number
            // arriving with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Reusing an existing instance means a second occurrence of field 1 merges into it
            // rather than replacing it.
            if (simpleData_ == null) {
              SimpleData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
            }
            input.ReadMessage(SimpleData);
            break;
          }
          case 18: {
            if (config_ == null) {
              Config = new global::Game.Protobuf.Types.GuildConfig();
            }
            input.ReadMessage(Config);
            break;
          }
          case 26: {
            requestList_.AddEntriesFrom(input, _repeated_requestList_codec);
            break;
          }
          case 34: {
            guildMemberList_.AddEntriesFrom(input, _repeated_guildMemberList_codec);
            break;
          }
          case 42: {
            markerList_.AddEntriesFrom(input, _repeated_markerList_codec);
            break;
          }
          // 48 is field 6 as an unpacked varint and 50 is the packed form. Both are accepted, and
          // AddEntriesFrom reads either a single value or a whole packed block depending on which
          // tag arrived.
          case 48:
          case 50: {
            techList_.AddEntriesFrom(input, _repeated_techList_codec);
            break;
          }
          case 58: {
            techGroupList_.AddEntriesFrom(input, _repeated_techGroupList_codec);
            break;
          }
          case 64: {
            RecommandTechGroup = input.ReadUInt32();
            break;
          }
          case 72: {
            DirtyType = input.ReadInt32();
            break;
          }
          case 82: {
            // ReadString decodes the length-prefixed UTF-8 bytes, and the property setter stores
            // the result.
            GuildAnnouncement = input.ReadString();
            break;
          }
          case 90: {
            helpList_.AddEntriesFrom(input, _repeated_helpList_codec);
            break;
          }
          case 98: {
            cityList_.AddEntriesFrom(input, _repeated_cityList_codec);
            break;
          }
          case 104: {
            RecommendCityId = input.ReadUInt32();
            break;
          }
          case 114: {
            cityReinforce_.AddEntriesFrom(input, _repeated_cityReinforce_codec);
            break;
          }
          case 120: {
            GuildChestId = input.ReadInt32();
            break;
          }
          // Tag 128 arrives as the two-byte varint 128, 1. ReadTag has already combined those
          // bytes into the single value matched here.
          case 128: {
            GuildChestExp = input.ReadUInt64();
            break;
          }
          case 136: {
            GuildChestKey = input.ReadUInt64();
            break;
          }
          case 146: {
            canOpenGuildChests_.AddEntriesFrom(input, _repeated_canOpenGuildChests_codec);
            break;
          }
          case 154: {
            guildMemberChests_.AddEntriesFrom(input, _repeated_guildMemberChests_codec);
            break;
          }
          // Field 20's sub-message. As with fields 1 and 2, repeated occurrences merge into one
          // instance.
          case 162: {
            if (milestone_ == null) {
              Milestone = new global::Game.Protobuf.Types.M2CGuildMilestone();
            }
            input.ReadMessage(Milestone);
            break;
          }
          case 170: {
            bunkerReinforce_.AddEntriesFrom(input, _repeated_bunkerReinforce_codec);
            break;
          }
          // Last case. Any tag for a field number above 22 falls through to default and is kept as
          // unknown.
          case 176: {
            GuildLeaderLocationRealm = input.ReadUInt32();
            break;
          }
        }
      }
    }
    
  }

#endregion
}
#endregion Designer generated code
