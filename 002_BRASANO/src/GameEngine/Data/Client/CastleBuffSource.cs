/*
 * Holds one CastleBuffSource record and converts it to and from the protobuf wire format. Scalar
 * and string properties sit on private fields, the two uint lists are RepeatedField instances, and
 * tags the reader does not recognise are kept in _unknownFields so they come back out on a
 * read-then-write round trip. Input is read by MergeFrom(CodedInputStream), which dispatches on
 * each tag and assigns through the property setters. Output comes from CalculateSize and WriteTo,
 * which visit the fields in the same order and skip zero or empty scalars. Most members, but not
 * the constructors or the Base helpers, first call IFix.WrappersManagerImpl.IsPatched with their
 * own id; when it returns true, they return or act through the object from GetPatch, and the body
 * below never runs.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class CastleBuffSource : pb::IMessage<CastleBuffSource>
  {
    /// <summary>
    /// The factory lambda gives the shared parser a fresh empty instance for each parse, and Parser
    /// hands out this single static parser.
    /// </summary>
    private static readonly pb::MessageParser<CastleBuffSource> _parser = new pb::MessageParser<CastleBuffSource>(() => new CastleBuffSource());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in, which is why WriteTo, CalculateSize
    /// and GetHashCode test it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<CastleBuffSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11177)) { return IFix.WrappersManagerImpl.GetPatch(11177).__Gen_Wrap_2138(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The message is the first entry in the MessageTypes list of the file descriptor that
      // CastleBuffSourceReflection holds.
      get { if (IFix.WrappersManagerImpl.IsPatched(11178)) { return IFix.WrappersManagerImpl.GetPatch(11178).__Gen_Wrap_1736(); } return CastleBuffSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface property just forwards to the static Descriptor, so both return the same
      // descriptor object.
      get { if (IFix.WrappersManagerImpl.IsPatched(11179)) { return IFix.WrappersManagerImpl.GetPatch(11179).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastleBuffSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CastleBuffSource(CastleBuffSource other) : this() {
      // Copies every field of other; plain assignment is enough for the uint and string fields
      // because strings are immutable.
      id_ = other.id_;
      buffName_ = other.buffName_;
      buffIcon_ = other.buffIcon_;
      // The lists are cloned, not shared, so adding to the copy's BuffCity or BuffId leaves the
      // original's lists unchanged.
      buffCity_ = other.buffCity_.Clone();
      buffId_ = other.buffId_.Clone();
      mapFilterShow_ = other.mapFilterShow_;
      mapFilterOrder_ = other.mapFilterOrder_;
      mapFilterIcon_ = other.mapFilterIcon_;
      showOnReport_ = other.showOnReport_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    CastleBuffSource pb::IDeepCloneable<CastleBuffSource>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(11180)) { return IFix.WrappersManagerImpl.GetPatch(11180).__Gen_Wrap_2139(this); } return new CastleBuffSource(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11181)) { return IFix.WrappersManagerImpl.GetPatch(11181).__Gen_Wrap_622(this); } return id_; }
      // When a patch is active the wrapper receives the value and the setter returns early, so id_
      // is not assigned by this body.
      set { if (IFix.WrappersManagerImpl.IsPatched(11182)) { IFix.WrappersManagerImpl.GetPatch(11182).__Gen_Wrap_530(this, value); return; }
        id_ = value;
      }
    }

    /// <summary>Field number for the "buff_name" field.</summary>
    public const int BuffNameFieldNumber = 2;
    private uint buffName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint BuffName {
      get { if (IFix.WrappersManagerImpl.IsPatched(11183)) { return IFix.WrappersManagerImpl.GetPatch(11183).__Gen_Wrap_622(this); } return buffName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11184)) { IFix.WrappersManagerImpl.GetPatch(11184).__Gen_Wrap_530(this, value); return; }
        buffName_ = value;
      }
    }

    /// <summary>Field number for the "buff_icon" field.</summary>
    public const int BuffIconFieldNumber = 4;
    private string buffIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string BuffIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(11185)) { return IFix.WrappersManagerImpl.GetPatch(11185).__Gen_Wrap_0(this); } return buffIcon_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11186)) { IFix.WrappersManagerImpl.GetPatch(11186).__Gen_Wrap_2(this, value); return; }
        // CheckNotNull throws on null, so BuffIcon is never null, and GetHashCode, WriteTo and
        // CalculateSize can read its Length without a null test.
        buffIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "buff_city" field.</summary>
    public const int BuffCityFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 shifted left three bits with wire type 2, length-delimited, so the codec
    /// writes BuffCity as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_buffCity_codec
        = pb::FieldCodec.ForUInt32(42);
    /// <summary>
    /// Readonly with no setter: callers change BuffCity by editing this list in place, and it is
    /// never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<uint> buffCity_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> BuffCity {
      get { if (IFix.WrappersManagerImpl.IsPatched(11187)) { return IFix.WrappersManagerImpl.GetPatch(11187).__Gen_Wrap_765(this); } return buffCity_; }
    }

    /// <summary>Field number for the "buff_id" field.</summary>
    public const int BuffIdFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2 (6 × 8 + 2), so BuffId is also written packed.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_buffId_codec
        = pb::FieldCodec.ForUInt32(50);
    private readonly pbc::RepeatedField<uint> buffId_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> BuffId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11188)) { return IFix.WrappersManagerImpl.GetPatch(11188).__Gen_Wrap_765(this); } return buffId_; }
    }

    /// <summary>Field number for the "map_filter_show" field.</summary>
    public const int MapFilterShowFieldNumber = 7;
    private uint mapFilterShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint MapFilterShow {
      get { if (IFix.WrappersManagerImpl.IsPatched(11189)) { return IFix.WrappersManagerImpl.GetPatch(11189).__Gen_Wrap_622(this); } return mapFilterShow_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11190)) { IFix.WrappersManagerImpl.GetPatch(11190).__Gen_Wrap_530(this, value); return; }
        mapFilterShow_ = value;
      }
    }

    /// <summary>Field number for the "map_filter_order" field.</summary>
    public const int MapFilterOrderFieldNumber = 8;
    private uint mapFilterOrder_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint MapFilterOrder {
      get { if (IFix.WrappersManagerImpl.IsPatched(11191)) { return IFix.WrappersManagerImpl.GetPatch(11191).__Gen_Wrap_622(this); } return mapFilterOrder_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11192)) { IFix.WrappersManagerImpl.GetPatch(11192).__Gen_Wrap_530(this, value); return; }
        mapFilterOrder_ = value;
      }
    }

    /// <summary>Field number for the "map_filter_icon" field.</summary>
    public const int MapFilterIconFieldNumber = 9;
    private string mapFilterIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string MapFilterIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(11193)) { return IFix.WrappersManagerImpl.GetPatch(11193).__Gen_Wrap_0(this); } return mapFilterIcon_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11194)) { IFix.WrappersManagerImpl.GetPatch(11194).__Gen_Wrap_2(this, value); return; }
        mapFilterIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "show_on_report" field.</summary>
    public const int ShowOnReportFieldNumber = 10;
    private uint showOnReport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ShowOnReport {
      get { if (IFix.WrappersManagerImpl.IsPatched(11195)) { return IFix.WrappersManagerImpl.GetPatch(11195).__Gen_Wrap_622(this); } return showOnReport_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11196)) { IFix.WrappersManagerImpl.GetPatch(11196).__Gen_Wrap_530(this, value); return; }
        showOnReport_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(11197)) { return IFix.WrappersManagerImpl.GetPatch(11197).__Gen_Wrap_20(this, other); }
      // Any object that does not implement IEquatable<CastleBuffSource>, null included, is
      // unequal.
      global::System.IEquatable<CastleBuffSource> equatable = other as global::System.IEquatable<CastleBuffSource>;
      if (equatable == null) {
        return false;
      }
      // The call is turned around so the typed Equals of other compares itself with this.
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<CastleBuffSource>.Equals(CastleBuffSource other) { if (IFix.WrappersManagerImpl.IsPatched(11198)) { return IFix.WrappersManagerImpl.GetPatch(11198).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The fields are compared in declaration order and the method stops at the first mismatch;
      // the string fields compare by value, not by reference.
      if (Id != other.Id) return false;
      if (BuffName != other.BuffName) return false;
      if (BuffIcon != other.BuffIcon) return false;
      // RepeatedField equality compares element by element in order, so {1,2} and {2,1} are
      // unequal.
      if(!buffCity_.Equals(other.buffCity_)) return false;
      if(!buffId_.Equals(other.buffId_)) return false;
      if (MapFilterShow != other.MapFilterShow) return false;
      if (MapFilterOrder != other.MapFilterOrder) return false;
      if (MapFilterIcon != other.MapFilterIcon) return false;
      if (ShowOnReport != other.ShowOnReport) return false;
      // The static object.Equals counts two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(11199)) { return IFix.WrappersManagerImpl.GetPatch(11199).__Gen_Wrap_34(this); }
      // Fields at zero or empty add nothing, so an instance with all defaults hashes to 1,
      // matching Equals, which treats such instances as equal.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BuffName != 0) hash ^= BuffName.GetHashCode();
      if (BuffIcon.Length != 0) hash ^= BuffIcon.GetHashCode();
      // The lists always feed the hash, even when empty, because RepeatedField supplies its own
      // content hash.
      hash ^= buffCity_.GetHashCode();
      hash ^= buffId_.GetHashCode();
      if (MapFilterShow != 0) hash ^= MapFilterShow.GetHashCode();
      if (MapFilterOrder != 0) hash ^= MapFilterOrder.GetHashCode();
      if (MapFilterIcon.Length != 0) hash ^= MapFilterIcon.GetHashCode();
      if (ShowOnReport != 0) hash ^= ShowOnReport.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(11200)) { return IFix.WrappersManagerImpl.GetPatch(11200).__Gen_Wrap_0(this); }
      // The text is protobuf's JSON diagnostic form, meant for logging, not a parseable payload.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(11201)) { IFix.WrappersManagerImpl.GetPatch(11201).__Gen_Wrap_2(this, output); return; }
      // Tag 8 is field 1 with wire type 0 (varint); zero is skipped because proto3 readers take a
      // missing field as zero.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (BuffName != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(BuffName);
      }
      if (BuffIcon.Length != 0) {
        // Tag 34 is field 4 with wire type 2 (4 × 8 + 2), a length prefix followed by the UTF-8
        // bytes.
        output.WriteRawTag(34);
        output.WriteString(BuffIcon);
      }
      // An empty list writes nothing; otherwise the codec writes its tag, the total byte length
      // and then every value.
      buffCity_.WriteTo(output, _repeated_buffCity_codec);
      buffId_.WriteTo(output, _repeated_buffId_codec);
      if (MapFilterShow != 0) {
        // The tags 56, 64, 74 and 80 follow the same rule: fields 7, 8, 9 and 10 times eight, plus
        // wire type 0, 0, 2 and 0.
        output.WriteRawTag(56);
        output.WriteUInt32(MapFilterShow);
      }
      if (MapFilterOrder != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(MapFilterOrder);
      }
      if (MapFilterIcon.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(MapFilterIcon);
      }
      if (ShowOnReport != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(ShowOnReport);
      }
      // Unknown fields are written last, after all known fields, so the reordering changes the
      // byte layout but not their values.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(11202)) { return IFix.WrappersManagerImpl.GetPatch(11202).__Gen_Wrap_34(this); }
      // Must stay in step with WriteTo: every branch here matches a write there, or a stream
      // pre-sized by this count would be wrong.
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag, enough for field numbers up to 15; for example Id = 300 needs
        // a two-byte varint, so it adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (BuffName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuffName);
      }
      if (BuffIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BuffIcon);
      }
      size += buffCity_.CalculateSize(_repeated_buffCity_codec);
      size += buffId_.CalculateSize(_repeated_buffId_codec);
      if (MapFilterShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapFilterShow);
      }
      if (MapFilterOrder != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapFilterOrder);
      }
      if (MapFilterIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapFilterIcon);
      }
      if (ShowOnReport != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShowOnReport);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<CastleBuffSource>.MergeFrom(CastleBuffSource other) { if (IFix.WrappersManagerImpl.IsPatched(11203)) { IFix.WrappersManagerImpl.GetPatch(11203).__Gen_Wrap_2(this, other); return; }
      // Merging a null message changes nothing.
      if (other == null) {
        return;
      }
      // Only nonzero or non-empty values overwrite, so merging a message whose Id is 0 keeps this
      // instance's Id.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BuffName != 0) {
        BuffName = other.BuffName;
      }
      if (other.BuffIcon.Length != 0) {
        BuffIcon = other.BuffIcon;
      }
      // The lists are appended, not replaced: merging BuffCity {1,2} into {3} yields {3,1,2}.
      buffCity_.Add(other.buffCity_);
      buffId_.Add(other.buffId_);
      if (other.MapFilterShow != 0) {
        MapFilterShow = other.MapFilterShow;
      }
      if (other.MapFilterOrder != 0) {
        MapFilterOrder = other.MapFilterOrder;
      }
      if (other.MapFilterIcon.Length != 0) {
        MapFilterIcon = other.MapFilterIcon;
      }
      if (other.ShowOnReport != 0) {
        ShowOnReport = other.ShowOnReport;
      }
      // Unknown fields of other are added to this instance's set; the result can stay null when
      // neither side has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(11204)) { IFix.WrappersManagerImpl.GetPatch(11204).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order, and a later value overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored with their data, not dropped, so they can be written
            // back out by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            BuffName = input.ReadUInt32();
            break;
          }
          case 34: {
            // The value is assigned through the property, so the setter's null check and any patch
            // hook apply during parsing too.
            BuffIcon = input.ReadString();
            break;
          }
          // Both packed (42) and one-value-per-tag (40) encodings of field 5 are accepted, and the
          // entries are appended to buffCity_.
          case 42:
          case 40: {
            buffCity_.AddEntriesFrom(input, _repeated_buffCity_codec);
            break;
          }
          // Field 6 in the same way: 50 for packed data and 48 for single varints, all appended to
          // buffId_.
          case 50:
          case 48: {
            buffId_.AddEntriesFrom(input, _repeated_buffId_codec);
            break;
          }
          case 56: {
            MapFilterShow = input.ReadUInt32();
            break;
          }
          case 64: {
            MapFilterOrder = input.ReadUInt32();
            break;
          }
          case 74: {
            MapFilterIcon = input.ReadString();
            break;
          }
          case 80: {
            ShowOnReport = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// base here is System.Object, so this is reference equality, skipping the field-by-field
    /// comparison; it is not patch-checked.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Returns Object's identity-based hash, independent of field values.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns Object's default text, the type's full name, not the JSON form.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
