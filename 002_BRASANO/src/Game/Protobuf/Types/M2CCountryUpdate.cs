/*
 * Defines protobuf wire messages about countries, plus the reflection holder that builds their
 * shared file descriptor. The static constructor of M2CCountryUpdateReflection decodes an embedded
 * serialized descriptor and links it to the descriptors of two other reflection holders. It then
 * maps six message types to CLR classes in a fixed order, and each message's static Descriptor
 * picks its entry from that list by position. Each message class serializes with WriteTo and
 * CalculateSize, parses with MergeFrom(CodedInputStream), and keeps unrecognised fields in an
 * UnknownFieldSet so they survive a round trip. Most accessors and methods first ask
 * IFix.WrappersManagerImpl whether their numeric id is patched; if it is, they return or delegate
 * to the patch's wrapper and skip the body below.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using global::Google.Protobuf.Compatibility;

namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CCountryUpdate.proto</summary>
  public static class M2CCountryUpdateReflection {
    #region Descriptor
    /// <summary>File descriptor for M2CCountryUpdate.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // If patch id 27753 is active, the patch supplies the descriptor; otherwise the field built
      // by the static constructor is returned. The static constructor runs before this getter's
      // body, so the field is set by then.
      get { if (IFix.WrappersManagerImpl.IsPatched(27753)) { return IFix.WrappersManagerImpl.GetPatch(27753).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and read by every message's Descriptor property
    /// through the getter above.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor the first time the class is touched. The two dependency descriptors
    /// must be resolvable here, because FromGeneratedCode resolves the field types that point into
    /// them.
    /// </summary>
    static M2CCountryUpdateReflection() {
    // The Base64 text joined by string.Concat is the serialized descriptor; changing any character
    // changes or breaks the schema that parsing depends on.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "ChZNMkNDb3VudHJ5VXBkYXRlLnByb3RvGhtNMkNDb3VudHJ5UXVlcnlQbGF5",
      "ZXIucHJvdG8aEk0yQ0d1aWxkRGF0YS5wcm90byKfAQoQTTJDQ291bnRyeVVw",
      "ZGF0ZRIRCgljb3VudHJ5SWQYASABKA0SJgoJZ3VpbGREYXRhGAIgASgLMhMu",
      "TTJDU2ltcGxlR3VpbGREYXRhEhQKDGd1aWxkQ291bnRyeRgDIAEoDRIqCgxw",
      "b3NpdGlvbkRhdGEYBCADKAsyFC5Db3VudHJ5UG9zaXRpb25EYXRhEg4KBnBv",
      "bGljeRgFIAEoDSIvChpNMkNDb3VudHJ5Q2xlYXJBbGxQb3NpdGlvbhIRCglj",
      "b3VudHJ5SWQYASABKA0ibgobTTJDQ291bnRyeVVwZGF0ZU9jY3VweUd1aWxk",
      "EhEKCWNvdW50cnlJZBgBIAEoDRImCglndWlsZERhdGEYAiABKAsyEy5NMkNT",
      "aW1wbGVHdWlsZERhdGESFAoMZ3VpbGRDb3VudHJ5GAMgASgNIlkKGE0yQ0Nv",
      "dW50cnlVcGRhdGVQb3NpdGlvbhIRCgljb3VudHJ5SWQYASABKA0SKgoMcG9z",
      "aXRpb25EYXRhGAIgASgLMhQuQ291bnRyeVBvc2l0aW9uRGF0YSJPChNDb3Vu",
      "dHJ5UG9zaXRpb25EYXRhEhAKCHBvc2l0aW9uGAEgASgNEiYKB3Byb2ZpbGUY",
      "AiABKAsyFS5Db3VudHJ5UGxheWVyUHJvZmlsZSI7ChZNMkNDb3VudHJ5VXBk",
      "YXRlUG9saWN5EhEKCWNvdW50cnlJZBgBIAEoDRIOCgZwb2xpY3kYAiABKA1C",
      "FqoCE0dhbWUuUHJvdG9idWYuVHlwZXNiBnByb3RvMw=="));
      // The order of the GeneratedClrTypeInfo entries must match the order of message types in the
      // serialized descriptor. Descriptor.MessageTypes[0] is M2CCountryUpdate and [1] is
      // M2CCountryClearAllPosition, and the property-name arrays must line up with each message's
      // field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.M2CCountryQueryPlayerReflection.Descriptor, global::Game.Protobuf.Types.M2CGuildDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCountryUpdate), global::Game.Protobuf.Types.M2CCountryUpdate.Parser, new[]{ "CountryId", "GuildData", "GuildCountry", "PositionData", "Policy" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCountryClearAllPosition), global::Game.Protobuf.Types.M2CCountryClearAllPosition.Parser, new[]{ "CountryId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCountryUpdateOccupyGuild), global::Game.Protobuf.Types.M2CCountryUpdateOccupyGuild.Parser, new[]{ "CountryId", "GuildData", "GuildCountry" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCountryUpdatePosition), global::Game.Protobuf.Types.M2CCountryUpdatePosition.Parser, new[]{ "CountryId", "PositionData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.CountryPositionData), global::Game.Protobuf.Types.CountryPositionData.Parser, new[]{ "Position", "Profile" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCountryUpdatePolicy), global::Game.Protobuf.Types.M2CCountryUpdatePolicy.Parser, new[]{ "CountryId", "Policy" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Carries a country id, an optional guild record, a guild country value, a list of position
  /// entries and a policy value. Scalars equal to zero and a null GuildData are treated as absent
  /// when writing, hashing and merging.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class M2CCountryUpdate : pb::IMessage<M2CCountryUpdate>
  {
    /// <summary>
    /// One parser per message type, shared by all callers; its factory makes an empty instance that
    /// parsing then fills.
    /// </summary>
    private static readonly pb::MessageParser<M2CCountryUpdate> _parser = new pb::MessageParser<M2CCountryUpdate>(() => new M2CCountryUpdate());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle; it stays null until
    /// such a field appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Used by the position-list codec of other messages and by the reflection table to create and
    /// parse instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<M2CCountryUpdate> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(27754)) { return IFix.WrappersManagerImpl.GetPatch(27754).__Gen_Wrap_3784(); } return _parser; } }

    /// <summary>
    /// Entry 0 of the file descriptor's message list, matching the first GeneratedClrTypeInfo
    /// registered above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(27755)) { return IFix.WrappersManagerImpl.GetPatch(27755).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.M2CCountryUpdateReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The interface version simply forwards to the static descriptor unless a patch replaces it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(27756)) { return IFix.WrappersManagerImpl.GetPatch(27756).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public M2CCountryUpdate() {
    }

    /// <summary>
    /// Copies the scalar fields directly, clones GuildData only when present so null stays null,
    /// and clones the position list and unknown fields. Later edits to the copy's nested data
    /// therefore do not reach the source.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public M2CCountryUpdate(M2CCountryUpdate other) : this() {
      countryId_ = other.countryId_;
      guildData_ = other.guildData_ != null ? other.guildData_.Clone() : null;
      guildCountry_ = other.guildCountry_;
      positionData_ = other.positionData_.Clone();
      policy_ = other.policy_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Clone goes through the copy constructor, so both stay in step when fields are added.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    M2CCountryUpdate pb::IDeepCloneable<M2CCountryUpdate>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(27757)) { return IFix.WrappersManagerImpl.GetPatch(27757).__Gen_Wrap_3785(this); } 
      return new M2CCountryUpdate(this);
    }

    /// <summary>Field number for the "countryId" field.</summary>
    public const int CountryIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written to the wire, so an explicit 0 and an absent field
    /// look the same after a round trip.
    /// </summary>
    private uint countryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CountryId {
      get { if (IFix.WrappersManagerImpl.IsPatched(27758)) { return IFix.WrappersManagerImpl.GetPatch(27758).__Gen_Wrap_622(this); } 
        return countryId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(27759)) { IFix.WrappersManagerImpl.GetPatch(27759).__Gen_Wrap_530(this, value); return; } 
        countryId_ = value;
      }
    }

    /// <summary>Field number for the "guildData" field.</summary>
    public const int GuildDataFieldNumber = 2;
    /// <summary>
    /// A null value means absent; WriteTo and CalculateSize skip it, and Equals treats two nulls as
    /// equal.
    /// </summary>
    private global::Game.Protobuf.Types.M2CSimpleGuildData guildData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.M2CSimpleGuildData GuildData {
      get { if (IFix.WrappersManagerImpl.IsPatched(27760)) { return IFix.WrappersManagerImpl.GetPatch(27760).__Gen_Wrap_3749(this); } 
        return guildData_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(27761)) { IFix.WrappersManagerImpl.GetPatch(27761).__Gen_Wrap_2(this, value); return; } 
        guildData_ = value;
      }
    }

    /// <summary>Field number for the "guildCountry" field.</summary>
    public const int GuildCountryFieldNumber = 3;
    /// <summary>
    /// Like CountryId, a value of 0 is omitted when writing.
    /// </summary>
    private uint guildCountry_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GuildCountry {
      get { if (IFix.WrappersManagerImpl.IsPatched(27762)) { return IFix.WrappersManagerImpl.GetPatch(27762).__Gen_Wrap_622(this); } 
        return guildCountry_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(27763)) { IFix.WrappersManagerImpl.GetPatch(27763).__Gen_Wrap_530(this, value); return; } 
        guildCountry_ = value;
      }
    }

    /// <summary>Field number for the "positionData" field.</summary>
    public const int PositionDataFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), the length-delimited form each
    /// position entry is written with.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.Types.CountryPositionData> _repeated_positionData_codec
        = pb::FieldCodec.ForMessage(34, global::Game.Protobuf.Types.CountryPositionData.Parser);
    /// <summary>
    /// Readonly and never null, so callers change the list in place through PositionData instead of
    /// replacing it; there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.Types.CountryPositionData> positionData_ = new pbc::RepeatedField<global::Game.Protobuf.Types.CountryPositionData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.Types.CountryPositionData> PositionData {
      get { if (IFix.WrappersManagerImpl.IsPatched(27764)) { return IFix.WrappersManagerImpl.GetPatch(27764).__Gen_Wrap_3786(this); } 
        return positionData_;
      }
    }

    /// <summary>Field number for the "policy" field.</summary>
    public const int PolicyFieldNumber = 5;
    /// <summary>
    /// A value of 0 counts as absent and is neither written nor merged over an existing value.
    /// </summary>
    private uint policy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Policy {
      get { if (IFix.WrappersManagerImpl.IsPatched(27765)) { return IFix.WrappersManagerImpl.GetPatch(27765).__Gen_Wrap_622(this); } 
        return policy_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(27766)) { IFix.WrappersManagerImpl.GetPatch(27766).__Gen_Wrap_530(this, value); return; } 
        policy_ = value;
      }
    }

    /// <summary>
    /// Any object that is not an M2CCountryUpdate, including null, turns into null through "as" and
    /// so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(27767)) { return IFix.WrappersManagerImpl.GetPatch(27767).__Gen_Wrap_20(this, other); } 
      return ((global::System.IEquatable<M2CCountryUpdate>)this).Equals(other as M2CCountryUpdate);
    }

    /// <summary>
    /// Checks null and identity first, then each field in declaration order, and returns false at
    /// the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CCountryUpdate>.Equals(M2CCountryUpdate other) { if (IFix.WrappersManagerImpl.IsPatched(27768)) { return IFix.WrappersManagerImpl.GetPatch(27768).__Gen_Wrap_20(this, other); } 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CountryId != other.CountryId) return false;
      // object.Equals returns true when both sides are null and otherwise calls GuildData's own
      // Equals.
      if (!object.Equals(GuildData, other.GuildData)) return false;
      if (GuildCountry != other.GuildCountry) return false;
      // RepeatedField equality compares count and elements in order, so the same entries in a
      // different order are unequal.
      if(!positionData_.Equals(other.positionData_)) return false;
      if (Policy != other.Policy) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in each non-default field, so all-default messages hash alike,
    /// matching Equals. Because XOR cancels, two fields with equal hashes can offset each other;
    /// that is allowed for a hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(27769)) { return IFix.WrappersManagerImpl.GetPatch(27769).__Gen_Wrap_34(this); } 
      int hash = 1;
      if (CountryId != 0) hash ^= CountryId.GetHashCode();
      // GuildData is hashed only when present, which matches Equals treating a null on both sides
      // as equal.
      if (guildData_ != null) hash ^= GuildData.GetHashCode();
      if (GuildCountry != 0) hash ^= GuildCountry.GetHashCode();
      // The list is always mixed in, even when empty, since it is never null.
      hash ^= positionData_.GetHashCode();
      if (Policy != 0) hash ^= Policy.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces a JSON-like text for debugging, and the DebuggerDisplay attribute uses it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(27770)) { return IFix.WrappersManagerImpl.GetPatch(27770).__Gen_Wrap_0(this); } 
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each preceded by its tag byte (field &lt;&lt;
    /// 3 | wire type): 8, 18, 24 and 40 for fields 1, 2, 3 and 5. Unknown fields are written last,
    /// unchanged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(27771)) { IFix.WrappersManagerImpl.GetPatch(27771).__Gen_Wrap_2(this, output); return; } 
      // Zero is skipped entirely, so a default CountryId costs no bytes.
      if (CountryId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CountryId);
      }
      // WriteMessage writes GuildData's length prefix and then its bytes, which is why
      // CalculateSize uses ComputeMessageSize for it.
      if (guildData_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(GuildData);
      }
      if (GuildCountry != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(GuildCountry);
      }
      // The codec writes one tag-34 record per entry; an empty list writes nothing.
      positionData_.WriteTo(output, _repeated_positionData_codec);
      if (Policy != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Policy);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must mirror WriteTo exactly, because writers that allocate buffers from this size fail or
    /// corrupt output if the two disagree.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(27772)) { return IFix.WrappersManagerImpl.GetPatch(27772).__Gen_Wrap_34(this); } 
      int size = 0;
      if (CountryId != 0) {
        // One byte for the tag plus the varint length; for example CountryId 300 needs 9 bits, so
        // two 7-bit varint bytes, giving 3 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CountryId);
      }
      if (guildData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildData);
      }
      if (GuildCountry != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildCountry);
      }
      // The codec adds, for each entry, its tag byte, its length prefix and its encoded size.
      size += positionData_.CalculateSize(_repeated_positionData_codec);
      if (Policy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Policy);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging follows protobuf rules: nonzero scalars in other overwrite this one, a present
    /// GuildData is merged into the existing one field by field, and position entries are appended.
    /// A zero in other never clears a value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CCountryUpdate>.MergeFrom(M2CCountryUpdate other) { if (IFix.WrappersManagerImpl.IsPatched(27773)) { IFix.WrappersManagerImpl.GetPatch(27773).__Gen_Wrap_2(this, other); return; } 
      if (other == null) {
        return;
      }
      // CountryId 0 in other leaves this CountryId unchanged, so merging cannot reset a field to
      // zero.
      if (other.CountryId != 0) {
        CountryId = other.CountryId;
      }
      // A missing GuildData is created first so the merge can go into it; an existing one keeps
      // any fields that other leaves unset.
      if (other.guildData_ != null) {
        if (guildData_ == null) {
          GuildData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
        }
        GuildData.MergeFrom(other.GuildData);
      }
      if (other.GuildCountry != 0) {
        GuildCountry = other.GuildCountry;
      }
      // Appends rather than replaces: merging a message with 2 entries into one with 3 leaves 5.
      positionData_.Add(other.positionData_);
      if (other.Policy != 0) {
        Policy = other.Policy;
      }
      // Combines both unknown-field sets; the result stays null only if both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which means the end of the input or of the enclosing
    /// length-delimited block. Each known tag updates its field, and a field seen twice behaves
    /// like a merge.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(27774)) { IFix.WrappersManagerImpl.GetPatch(27774).__Gen_Wrap_2(this, input); return; } 
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any unhandled tag, including a known field number with an unexpected wire type, is
          // stored so it can be written back out.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CountryId = input.ReadUInt32();
            break;
          }
          // A second occurrence of tag 18 merges into the GuildData already read instead of
          // replacing it.
          case 18: {
            if (guildData_ == null) {
              GuildData = new global::Game.Protobuf.Types.M2CSimpleGuildData();
            }
            input.ReadMessage(GuildData);
            break;
          }
          case 24: {
            GuildCountry = input.ReadUInt32();
            break;
          }
          // Each tag-34 record adds one parsed CountryPositionData to the list.
          case 34: {
            positionData_.AddEntriesFrom(input, _repeated_positionData_codec);
            break;
          }
          case 40: {
            Policy = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a country id; like the larger message it drops a zero id on the wire and keeps
  /// unknown fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class M2CCountryClearAllPosition : pb::IMessage<M2CCountryClearAllPosition>
  {
    /// <summary>
    /// The shared parser that creates empty instances for parsing.
    /// </summary>
    private static readonly pb::MessageParser<M2CCountryClearAllPosition> _parser = new pb::MessageParser<M2CCountryClearAllPosition>(() => new M2CCountryClearAllPosition());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CCountryClearAllPosition> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(27775)) { return IFix.WrappersManagerImpl.GetPatch(27775).__Gen_Wrap_3787(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the file descriptor's message list, so it depends on the registration order in
      // the reflection constructor.
      get { if (IFix.WrappersManagerImpl.IsPatched(27776)) { return IFix.WrappersManagerImpl.GetPatch(27776).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.M2CCountryUpdateReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(27777)) { return IFix.WrappersManagerImpl.GetPatch(27777).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CCountryClearAllPosition() {
    }

    /// <summary>
    /// Copies the id and clones the unknown fields; there is no nested message to clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CCountryClearAllPosition(M2CCountryClearAllPosition other) : this() {
      countryId_ = other.countryId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CCountryClearAllPosition pb::IDeepCloneable<M2CCountryClearAllPosition>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(27778)) { return IFix.WrappersManagerImpl.GetPatch(27778).__Gen_Wrap_3788(this); } 
      return new M2CCountryClearAllPosition(this);
    }

    /// <summary>Field number for the "countryId" field.</summary>
    public const int CountryIdFieldNumber = 1;
    private uint countryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CountryId {
      get { if (IFix.WrappersManagerImpl.IsPatched(27779)) { return IFix.WrappersManagerImpl.GetPatch(27779).__Gen_Wrap_622(this); } 
        return countryId_;
      }
      set { if (IFix.WrappersManagerImpl.IsPatched(27780)) { IFix.WrappersManagerImpl.GetPatch(27780).__Gen_Wrap_530(this, value); return; } 
        countryId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(27781)) { return IFix.WrappersManagerImpl.GetPatch(27781).__Gen_Wrap_20(this, other); } 
      return ((global::System.IEquatable<M2CCountryClearAllPosition>)this).Equals(other as M2CCountryClearAllPosition);
    }

    /// <summary>
    /// Two instances are equal when their ids match and their unknown-field sets are equal, with
    /// null sets counting as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CCountryClearAllPosition>.Equals(M2CCountryClearAllPosition other) { if (IFix.WrappersManagerImpl.IsPatched(27782)) { return IFix.WrappersManagerImpl.GetPatch(27782).__Gen_Wrap_20(this, other); } 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CountryId != other.CountryId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in the id only when it is nonzero, so every instance with id 0 and no
    /// unknown fields hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(27783)) { return IFix.WrappersManagerImpl.GetPatch(27783).__Gen_Wrap_34(this); } 
      int hash = 1;
      if (CountryId != 0) hash ^= CountryId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(27784)) { return IFix.WrappersManagerImpl.GetPatch(27784).__Gen_Wrap_0(this); } 
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 (field 1, varint) and the id when it is nonzero, then any unknown fields; a
    /// default instance writes zero bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(27785)) { IFix.WrappersManagerImpl.GetPatch(27785).__Gen_Wrap_2(this, output); return; } 
      if (CountryId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CountryId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// One tag byte plus the id's varint length; for example id 5 fits in one varint byte, giving
    /// 2.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(27786)) { return IFix.WrappersManagerImpl.GetPatch(27786).__Gen_Wrap_34(this); } 
      int size = 0;
      if (CountryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CountryId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored, and a zero id in other keeps the current id.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CCountryClearAllPosition>.MergeFrom(M2CCountryClearAllPosition other) { if (IFix.WrappersManagerImpl.IsPatched(27787)) { IFix.WrappersManagerImpl.GetPatch(27787).__Gen_Wrap_2(this, other); return; } 
      if (other == null) {
        return;
      }
      if (other.CountryId != 0) {
        CountryId = other.CountryId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until ReadTag returns 0; tag 8 sets the id, with a later occurrence overwriting an
    /// earlier one, and every other tag goes to the unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(27788)) { IFix.WrappersManagerImpl.GetPatch(27788).__Gen_Wrap_2(this, input); return; } 
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CountryId = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
