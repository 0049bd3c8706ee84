/*
 * Defines the message that tells the client a map entity was added: a reason enum plus up to eight
 * optional payload submessages, each under its own field number. A static reflection holder
 * decodes an embedded descriptor once and links it to the descriptors of the payload types, and
 * the message class reads its Descriptor from there. Parsing runs through Parser into
 * MergeFrom(CodedInputStream), CalculateSize predicts the exact byte count that WriteTo emits, and
 * copies go through the copy constructor. Fields at their defaults (Born, null) are neither
 * written nor hashed, and unrecognised tags are kept in _unknownFields so they survive a read and
 * write round trip. Most members first ask IFix.WrappersManagerImpl whether their id is patched
 * and, if so, run the patch wrapper instead of their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
  /// <summary>Holder for reflection information generated from BF2CEntityAdd.proto</summary>
  public static class BF2CEntityAddReflection {
    #region Descriptor

    /// <summary>
    /// Returns the file descriptor built in the static constructor, or the patch wrapper's result
    /// when the wrapper manager reports this getter as patched.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(25001)) { return IFix.WrappersManagerImpl.GetPatch(25001).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor, which runs before any static member is first used,
    /// so the unpatched getter never reads it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static BF2CEntityAddReflection() {
      // The embedded descriptor is stored as Base64 text split into pieces; they are concatenated
      // in order before decoding, so an edit that reorders or breaks a piece corrupts the whole
      // descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNCRjJDRW50aXR5QWRkLnByb3RvGhdUcm9vcERhdGFUb0NsaWVudC5wcm90",
            "bxoUSFFEYXRhVG9DbGllbnQucHJvdG8aFU5wY0RhdGFUb0NsaWVudC5wcm90",
            "bxohQmF0dGxlZmllbGRDaXR5RGF0YVRvQ2xpZW50LnByb3RvGhdSYWxseURh",
            "dGFUb0NsaWVudC5wcm90bxoaRm9ydHJlc3NEYXRhVG9DbGllbnQucHJvdG8a",
            "F1Njb3V0RGF0YVRvQ2xpZW50LnByb3RvGhlDb2xsZWN0RGF0YVRvQ2xpZW50",
            "LnByb3RvGhZDYXZlRGF0YVRvQ2xpZW50LnByb3RvGhhCdW5rZXJEYXRhVG9D",
            "bGllbnQucHJvdG8imQMKDUJGMkNFbnRpdHlBZGQSLgoGcmVhc29uGAEgASgO",
            "Mh4uQkYyQ0VudGl0eUFkZC5FbnRpdHlBZGRSZWFzb24SIQoFdHJvb3AYAiAB",
            "KAsyEi5Ucm9vcERhdGFUb0NsaWVudBIfCgZjYXN0bGUYAyABKAsyDy5IUURh",
            "dGFUb0NsaWVudBIdCgNucGMYBCABKAsyEC5OcGNEYXRhVG9DbGllbnQSKgoE",
            "Y2l0eRgFIAEoCzIcLkJhdHRsZWZpZWxkQ2l0eURhdGFUb0NsaWVudBIhCgVy",
            "YWxseRgGIAEoCzISLlJhbGx5RGF0YVRvQ2xpZW50EicKCGZvcnRyZXNzGAgg",
            "ASgLMhUuRm9ydHJlc3NEYXRhVG9DbGllbnQSIQoFc2NvdXQYCSABKAsyEi5T",
            "Y291dERhdGFUb0NsaWVudBIjCgZidW5rZXIYDCABKAsyEy5CdW5rZXJEYXRh",
            "VG9DbGllbnQiNQoPRW50aXR5QWRkUmVhc29uEggKBEJvcm4QABIKCgZBcHBl",
            "YXIQARIMCghUZWxlcG9ydBACQhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZw",
            "cm90bzM="));
      // Builds the file descriptor against ten dependency descriptors, reading each one's
      // Descriptor property and so running that class's static setup first. The type info ties
      // BF2CEntityAdd, its parser, nine property names and the nested EntityAddReason enum to the
      // first message in the file; the names list has to stay in step with the fields declared in
      // the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.TroopDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.HQDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.NpcDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.BattlefieldCityDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.RallyDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.FortressDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.ScoutDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CollectDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.CaveDataToClientReflection.Descriptor, global::Game.Protobuf.Entity.BunkerDataToClientReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BF2CEntityAdd), global::Game.Protobuf.Types.BF2CEntityAdd.Parser, new[]{ "Reason", "Troop", "Castle", "Npc", "City", "Rally", "Fortress", "Scout", "Bunker" }, null, new[]{ typeof(global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason) }, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Makes the debugger show the JSON text from ToString, without surrounding quotes, instead of
  /// the type name.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class BF2CEntityAdd : pb::IMessage<BF2CEntityAdd> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty message for every parse; the parse then
    /// fills that message through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BF2CEntityAdd> _parser = new pb::MessageParser<BF2CEntityAdd>(() => new BF2CEntityAdd());
    /// <summary>
    /// Holds wire fields that match no known tag; stays null until one arrives, and WriteTo writes
    /// it back after every known field.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Hands out the shared parser unless the wrapper manager reports this getter as patched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BF2CEntityAdd> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(25002)) { return IFix.WrappersManagerImpl.GetPatch(25002).__Gen_Wrap_3425(); } return _parser; } }

    /// <summary>
    /// Takes entry 0 of the file descriptor's message types, the first message declared in the
    /// embedded descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(25003)) { return IFix.WrappersManagerImpl.GetPatch(25003).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.BF2CEntityAddReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that only holds the interface gets the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(25004)) { return IFix.WrappersManagerImpl.GetPatch(25004).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Born is 0 and therefore the default: it is never written on the wire, and a message with
      /// no reason field reads back as Born.
      /// </summary>
      public enum EntityAddReason {
        [pbr::OriginalName("Born")] Born = 0,
        [pbr::OriginalName("Appear")] Appear = 1,
        [pbr::OriginalName("Teleport")] Teleport = 2,
      }

    }
    #endregion

    #region Constructors
    /// <summary>
    /// Starts empty: Reason is Born, every payload is null and there are no unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BF2CEntityAdd() {
    }

    /// <summary>
    /// Deep copy: each non-null payload is cloned, so later edits to either message do not reach
    /// the other, while null payloads stay null and Reason is copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BF2CEntityAdd(BF2CEntityAdd other) : this() {
      reason_ = other.reason_;
      troop_ = other.troop_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.troop_) : null;
      castle_ = other.castle_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.castle_) : null;
      npc_ = other.npc_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.npc_) : null;
      city_ = other.city_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.city_) : null;
      rally_ = other.rally_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.rally_) : null;
      fortress_ = other.fortress_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.fortress_) : null;
      scout_ = other.scout_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.scout_) : null;
      bunker_ = other.bunker_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.bunker_) : null;
      // Unknown fields are cloned as well, so the copy serialises to the same bytes as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Implements IDeepCloneable through the copy constructor unless the wrapper manager reports
    /// this method as patched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    BF2CEntityAdd pb::IDeepCloneable<BF2CEntityAdd>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(25005)) { return IFix.WrappersManagerImpl.GetPatch(25005).__Gen_Wrap_3200(this); } return new BF2CEntityAdd(this);
    }
    #endregion

    #region Fields
    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 1;
    /// <summary>
    /// Starting at Born matches the wire default, so an unset reason and an explicit Born cannot be
    /// told apart after a round trip.
    /// </summary>
    private global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason reason_ = global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason.Born;
    /// <summary>
    /// The setter takes any value, including numbers outside the enum, because C# enums are not
    /// range-checked.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason Reason {
      get { if (IFix.WrappersManagerImpl.IsPatched(25006)) { return IFix.WrappersManagerImpl.GetPatch(25006).__Gen_Wrap_3426(this); } return reason_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25007)) { IFix.WrappersManagerImpl.GetPatch(25007).__Gen_Wrap_3427(this, value); return;}
        reason_ = value;
      }
    }

    /// <summary>Field number for the "troop" field.</summary>
    public const int TroopFieldNumber = 2;
    /// <summary>
    /// Field 2, length-delimited, gives tag 2*8+2 = 18; null means absent, and only a non-null
    /// payload is written, sized, hashed or merged.
    /// </summary>
    private global::Game.Protobuf.Entity.TroopDataToClient troop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.TroopDataToClient Troop {
      get { if (IFix.WrappersManagerImpl.IsPatched(23087)) { return IFix.WrappersManagerImpl.GetPatch(23087).__Gen_Wrap_3203(this); } return troop_; }
      // Assigning null removes the payload; the setter keeps the given reference as is, with no
      // check and no copy.
      set { if (IFix.WrappersManagerImpl.IsPatched(25008)) { IFix.WrappersManagerImpl.GetPatch(25008).__Gen_Wrap_2(this, value); return;}
        troop_ = value;
      }
    }

    /// <summary>Field number for the "castle" field.</summary>
    public const int CastleFieldNumber = 3;
    /// <summary>
    /// Field 3 gives tag 3*8+2 = 26, the value used in WriteTo and in the parse switch.
    /// </summary>
    private global::Game.Protobuf.Entity.HQDataToClient castle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.HQDataToClient Castle {
      get { if (IFix.WrappersManagerImpl.IsPatched(23082)) { return IFix.WrappersManagerImpl.GetPatch(23082).__Gen_Wrap_3201(this); } return castle_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25009)) { IFix.WrappersManagerImpl.GetPatch(25009).__Gen_Wrap_2(this, value); return;}
        castle_ = value;
      }
    }

    /// <summary>Field number for the "npc" field.</summary>
    public const int NpcFieldNumber = 4;
    /// <summary>
    /// Field 4 gives tag 34, the top of the first range the parse loop checks.
    /// </summary>
    private global::Game.Protobuf.Entity.NpcDataToClient npc_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.NpcDataToClient Npc {
      get { if (IFix.WrappersManagerImpl.IsPatched(23089)) { return IFix.WrappersManagerImpl.GetPatch(23089).__Gen_Wrap_3204(this); } return npc_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25010)) { IFix.WrappersManagerImpl.GetPatch(25010).__Gen_Wrap_2(this, value); return;}
        npc_ = value;
      }
    }

    /// <summary>Field number for the "city" field.</summary>
    public const int CityFieldNumber = 5;
    /// <summary>
    /// Field 5 gives tag 42.
    /// </summary>
    private global::Game.Protobuf.Entity.BattlefieldCityDataToClient city_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.BattlefieldCityDataToClient City {
      get { if (IFix.WrappersManagerImpl.IsPatched(23094)) { return IFix.WrappersManagerImpl.GetPatch(23094).__Gen_Wrap_3206(this); } return city_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25011)) { IFix.WrappersManagerImpl.GetPatch(25011).__Gen_Wrap_2(this, value); return;}
        city_ = value;
      }
    }

    /// <summary>Field number for the "rally" field.</summary>
    public const int RallyFieldNumber = 6;
    /// <summary>
    /// Field 6 gives tag 50, the top of the second parse range.
    /// </summary>
    private global::Game.Protobuf.Entity.RallyDataToClient rally_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.RallyDataToClient Rally {
      get { if (IFix.WrappersManagerImpl.IsPatched(23099)) { return IFix.WrappersManagerImpl.GetPatch(23099).__Gen_Wrap_3208(this); } return rally_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25012)) { IFix.WrappersManagerImpl.GetPatch(25012).__Gen_Wrap_2(this, value); return;}
        rally_ = value;
      }
    }

    /// <summary>Field number for the "fortress" field.</summary>
    public const int FortressFieldNumber = 8;
    /// <summary>
    /// Fortress takes field 8 (tag 66); no field 7 is declared, so a tag 58 arriving from a stream
    /// lands in the unknown fields.
    /// </summary>
    private global::Game.Protobuf.Entity.FortressDataToClient fortress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.FortressDataToClient Fortress {
      get { if (IFix.WrappersManagerImpl.IsPatched(25013)) { return IFix.WrappersManagerImpl.GetPatch(25013).__Gen_Wrap_3240(this); } return fortress_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25014)) { IFix.WrappersManagerImpl.GetPatch(25014).__Gen_Wrap_2(this, value); return;}
        fortress_ = value;
      }
    }

    /// <summary>Field number for the "scout" field.</summary>
    public const int ScoutFieldNumber = 9;
    /// <summary>
    /// Field 9 gives tag 74.
    /// </summary>
    private global::Game.Protobuf.Entity.ScoutDataToClient scout_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.ScoutDataToClient Scout {
      get { if (IFix.WrappersManagerImpl.IsPatched(25015)) { return IFix.WrappersManagerImpl.GetPatch(25015).__Gen_Wrap_3241(this); } return scout_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25016)) { IFix.WrappersManagerImpl.GetPatch(25016).__Gen_Wrap_2(this, value); return;}
        scout_ = value;
      }
    }

    /// <summary>Field number for the "bunker" field.</summary>
    public const int BunkerFieldNumber = 12;
    /// <summary>
    /// Field 12 gives tag 12*8+2 = 98, the only tag above 96 in the parse switch; fields 10 and 11
    /// are not declared.
    /// </summary>
    private global::Game.Protobuf.Entity.BunkerDataToClient bunker_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Entity.BunkerDataToClient Bunker {
      get { if (IFix.WrappersManagerImpl.IsPatched(25017)) { return IFix.WrappersManagerImpl.GetPatch(25017).__Gen_Wrap_3244(this); } return bunker_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(25018)) { IFix.WrappersManagerImpl.GetPatch(25018).__Gen_Wrap_2(this, value); return;}
        bunker_ = value;
      }
    }

    #endregion

    /// <summary>
    /// Casts other to IEquatable&lt;BF2CEntityAdd&gt; and lets its Equals compare against this;
    /// null or any other type gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(25019)) { return IFix.WrappersManagerImpl.GetPatch(25019).__Gen_Wrap_20(this, other); }
      global::System.IEquatable<BF2CEntityAdd> equatable = other as global::System.IEquatable<BF2CEntityAdd>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<BF2CEntityAdd>.Equals(BF2CEntityAdd other) {
      // Null is never equal, and the same reference is equal without comparing any field.
      if (IFix.WrappersManagerImpl.IsPatched(25020)) { return IFix.WrappersManagerImpl.GetPatch(25020).__Gen_Wrap_20(this, other); } if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Reason first and then each payload with object.Equals, which counts two nulls as
      // equal and otherwise calls the payload's own Equals.
      if (Reason != other.Reason) return false;
      if (!object.Equals(Troop, other.Troop)) return false;
      if (!object.Equals(Castle, other.Castle)) return false;
      if (!object.Equals(Npc, other.Npc)) return false;
      if (!object.Equals(City, other.City)) return false;
      if (!object.Equals(Rally, other.Rally)) return false;
      if (!object.Equals(Fortress, other.Fortress)) return false;
      if (!object.Equals(Scout, other.Scout)) return false;
      if (!object.Equals(Bunker, other.Bunker)) return false;
      // Unknown fields take part too, so two messages with the same known fields but different
      // unread extras are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, the same
      // fields WriteTo emits; a message with all defaults and no unknown fields hashes to 1.
      if (IFix.WrappersManagerImpl.IsPatched(25021)) { return IFix.WrappersManagerImpl.GetPatch(25021).__Gen_Wrap_34(this); } int hash = 1;
      if (Reason != global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason.Born) hash ^= Reason.GetHashCode();
      if (troop_ != null) hash ^= Troop.GetHashCode();
      if (castle_ != null) hash ^= Castle.GetHashCode();
      if (npc_ != null) hash ^= Npc.GetHashCode();
      if (city_ != null) hash ^= City.GetHashCode();
      if (rally_ != null) hash ^= Rally.GetHashCode();
      if (fortress_ != null) hash ^= Fortress.GetHashCode();
      if (scout_ != null) hash ^= Scout.GetHashCode();
      if (bunker_ != null) hash ^= Bunker.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces diagnostic JSON text through JsonFormatter, the form the debugger display also
      // shows.
      if (IFix.WrappersManagerImpl.IsPatched(25022)) { return IFix.WrappersManagerImpl.GetPatch(25022).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(25023)) { IFix.WrappersManagerImpl.GetPatch(25023).__Gen_Wrap_2(this, output); return; }
      // Tag 8 is field 1 with the varint wire type (1*8+0); Born is skipped as the default, so a
      // message with all defaults writes zero bytes.
      if (Reason != global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason.Born) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Reason);
      }
      if (troop_ != null) {
        // WriteMessage writes the payload's length and then its bytes, so the payload's own size
        // is computed during the write.
        output.WriteRawTag(18);
        output.WriteMessage(Troop);
      }
      if (castle_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Castle);
      }
      if (npc_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Npc);
      }
      if (city_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(City);
      }
      if (rally_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Rally);
      }
      // Known fields go out in ascending field-number order: 1 to 6, then 8, 9 and 12.
      if (fortress_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Fortress);
      }
      if (scout_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Scout);
      }
      if (bunker_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Bunker);
      }
      // Unknown fields come last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Has to agree with WriteTo byte for byte: every tag here is below 128 and so fits in one
      // varint byte, which is the 1 added per field. For example, Reason set to Teleport (2) and
      // nothing else gives 1 + 1 = 2 bytes.
      if (IFix.WrappersManagerImpl.IsPatched(25024)) { return IFix.WrappersManagerImpl.GetPatch(25024).__Gen_Wrap_34(this); } int size = 0;
      if (Reason != global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason.Born) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
      }
      if (troop_ != null) {
        // ComputeMessageSize counts the length prefix as well as the payload's own encoded size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Troop);
      }
      if (castle_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Castle);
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
      if (bunker_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bunker);
      }
      if (_unknownFields != null) {
        // Unknown fields add their full encoded size, tags included, so no separate tag byte is
        // added here.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<BF2CEntityAdd>.MergeFrom(BF2CEntityAdd other) {
      if (IFix.WrappersManagerImpl.IsPatched(25025)) { IFix.WrappersManagerImpl.GetPatch(25025).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Reason is copied only when the source's reason is not Born, so merging a message that
      // holds Born into one that holds Teleport keeps Teleport.
      if (other.Reason != global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason.Born) {
        Reason = other.Reason;
      }
      // Payloads merge field by field instead of being replaced: a missing target is created empty
      // first and the source's set fields are merged into it, so fields set only here survive and
      // the source's payload object is never shared.
      if (other.troop_ != null) {
        if (troop_ == null) {
          Troop = new global::Game.Protobuf.Entity.TroopDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Troop, other.Troop);
      }
      if (other.castle_ != null) {
        if (castle_ == null) {
          Castle = new global::Game.Protobuf.Entity.HQDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Castle, other.Castle);
      }
      if (other.npc_ != null) {
        if (npc_ == null) {
          Npc = new global::Game.Protobuf.Entity.NpcDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Npc, other.Npc);
      }
      if (other.city_ != null) {
        if (city_ == null) {
          City = new global::Game.Protobuf.Entity.BattlefieldCityDataToClient();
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
      if (other.bunker_ != null) {
        if (bunker_ == null) {
          Bunker = new global::Game.Protobuf.Entity.BunkerDataToClient();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Bunker, other.Bunker);
      }
      // Combines the unknown fields of both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(25026)) { IFix.WrappersManagerImpl.GetPatch(25026).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each tag is the field number
      // times 8 plus the wire type.
      while ((tag = input.ReadTag()) != 0) {
        // Tags are split by range before each switch: up to 34 covers fields 1 to 4, 35 to 50
        // covers fields 5 and 6, 51 to 96 covers fields 8 and 9, and above 96 covers field 12.
        if(tag > 34) {
          if(tag > 50) {
            if(tag > 96) {
              switch(tag) {
                default:
                  // Unmatched tags are stored, not dropped, so WriteTo can emit them again.
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                  break;
                case 98: {
                  // A repeated occurrence of this field merges into the existing payload instead
                  // of replacing it.
                  if (bunker_ == null) {
                    Bunker = new global::Game.Protobuf.Entity.BunkerDataToClient();
                  }
                  input.ReadMessage(Bunker);
                  break;
                }
              }
            } else {
              switch(tag) {
                default:
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                  break;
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
              }
            }
          } else {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 42: {
                if (city_ == null) {
                  City = new global::Game.Protobuf.Entity.BattlefieldCityDataToClient();
                }
                input.ReadMessage(City);
                break;
              }
              case 50: {
                if (rally_ == null) {
                  Rally = new global::Game.Protobuf.Entity.RallyDataToClient();
                }
                input.ReadMessage(Rally);
                break;
              }
            }
          }
        } else {
          switch(tag) {
            default:
              // This includes a known field number that arrives with another wire type: tag 16
              // (field 2 as a varint) matches no case and is stored as unknown.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              // The int from ReadEnum is cast without a range check, so an undeclared number such
              // as 7 stays as (EntityAddReason)7 and WriteTo writes it back unchanged.
              Reason = (global::Game.Protobuf.Types.BF2CEntityAdd.Types.EntityAddReason) input.ReadEnum();
              break;
            }
            case 18: {
              if (troop_ == null) {
                Troop = new global::Game.Protobuf.Entity.TroopDataToClient();
              }
              input.ReadMessage(Troop);
              break;
            }
            case 26: {
              if (castle_ == null) {
                Castle = new global::Game.Protobuf.Entity.HQDataToClient();
              }
              input.ReadMessage(Castle);
              break;
            }
            case 34: {
              if (npc_ == null) {
                Npc = new global::Game.Protobuf.Entity.NpcDataToClient();
              }
              input.ReadMessage(Npc);
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Uses object's reference equality, bypassing the field-by-field override.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Returns object's identity-based hash, which does not depend on any field value.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's ToString, the type name, instead of the JSON form.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
