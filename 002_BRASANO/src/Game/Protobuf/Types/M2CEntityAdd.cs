/*
 * Holds a protocol buffer message that pairs an add reason and an area id with twelve optional
 * entity payloads, each its own message type. Nothing in the code limits how many payloads are set
 * at once. Parser builds an empty instance and fills it through MergeFrom(CodedInputStream), one
 * wire tag at a time. WriteTo emits the same fields in ascending field-number order, and
 * CalculateSize must count exactly what WriteTo writes. Scalars at their default and null payloads
 * are left off the wire, while tags the reader does not recognise are kept in _unknownFields and
 * written back out, so a decode and re-encode preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
  
  /// <summary>
  /// The class is sealed and mutable. Every setter stores the value as given, with no null check or
  /// validation, so assigning null to a payload property clears that payload and it is then no
  /// longer written, sized, hashed or merged from.
  /// </summary>
  public sealed class M2CEntityAdd : pb::IMessage<M2CEntityAdd>, pb::IMessage, global::System.IEquatable<M2CEntityAdd>, pb::IDeepCloneable<M2CEntityAdd> {
    /// <summary>
    /// One parser is shared by every caller. Its factory creates a blank instance for each parse,
    /// and the parser then drives the stream overload of MergeFrom to populate it, so parsing and
    /// merging run through the same code.
    /// </summary>
    private static readonly pb::MessageParser<M2CEntityAdd> _parser = new pb::MessageParser<M2CEntityAdd>(() => new M2CEntityAdd());
    /// <summary>
    /// Holds fields read from the wire whose tags the switch in MergeFrom(CodedInputStream) does
    /// not handle. It stays null until the first such field arrives. Every use either checks for
    /// null or goes through an UnknownFieldSet helper that takes the possibly-null set and returns
    /// the updated one.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CEntityAdd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type listed in its file descriptor. If the
      // messages in the schema file are reordered, this index has to follow or reflection will
      // describe the wrong message.
      get { return global::Game.Protobuf.Types.M2CEntityAddReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes the interface member to the static descriptor, so reflection through IMessage and
      // through the type name return the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CEntityAdd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CEntityAdd(M2CEntityAdd other) : this() {
      reason_ = other.reason_;
      troop_ = other.troop_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.troop_) : null;
      castle_ = other.castle_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.castle_) : null;
      resource_ = other.resource_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.resource_) : null;
      npc_ = other.npc_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.npc_) : null;
      city_ = other.city_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.city_) : null;
      rally_ = other.rally_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.rally_) : null;
      fortress_ = other.fortress_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.fortress_) : null;
      scout_ = other.scout_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.scout_) : null;
      collect_ = other.collect_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.collect_) : null;
      cave_ = other.cave_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.cave_) : null;
      bunker_ = other.bunker_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.bunker_) : null;
      areaId_ = other.areaId_;
      guildBuilding_ = other.guildBuilding_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.guildBuilding_) : null;
      // Unknown fields are cloned too, so a copy still re-emits them from WriteTo and still
      // compares equal to its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CEntityAdd pb::IDeepCloneable<M2CEntityAdd>.Clone() {
      // Deep clone through the copy constructor above; callers that need an independent message
      // should use this rather than sharing the instance.
      return new M2CEntityAdd(this);
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 1;
    /// <summary>
    /// Starts at Wander, which is treated as the default everywhere. WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom(other) all skip the field while it holds Wander, so an explicitly
    /// assigned Wander cannot be told apart from an unset one after a round trip.
    /// </summary>
    private global::Game.Protobuf.Types.EntityAddReason reason_ = global::Game.Protobuf.Types.EntityAddReason.Wander;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.EntityAddReason Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    /// <summary>Field number for the "troop" field.</summary>
    public const int TroopFieldNumber = 2;
    /// <summary>
    /// Payload fields use null to mean absent. Each is written only when non-null and is created
    /// empty on demand when a merge or parse needs to fill it.
    /// </summary>
    private global::Game.Protobuf.Entity.TroopDataToClient troop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.TroopDataToClient Troop {
      get { return troop_; }
      set {
        troop_ = value;
      }
    }

    /// <summary>Field number for the "castle" field.</summary>
    public const int CastleFieldNumber = 3;
    private global::Game.Protobuf.Entity.CastleDataToClient castle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.CastleDataToClient Castle {
      get { return castle_; }
      set {
        castle_ = value;
      }
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 4;
    private global::Game.Protobuf.Entity.ResourceDataToClient resource_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.ResourceDataToClient Resource {
      get { return resource_; }
      set {
        resource_ = value;
      }
    }

    /// <summary>Field number for the "npc" field.</summary>
    public const int NpcFieldNumber = 5;
    private global::Game.Protobuf.Entity.NpcDataToClient npc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.NpcDataToClient Npc {
      get { return npc_; }
      set {
        npc_ = value;
      }
    }

    /// <summary>Field number for the "city" field.</summary>
    public const int CityFieldNumber = 6;
    private global::Game.Protobuf.Entity.CityDataToClient city_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.CityDataToClient City {
      get { return city_; }
      set {
        city_ = value;
      }
    }

    /// <summary>Field number for the "rally" field.</summary>
    public const int RallyFieldNumber = 7;
    private global::Game.Protobuf.Entity.RallyDataToClient rally_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.RallyDataToClient Rally {
      get { return rally_; }
      set {
        rally_ = value;
      }
    }

    /// <summary>Field number for the "fortress" field.</summary>
    public const int FortressFieldNumber = 8;
    private global::Game.Protobuf.Entity.FortressDataToClient fortress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.FortressDataToClient Fortress {
      get { return fortress_; }
      set {
        fortress_ = value;
      }
    }

    /// <summary>Field number for the "scout" field.</summary>
    public const int ScoutFieldNumber = 9;
    private global::Game.Protobuf.Entity.ScoutDataToClient scout_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.ScoutDataToClient Scout {
      get { return scout_; }
      set {
        scout_ = value;
      }
    }

    /// <summary>Field number for the "collect" field.</summary>
    public const int CollectFieldNumber = 10;
    private global::Game.Protobuf.Entity.CollectDataToClient collect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.CollectDataToClient Collect {
      get { return collect_; }
      set {
        collect_ = value;
      }
    }

    /// <summary>Field number for the "cave" field.</summary>
    public const int CaveFieldNumber = 11;
    private global::Game.Protobuf.Entity.CaveDataToClient cave_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.CaveDataToClient Cave {
      get { return cave_; }
      set {
        cave_ = value;
      }
    }

    /// <summary>Field number for the "bunker" field.</summary>
    public const int BunkerFieldNumber = 12;
    private global::Game.Protobuf.Entity.BunkerDataToClient bunker_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.BunkerDataToClient Bunker {
      get { return bunker_; }
      set {
        bunker_ = value;
      }
    }

    /// <summary>Field number for the "AreaId" field.</summary>
    public const int AreaIdFieldNumber = 13;
    /// <summary>
    /// Zero is the unset value for AreaId. As with Reason, it is skipped on write, size and hash
    /// when zero, and a merge never copies a zero over an existing value.
    /// </summary>
    private uint areaId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AreaId {
      get { return areaId_; }
      set {
        areaId_ = value;
      }
    }

    /// <summary>Field number for the "guildBuilding" field.</summary>
    public const int GuildBuildingFieldNumber = 14;
    private global::Game.Protobuf.Entity.GuildBuildingDataToClient guildBuilding_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.GuildBuildingDataToClient GuildBuilding {
      get { return guildBuilding_; }
      set {
        guildBuilding_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Accepts any object implementing IEquatable of this type and asks that object to compare
      // itself against this instance. Anything else, including null, is unequal.
      var equatable = other as global::System.IEquatable<M2CEntityAdd>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CEntityAdd>.Equals(M2CEntityAdd other) {
      // Null is never equal, and the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Reason != other.Reason) return false;
      // Payloads compare through object.Equals, so two nulls match, a null and a non-null differ,
      // and two instances compare by their own field-wise Equals.
      if (!object.Equals(Troop, other.Troop)) return false;
      if (!object.Equals(Castle, other.Castle)) return false;
      if (!object.Equals(Resource, other.Resource)) return false;
      if (!object.Equals(Npc, other.Npc)) return false;
      if (!object.Equals(City, other.City)) return false;
      if (!object.Equals(Rally, other.Rally)) return false;
      if (!object.Equals(Fortress, other.Fortress)) return false;
      if (!object.Equals(Scout, other.Scout)) return false;
      if (!object.Equals(Collect, other.Collect)) return false;
      if (!object.Equals(Cave, other.Cave)) return false;
      if (!object.Equals(Bunker, other.Bunker)) return false;
      if (AreaId != other.AreaId) return false;
      if (!object.Equals(GuildBuilding, other.GuildBuilding)) return false;
      // Unknown fields take part in equality. Two messages with identical known fields but
      // different unrecognised data are therefore unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that is not at its default, using the same conditions
      // WriteTo uses, so equal messages hash alike. XOR ignores order and can cancel: two present
      // fields whose hashes are both h give 1 ^ h ^ h = 1, the same hash as an empty message.
      int hash = 1;
      if (Reason != global::Game.Protobuf.Types.EntityAddReason.Wander) hash ^= Reason.GetHashCode();
      if (troop_ != null) hash ^= Troop.GetHashCode();
      if (castle_ != null) hash ^= Castle.GetHashCode();
      if (resource_ != null) hash ^= Resource.GetHashCode();
      if (npc_ != null) hash ^= Npc.GetHashCode();
      if (city_ != null) hash ^= City.GetHashCode();
      if (rally_ != null) hash ^= Rally.GetHashCode();
      if (fortress_ != null) hash ^= Fortress.GetHashCode();
      if (scout_ != null) hash ^= Scout.GetHashCode();
      if (collect_ != null) hash ^= Collect.GetHashCode();
      if (cave_ != null) hash ^= Cave.GetHashCode();
      if (bunker_ != null) hash ^= Bunker.GetHashCode();
      if (AreaId != 0) hash ^= AreaId.GetHashCode();
      if (guildBuilding_ != null) hash ^= GuildBuilding.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns the library's diagnostic JSON rendering of the message. It is meant for logs and
      // debugging, not for the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Each present field is written as a one-byte tag followed by its value. A tag is the field
      // number shifted left three bits plus the wire type, so 8 is field 1 as a varint (1 << 3 |
      // 0).
      if (Reason != global::Game.Protobuf.Types.EntityAddReason.Wander) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Reason);
      }
      if (troop_ != null) {
        // 18 is field 2 length-delimited (2 << 3 | 2). WriteMessage writes the payload's length
        // prefix, taken from its CalculateSize, and then its body.
        output.WriteRawTag(18);
        output.WriteMessage(Troop);
      }
      if (castle_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Castle);
      }
      if (resource_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Resource);
      }
      if (npc_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Npc);
      }
      if (city_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(City);
      }
      if (rally_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Rally);
      }
      if (fortress_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Fortress);
      }
      if (scout_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Scout);
      }
      if (collect_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Collect);
      }
      if (cave_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Cave);
      }
      if (bunker_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Bunker);
      }
      if (AreaId != 0) {
        // 104 is field 13 with wire type 0 (13 << 3 | 0), a varint holding AreaId.
        output.WriteRawTag(104);
        output.WriteUInt32(AreaId);
      }
      if (guildBuilding_ != null) {
        // 114 is field 14 length-delimited (14 << 3 | 2).
        output.WriteRawTag(114);
        output.WriteMessage(GuildBuilding);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields, so the output carries them even
        // though this class never reads them.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // The result must match the bytes WriteTo emits under the same conditions. A parent that
      // embeds this message writes this size as its length prefix, so any mismatch corrupts the
      // stream. The leading 1 in each term is the tag byte: every tag here is below 128, so each
      // fits in one varint byte.
      int size = 0;
      if (Reason != global::Game.Protobuf.Types.EntityAddReason.Wander) {
        // The enum is sized as a varint of its int value; a negative value would take ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
      }
      if (troop_ != null) {
        // ComputeMessageSize counts both the payload's length prefix and its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Troop);
      }
      if (castle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Castle);
      }
      if (resource_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Resource);
      }
      if (npc_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Npc);
      }
      if (city_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(City);
      }
      if (rally_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rally);
      }
      if (fortress_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Fortress);
      }
      if (scout_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scout);
      }
      if (collect_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Collect);
      }
      if (cave_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cave);
      }
      if (bunker_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bunker);
      }
      if (AreaId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AreaId);
      }
      if (guildBuilding_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildBuilding);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CEntityAdd>.MergeFrom(M2CEntityAdd other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the source holds a non-default value. A merge can set
      // Reason, but it can never reset it back to Wander.
      if (other.Reason != global::Game.Protobuf.Types.EntityAddReason.Wander) {
        Reason = other.Reason;
      }
      // Payloads merge recursively. A missing target is first created empty, and then the source's
      // fields are folded into it rather than replacing the instance, so fields set only in the
      // target survive the merge.
      if (other.troop_ != null) {
        if (troop_ == null) {
          Troop = new global::Game.Protobuf.Entity.TroopDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Troop, other.Troop);
      }
      if (other.castle_ != null) {
        if (castle_ == null) {
          Castle = new global::Game.Protobuf.Entity.CastleDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Castle, other.Castle);
      }
      if (other.resource_ != null) {
        if (resource_ == null) {
          Resource = new global::Game.Protobuf.Entity.ResourceDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Resource, other.Resource);
      }
      if (other.npc_ != null) {
        if (npc_ == null) {
          Npc = new global::Game.Protobuf.Entity.NpcDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Npc, other.Npc);
      }
      if (other.city_ != null) {
        if (city_ == null) {
          City = new global::Game.Protobuf.Entity.CityDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(City, other.City);
      }
      if (other.rally_ != null) {
        if (rally_ == null) {
          Rally = new global::Game.Protobuf.Entity.RallyDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Rally, other.Rally);
      }
      if (other.fortress_ != null) {
        if (fortress_ == null) {
          Fortress = new global::Game.Protobuf.Entity.FortressDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Fortress, other.Fortress);
      }
      if (other.scout_ != null) {
        if (scout_ == null) {
          Scout = new global::Game.Protobuf.Entity.ScoutDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Scout, other.Scout);
      }
      if (other.collect_ != null) {
        if (collect_ == null) {
          Collect = new global::Game.Protobuf.Entity.CollectDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Collect, other.Collect);
      }
      if (other.cave_ != null) {
        if (cave_ == null) {
          Cave = new global::Game.Protobuf.Entity.CaveDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Cave, other.Cave);
      }
      if (other.bunker_ != null) {
        if (bunker_ == null) {
          Bunker = new global::Game.Protobuf.Entity.BunkerDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Bunker, other.Bunker);
      }
      // A zero AreaId in the source is treated as unset and leaves the current value in place.
      if (other.AreaId != 0) {
        AreaId = other.AreaId;
      }
      if (other.guildBuilding_ != null) {
        if (guildBuilding_ == null) {
          GuildBuilding = new global::Game.Protobuf.Entity.GuildBuildingDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(GuildBuilding, other.GuildBuilding);
      }
      // Unknown fields from the source are combined with the ones already held, not swapped in for
      // them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which signals the end of the input being parsed.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored as an unknown field instead of causing a failure.
            // This includes a known field number that arrives with an unexpected wire type,
            // because that produces a different tag value.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The raw int is cast without a range check, so a number the enum does not name is
            // still stored as-is and written back out later.
            Reason = (global::Game.Protobuf.Types.EntityAddReason) input.ReadEnum();
            break;
          }
          case 18: {
            // A payload tag seen more than once is merged into the same instance rather than
            // replacing it, following protobuf's rule for repeated embedded messages.
            if (troop_ == null) {
              Troop = new global::Game.Protobuf.Entity.TroopDataToClient();
            }
            input.ReadMessage(Troop);
            break;
          }
          case 26: {
            if (castle_ == null) {
              Castle = new global::Game.Protobuf.Entity.CastleDataToClient();
            }
            input.ReadMessage(Castle);
            break;
          }
          case 34: {
            if (resource_ == null) {
              Resource = new global::Game.Protobuf.Entity.ResourceDataToClient();
            }
            input.ReadMessage(Resource);
            break;
          }
          case 42: {
            if (npc_ == null) {
              Npc = new global::Game.Protobuf.Entity.NpcDataToClient();
            }
            input.ReadMessage(Npc);
            break;
          }
          case 50: {
            if (city_ == null) {
              City = new global::Game.Protobuf.Entity.CityDataToClient();
            }
            input.ReadMessage(City);
            break;
          }
          case 58: {
            if (rally_ == null) {
              Rally = new global::Game.Protobuf.Entity.RallyDataToClient();
            }
            input.ReadMessage(Rally);
            break;
          }
          case 66: {
            if (fortress_ == null) {
              Fortress = new global::Game.Protobuf.Entity.FortressDataToClient();
            }
            input.ReadMessage(Fortress);
            break;
          }
          case 74: {
            if (scout_ == null) {
              Scout = new global::Game.Protobuf.Entity.ScoutDataToClient();
            }
            input.ReadMessage(Scout);
            break;
          }
          case 82: {
            if (collect_ == null) {
              Collect = new global::Game.Protobuf.Entity.CollectDataToClient();
            }
            input.ReadMessage(Collect);
            break;
          }
          case 90: {
            if (cave_ == null) {
              Cave = new global::Game.Protobuf.Entity.CaveDataToClient();
            }
            input.ReadMessage(Cave);
            break;
          }
          case 98: {
            if (bunker_ == null) {
              Bunker = new global::Game.Protobuf.Entity.BunkerDataToClient();
            }
            input.ReadMessage(Bunker);
            break;
          }
          case 104: {
            // A repeated AreaId tag simply overwrites the earlier value, so the last occurrence
            // wins.
            AreaId = input.ReadUInt32();
            break;
          }
          case 114: {
            if (guildBuilding_ == null) {
              GuildBuilding = new global::Game.Protobuf.Entity.GuildBuildingDataToClient();
            }
            input.ReadMessage(GuildBuilding);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
