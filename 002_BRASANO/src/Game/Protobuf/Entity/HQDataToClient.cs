/*
 * Holds a protobuf message with nine fields (a 64-bit serial, a nested MapPosition, a signed id
 * and six unsigned or string guild values) and converts it to and from the protobuf wire format.
 * The static Parser creates empty instances, and MergeFrom(CodedInputStream) fills them tag by
 * tag. WriteTo and CalculateSize walk the same fields under the same non-default checks, so the
 * computed size matches the bytes written. The copy constructor backs Clone, and
 * MergeFrom(HQDataToClient) copies only non-default values. Most members first ask
 * IFix.WrappersManagerImpl whether their id is patched; if it is, the returned wrapper handles the
 * call and the body is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>
  ///A_ 基础信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class HQDataToClient : pb::IMessage<HQDataToClient>
      , pb::IDeepCloneable<HQDataToClient>
      {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty instance, which parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<HQDataToClient> _parser = new pb::MessageParser<HQDataToClient>(() => new HQDataToClient());
    /// <summary>
    /// Returns the shared parser unless a patch is registered for this getter, in which case the
    /// patch's result is returned instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<HQDataToClient> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(24309)) {return IFix.WrappersManagerImpl.GetPatch(24309).__Gen_Wrap_3379();} return _parser; } }

    /// <summary>
    /// Reflection metadata is the message type at index 0 of the file descriptor held by
    /// HQDataToClientReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24310)) {return IFix.WrappersManagerImpl.GetPatch(24310).__Gen_Wrap_1736();} return global::Game.Protobuf.Entity.HQDataToClientReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The explicit IMessage implementation forwards to the static Descriptor, so instance and type
    /// report the same descriptor object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24311)) {return IFix.WrappersManagerImpl.GetPatch(24311).__Gen_Wrap_1737( this);} return Descriptor; }
    }

    /// <summary>
    /// A new instance has every number at zero, GuildName empty and Position null, which are
    /// exactly the values WriteTo leaves out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HQDataToClient() {
    }

    /// <summary>
    /// Value fields and the immutable GuildName string are copied directly, while Position is
    /// deep-cloned so edits to the copy's position do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public HQDataToClient(HQDataToClient other) : this() {
      serial_ = other.serial_;
      // A null position stays null rather than becoming an empty MapPosition, so the copy still
      // omits field 2 when written.
      position_ = other.position_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.position_) : null;
      hqId_ = other.hqId_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      country_ = other.country_;
      guildFlagType_ = other.guildFlagType_;
      guildFlagColor_ = other.guildFlagColor_;
      guildFlagBackgroundColor_ = other.guildFlagBackgroundColor_;
      // Unknown fields are cloned as well, so bytes from tags this type does not read survive a
      // copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a deep copy built by the copy constructor unless a patch supplies the result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    HQDataToClient pb::IDeepCloneable<HQDataToClient>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(24312)) {return IFix.WrappersManagerImpl.GetPatch(24312).__Gen_Wrap_3201( this);} return new HQDataToClient(this);
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Field 1, written as a varint; zero counts as unset, so it is neither written nor copied by
    /// MergeFrom(HQDataToClient).
    /// </summary>
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { if (IFix.WrappersManagerImpl.IsPatched(23086)) {return IFix.WrappersManagerImpl.GetPatch(23086).__Gen_Wrap_578( this);} return serial_; }
      // When patched, the patch receives the value and the assignment below does not run.
      set { if (IFix.WrappersManagerImpl.IsPatched(24313)) {IFix.WrappersManagerImpl.GetPatch(24313).__Gen_Wrap_345( this, value);} else {
        serial_ = value;
      }}
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. The getter returns the live instance, so changes made
    /// through it alter this message.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get { if (IFix.WrappersManagerImpl.IsPatched(24314)) {return IFix.WrappersManagerImpl.GetPatch(24314).__Gen_Wrap_871( this);} return position_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24315)) {IFix.WrappersManagerImpl.GetPatch(24315).__Gen_Wrap_2( this, value);} else {
        position_ = value;
      }}
    }

    /// <summary>Field number for the "hq_id" field.</summary>
    public const int HqIdFieldNumber = 3;
    /// <summary>
    /// Signed int32, so a negative value is written by WriteInt32 as a ten-byte varint, and
    /// ComputeInt32Size counts it that way.
    /// </summary>
    private int hqId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int HqId {
      get { if (IFix.WrappersManagerImpl.IsPatched(24316)) {return IFix.WrappersManagerImpl.GetPatch(24316).__Gen_Wrap_34( this);} return hqId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24317)) {IFix.WrappersManagerImpl.GetPatch(24317).__Gen_Wrap_8( this, value);} else {
        hqId_ = value;
      }}
    }

    /// <summary>Field number for the "guild_id" field.</summary>
    public const int GuildIdFieldNumber = 10;
    /// <summary>
    /// Field 10; like the other unsigned fields, zero is treated as unset.
    /// </summary>
    private uint guildId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId {
      get { if (IFix.WrappersManagerImpl.IsPatched(24318)) {return IFix.WrappersManagerImpl.GetPatch(24318).__Gen_Wrap_622( this);} return guildId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24319)) {IFix.WrappersManagerImpl.GetPatch(24319).__Gen_Wrap_530( this, value);} else {
        guildId_ = value;
      }}
    }

    /// <summary>Field number for the "guild_name" field.</summary>
    public const int GuildNameFieldNumber = 11;
    /// <summary>
    /// Starts as an empty string, not null, so the GuildName.Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom never meet null.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get { if (IFix.WrappersManagerImpl.IsPatched(24320)) {return IFix.WrappersManagerImpl.GetPatch(24320).__Gen_Wrap_0( this);} return guildName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24321)) {IFix.WrappersManagerImpl.GetPatch(24321).__Gen_Wrap_2( this, value);} else {
        // A null value throws ArgumentNullException; an empty string is accepted and means unset.
        // When patched, the check is bypassed along with the assignment.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }}
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 12;
    /// <summary>
    /// Field 12, stored as an unsigned varint.
    /// </summary>
    private uint country_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Country {
      get { if (IFix.WrappersManagerImpl.IsPatched(24322)) {return IFix.WrappersManagerImpl.GetPatch(24322).__Gen_Wrap_622( this);} return country_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24323)) {IFix.WrappersManagerImpl.GetPatch(24323).__Gen_Wrap_530( this, value);} else {
        country_ = value;
      }}
    }

    /// <summary>Field number for the "guild_flag_type" field.</summary>
    public const int GuildFlagTypeFieldNumber = 13;
    /// <summary>
    /// Field 13, stored as an unsigned varint.
    /// </summary>
    private uint guildFlagType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagType {
      get { if (IFix.WrappersManagerImpl.IsPatched(24324)) {return IFix.WrappersManagerImpl.GetPatch(24324).__Gen_Wrap_622( this);} return guildFlagType_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24325)) {IFix.WrappersManagerImpl.GetPatch(24325).__Gen_Wrap_530( this, value);} else {
        guildFlagType_ = value;
      }}
    }

    /// <summary>Field number for the "guild_flag_color" field.</summary>
    public const int GuildFlagColorFieldNumber = 14;
    /// <summary>
    /// Field 14, stored as an unsigned varint.
    /// </summary>
    private uint guildFlagColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagColor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24326)) {return IFix.WrappersManagerImpl.GetPatch(24326).__Gen_Wrap_622( this);} return guildFlagColor_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24327)) {IFix.WrappersManagerImpl.GetPatch(24327).__Gen_Wrap_530( this, value);} else {
        guildFlagColor_ = value;
      }}
    }

    /// <summary>Field number for the "guild_flag_background_color" field.</summary>
    public const int GuildFlagBackgroundColorFieldNumber = 15;
    /// <summary>
    /// Field 15, the highest field number here.
    /// </summary>
    private uint guildFlagBackgroundColor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagBackgroundColor {
      get { if (IFix.WrappersManagerImpl.IsPatched(24328)) {return IFix.WrappersManagerImpl.GetPatch(24328).__Gen_Wrap_622( this);} return guildFlagBackgroundColor_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(24329)) {IFix.WrappersManagerImpl.GetPatch(24329).__Gen_Wrap_530( this, value);} else {
        guildFlagBackgroundColor_ = value;
      }}
    }

    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, so messages built only in code
    /// carry no unknown data.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns false for anything that does not implement IEquatable&lt;HQDataToClient&gt;;
    /// otherwise the other object compares itself against this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(24330)) {return IFix.WrappersManagerImpl.GetPatch(24330).__Gen_Wrap_20( this, other);}
      global::System.IEquatable<HQDataToClient> equatable = other as global::System.IEquatable<HQDataToClient>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Compares each field in turn and stops at the first difference, with Position compared by
    /// value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<HQDataToClient>.Equals(HQDataToClient other) { if (IFix.WrappersManagerImpl.IsPatched(24331)) {return IFix.WrappersManagerImpl.GetPatch(24331).__Gen_Wrap_20( this, other);}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      // object.Equals treats two null positions as equal and a null against a non-null as unequal
      // before it calls MapPosition's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (HqId != other.HqId) return false;
      if (GuildId != other.GuildId) return false;
      if (GuildName != other.GuildName) return false;
      if (Country != other.Country) return false;
      if (GuildFlagType != other.GuildFlagType) return false;
      if (GuildFlagColor != other.GuildFlagColor) return false;
      if (GuildFlagBackgroundColor != other.GuildFlagBackgroundColor) return false;
      // Unknown fields take part, so two messages with the same known fields but different extra
      // bytes are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field. For example, with only Serial
    /// set to 5, ulong's hash is 5, so the result is 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(24332)) {return IFix.WrappersManagerImpl.GetPatch(24332).__Gen_Wrap_34( this);}
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      // The presence test uses the field, but the hash uses the Position getter, which is routed
      // through its patch when one exists.
      if (position_ != null) hash ^= Position.GetHashCode();
      if (HqId != 0) hash ^= HqId.GetHashCode();
      if (GuildId != 0) hash ^= GuildId.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (Country != 0) hash ^= Country.GetHashCode();
      if (GuildFlagType != 0) hash ^= GuildFlagType.GetHashCode();
      if (GuildFlagColor != 0) hash ^= GuildFlagColor.GetHashCode();
      if (GuildFlagBackgroundColor != 0) hash ^= GuildFlagBackgroundColor.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(24333)) {return IFix.WrappersManagerImpl.GetPatch(24333).__Gen_Wrap_0( this);}
      // Produces JSON text through the library's diagnostic formatter, for logging rather than
      // parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag byte is (field number &lt;&lt; 3) | wire type. Serial gives 1&lt;&lt;3|0 = 8,
    /// Position gives 2&lt;&lt;3|2 = 18 (length-delimited) and GuildId gives 10&lt;&lt;3|0 = 80.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(24334)) {IFix.WrappersManagerImpl.GetPatch(24334).__Gen_Wrap_2( this, output);} else {
      if (Serial != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (position_ != null) {
        // The presence test is for null, not for contents, so an empty MapPosition is still
        // written as a tag and a zero length.
        output.WriteRawTag(18);
        output.WriteMessage(Position);
      }
      if (HqId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HqId);
      }
      if (GuildId != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(GuildId);
      }
      if (GuildName.Length != 0) {
        // 11<<3|2 = 90, a length-prefixed UTF-8 string.
        output.WriteRawTag(90);
        output.WriteString(GuildName);
      }
      if (Country != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(Country);
      }
      if (GuildFlagType != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        // 15<<3|0 = 120, which is the last field number whose tag fits in one byte.
        output.WriteRawTag(120);
        output.WriteUInt32(GuildFlagBackgroundColor);
      }
      // Unknown fields are appended after the known fields, so bytes that were read but not
      // understood are sent on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }}

    /// <summary>
    /// Must test exactly the same conditions as WriteTo. Every tag counts as one byte because all
    /// field numbers are 15 or less. For example, Serial = 300 needs a two-byte varint, so it adds
    /// 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(24335)) {return IFix.WrappersManagerImpl.GetPatch(24335).__Gen_Wrap_34( this);}
      int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (position_ != null) {
        // ComputeMessageSize includes the length prefix in front of the nested message's bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (HqId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HqId);
      }
      if (GuildId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
      }
      if (GuildName.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its length prefix, so non-ASCII
        // names take more bytes than characters.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (Country != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Country);
      }
      if (GuildFlagType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagType);
      }
      if (GuildFlagColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagColor);
      }
      if (GuildFlagBackgroundColor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagBackgroundColor);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null argument does nothing. Non-default scalars overwrite the fields here, so merging can
    /// never reset a field back to zero or empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<HQDataToClient>.MergeFrom(HQDataToClient other) { if (IFix.WrappersManagerImpl.IsPatched(24336)) {IFix.WrappersManagerImpl.GetPatch(24336).__Gen_Wrap_2( this, other);} else {
      if (other == null) {
        return;
      }
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      // Position is merged field by field into the existing instance, which is created first if
      // absent, rather than being replaced.
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::Game.Protobuf.Entity.MapPosition();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
      }
      if (other.HqId != 0) {
        HqId = other.HqId;
      }
      if (other.GuildId != 0) {
        GuildId = other.GuildId;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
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
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }}

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of this message's input. Tags are matched as
    /// whole values, so a known field number arriving with another wire type falls to the default
    /// branch.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(24337)) {IFix.WrappersManagerImpl.GetPatch(24337).__Gen_Wrap_2( this, input);} else {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are stored with their data in _unknownFields rather than dropped,
            // so WriteTo can write them out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 18: {
            // If field 2 occurs more than once, each occurrence merges into the same MapPosition
            // instead of replacing it.
            if (position_ == null) {
              Position = new global::Game.Protobuf.Entity.MapPosition();
            }
            input.ReadMessage(Position);
            break;
          }
          case 24: {
            // Repeated scalar tags overwrite the earlier value, so the last one read wins.
            HqId = input.ReadInt32();
            break;
          }
          case 80: {
            GuildId = input.ReadUInt32();
            break;
          }
          case 90: {
            // ReadString reads a length-prefixed UTF-8 string and is never null, so the setter's
            // null check passes.
            GuildName = input.ReadString();
            break;
          }
          case 96: {
            Country = input.ReadUInt32();
            break;
          }
          case 104: {
            GuildFlagType = input.ReadUInt32();
            break;
          }
          case 112: {
            GuildFlagColor = input.ReadUInt32();
            break;
          }
          case 120: {
            GuildFlagBackgroundColor = input.ReadUInt32();
            break;
          }
        }
      }
    }}

  }

}

#endregion Designer generated code
