/*
 * Defines Technology, a protobuf message with eighteen numbered fields, six of them repeated, and
 * the file descriptor that describes it. TechnologyReflection's static constructor builds the
 * descriptor from embedded bytes and registers Technology's parser and property names;
 * Technology.Descriptor then reads the message type back from it. Technology writes itself to a
 * CodedOutputStream through WriteTo, sized in advance by CalculateSize, and reads with
 * MergeFrom(CodedInputStream). It also merges, deep-clones, compares and hashes by field value.
 * Most members first ask IFix.WrappersManagerImpl whether their numbered slot is patched, and if
 * so hand the call to the patch object and skip their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  /// <summary>Holder for reflection information generated from Technology.proto</summary>
  public static class TechnologyReflection {
    #region Descriptor
    /// <summary>
    /// Returns the descriptor built in the static constructor. If slot 14127 is patched, it returns
    /// the patch's result instead. Later members that start with the same IsPatched check behave
    /// the same way, each with its own slot number.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(14127)) { return IFix.WrappersManagerImpl.GetPatch(14127).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// Assigned once, by the static constructor, before any member of this class can be reached; it
    /// is not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of TechnologyReflection. That first use happens when
    /// Technology.Descriptor or a reflection-based call such as ToString reads Descriptor.
    /// </summary>
    static TechnologyReflection() {
      // The serialized descriptor is stored as concatenated Base64 chunks and decoded into bytes
      // here; the chunks must stay in this order and unaltered or descriptor parsing fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBUZWNobm9sb2d5LnByb3RvIsoCCgpUZWNobm9sb2d5EgoKAmlkGAEgASgF",
            "EgwKBHR5cGUYAiABKAUSEAoIcG9zaXRpb24YAyABKAUSDwoHbmFtZV9pZBgE",
            "IAEoBRIWCg5kZXNjcmlwdGlvbl9pZBgFIAEoBRISCgp2YWx1ZV90ZXh0GAYg",
            "AygFEhYKDnZhbHVlX3ZhcmlhYmxlGAcgAygCEgwKBGljb24YCCABKAkSDQoF",
            "bGV2ZWwYCSABKAUSFAoMcmVzZXJjaGVkX2lkGAogAygFEhMKC2J1aWxkaW5n",
            "X2x2GAsgASgFEg4KBnN0YXR1cxgMIAEoBRIOCgZhY3RpdmUYDSABKAUSFAoM",
            "YWNfcGFyYW1ldGVyGA4gAygFEg8KB3Jyc3R5cGUYDyADKAUSCwoDcnJzGBAg",
            "AygFEhAKCHRpbWVjb3N0GBEgASgFEg0KBXBvd2VyGBIgASgFQhmqAhZHYW1l",
            "RW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // Passes no dependency descriptors and registers one message type. The name array holds one
      // C# property name per field, in field-number order. Reflection-based access looks these
      // names up on Technology, so they must match the property names below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Technology), global::GameEngine.Data.Client.Technology.Parser, new[]{ "Id", "Type", "Position", "NameId", "DescriptionId", "ValueText", "ValueVariable", "Icon", "Level", "ReserchedId", "BuildingLv", "Status", "Active", "AcParameter", "Rrstype", "Rrs", "Timecost", "Power" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Holds one record as plain fields. Scalars default to 0, Icon defaults to an empty string, and
  /// the repeated fields start as empty lists. A field left at its default is not written to the
  /// wire, counted in the size or taken over by a merge.
  /// </summary>
  public sealed class Technology : pb::IMessage<Technology>, pb::IMessage, global::System.IEquatable<Technology>, pb::IDeepCloneable<Technology> {
    /// <summary>
    /// The factory lambda gives each parse a fresh, empty Technology for MergeFrom to fill, so
    /// parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<Technology> _parser = new pb::MessageParser<Technology>(() => new Technology());
    /// <summary>
    /// Stays null until a parse meets a tag not in the switch, or a merge brings in unknown fields.
    /// Every use below tolerates null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for parsing, e.g. Technology.Parser.ParseFrom(bytes), which creates an instance
    /// through the factory above and fills it with MergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Technology> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(14128)) { return IFix.WrappersManagerImpl.GetPatch(14128).__Gen_Wrap_2324(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is used because the registration list in TechnologyReflection has this class as
      // its only message type.
      get { if (IFix.WrappersManagerImpl.IsPatched(14129)) { return IFix.WrappersManagerImpl.GetPatch(14129).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.TechnologyReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Serves the untyped IMessage interface by forwarding to the static Descriptor, so both
      // routes return the same object unless slot 14130 is patched.
      get { if (IFix.WrappersManagerImpl.IsPatched(14130)) { return IFix.WrappersManagerImpl.GetPatch(14130).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Technology() {
    }

    /// <summary>
    /// Deep copy: scalars and the immutable Icon string are copied directly, while each repeated
    /// list and the unknown-field set are cloned. Because of this, adding to the copy's lists
    /// leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Technology(Technology other) : this() {
      id_ = other.id_;
      type_ = other.type_;
      position_ = other.position_;
      nameId_ = other.nameId_;
      descriptionId_ = other.descriptionId_;
      valueText_ = other.valueText_.Clone();
      valueVariable_ = other.valueVariable_.Clone();
      icon_ = other.icon_;
      level_ = other.level_;
      reserchedId_ = other.reserchedId_.Clone();
      buildingLv_ = other.buildingLv_;
      status_ = other.status_;
      active_ = other.active_;
      acParameter_ = other.acParameter_.Clone();
      rrstype_ = other.rrstype_.Clone();
      rrs_ = other.rrs_.Clone();
      timecost_ = other.timecost_;
      power_ = other.power_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Technology pb::IDeepCloneable<Technology>.Clone() {
      // Unless patched, delegates to the copy constructor, so it is as deep as that constructor.
      if (IFix.WrappersManagerImpl.IsPatched(14131)) { return IFix.WrappersManagerImpl.GetPatch(14131).__Gen_Wrap_2325(this); } return new Technology(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Default 0 is the proto3 default, so an Id of 0 is never written and cannot be told apart
    /// from an absent field after parsing.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(14132)) { return IFix.WrappersManagerImpl.GetPatch(14132).__Gen_Wrap_34(this); } return id_; }
      // No range check: any int, including negatives, is accepted. When slot 14133 is patched, the
      // patch receives the value and id_ is left unchanged.
      set { if (IFix.WrappersManagerImpl.IsPatched(14133)) { IFix.WrappersManagerImpl.GetPatch(14133).__Gen_Wrap_8(this, value); return; }
        id_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { if (IFix.WrappersManagerImpl.IsPatched(14134)) { return IFix.WrappersManagerImpl.GetPatch(14134).__Gen_Wrap_34(this); } return type_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14135)) { IFix.WrappersManagerImpl.GetPatch(14135).__Gen_Wrap_8(this, value); return; }
        type_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 3;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { if (IFix.WrappersManagerImpl.IsPatched(14136)) { return IFix.WrappersManagerImpl.GetPatch(14136).__Gen_Wrap_34(this); } return position_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14137)) { IFix.WrappersManagerImpl.GetPatch(14137).__Gen_Wrap_8(this, value); return; }
        position_ = value;
      }
    }

    /// <summary>Field number for the "name_id" field.</summary>
    public const int NameIdFieldNumber = 4;
    private int nameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NameId {
      get { if (IFix.WrappersManagerImpl.IsPatched(14138)) { return IFix.WrappersManagerImpl.GetPatch(14138).__Gen_Wrap_34(this); } return nameId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14139)) { IFix.WrappersManagerImpl.GetPatch(14139).__Gen_Wrap_8(this, value); return; }
        nameId_ = value;
      }
    }

    /// <summary>Field number for the "description_id" field.</summary>
    public const int DescriptionIdFieldNumber = 5;
    private int descriptionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DescriptionId {
      get { if (IFix.WrappersManagerImpl.IsPatched(14140)) { return IFix.WrappersManagerImpl.GetPatch(14140).__Gen_Wrap_34(this); } return descriptionId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14141)) { IFix.WrappersManagerImpl.GetPatch(14141).__Gen_Wrap_8(this, value); return; }
        descriptionId_ = value;
      }
    }

    /// <summary>Field number for the "value_text" field.</summary>
    public const int ValueTextFieldNumber = 6;
    /// <summary>
    /// The codec tag is (6 &lt;&lt; 3) | 2 = 50, the length-delimited packed form, so WriteTo emits
    /// all elements of this list under one tag.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_valueText_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// Readonly with no property setter: callers change the contents in place through ValueText and
    /// cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<int> valueText_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ValueText {
      get { if (IFix.WrappersManagerImpl.IsPatched(14142)) { return IFix.WrappersManagerImpl.GetPatch(14142).__Gen_Wrap_658(this); } return valueText_; }
    }

    /// <summary>Field number for the "value_variable" field.</summary>
    public const int ValueVariableFieldNumber = 7;
    /// <summary>
    /// Tag (7 &lt;&lt; 3) | 2 = 58 makes floats serialize packed, four bytes each after a single
    /// length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_valueVariable_codec
        = pb::FieldCodec.ForFloat(58);
    private readonly pbc::RepeatedField<float> valueVariable_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> ValueVariable {
      get { if (IFix.WrappersManagerImpl.IsPatched(14143)) { return IFix.WrappersManagerImpl.GetPatch(14143).__Gen_Wrap_2105(this); } return valueVariable_; }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 8;
    /// <summary>
    /// Starts as an empty string rather than null, so the Icon.Length checks in hashing, writing,
    /// sizing and merging never dereference null.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { if (IFix.WrappersManagerImpl.IsPatched(14144)) { return IFix.WrappersManagerImpl.GetPatch(14144).__Gen_Wrap_0(this); } return icon_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14145)) { IFix.WrappersManagerImpl.GetPatch(14145).__Gen_Wrap_2(this, value); return; }
        // CheckNotNull throws on null, which keeps the invariant that icon_ is never null; use an
        // empty string to clear the field.
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 9;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { if (IFix.WrappersManagerImpl.IsPatched(14146)) { return IFix.WrappersManagerImpl.GetPatch(14146).__Gen_Wrap_34(this); } return level_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14147)) { IFix.WrappersManagerImpl.GetPatch(14147).__Gen_Wrap_8(this, value); return; }
        level_ = value;
      }
    }

    /// <summary>Field number for the "reserched_id" field.</summary>
    public const int ReserchedIdFieldNumber = 10;
    /// <summary>
    /// Tag (10 &lt;&lt; 3) | 2 = 82 gives packed encoding for this list of ints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reserchedId_codec
        = pb::FieldCodec.ForInt32(82);
    private readonly pbc::RepeatedField<int> reserchedId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ReserchedId {
      get { if (IFix.WrappersManagerImpl.IsPatched(14148)) { return IFix.WrappersManagerImpl.GetPatch(14148).__Gen_Wrap_658(this); } return reserchedId_; }
    }

    /// <summary>Field number for the "building_lv" field.</summary>
    public const int BuildingLvFieldNumber = 11;
    private int buildingLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuildingLv {
      get { if (IFix.WrappersManagerImpl.IsPatched(14149)) { return IFix.WrappersManagerImpl.GetPatch(14149).__Gen_Wrap_34(this); } return buildingLv_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14150)) { IFix.WrappersManagerImpl.GetPatch(14150).__Gen_Wrap_8(this, value); return; }
        buildingLv_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 12;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { if (IFix.WrappersManagerImpl.IsPatched(14151)) { return IFix.WrappersManagerImpl.GetPatch(14151).__Gen_Wrap_34(this); } return status_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14152)) { IFix.WrappersManagerImpl.GetPatch(14152).__Gen_Wrap_8(this, value); return; }
        status_ = value;
      }
    }

    /// <summary>Field number for the "active" field.</summary>
    public const int ActiveFieldNumber = 13;
    private int active_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Active {
      get { if (IFix.WrappersManagerImpl.IsPatched(14153)) { return IFix.WrappersManagerImpl.GetPatch(14153).__Gen_Wrap_34(this); } return active_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14154)) { IFix.WrappersManagerImpl.GetPatch(14154).__Gen_Wrap_8(this, value); return; }
        active_ = value;
      }
    }

    /// <summary>Field number for the "ac_parameter" field.</summary>
    public const int AcParameterFieldNumber = 14;
    /// <summary>
    /// Tag (14 &lt;&lt; 3) | 2 = 114, still under 128, so the packed tag fits in one byte.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_acParameter_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> acParameter_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AcParameter {
      get { if (IFix.WrappersManagerImpl.IsPatched(14155)) { return IFix.WrappersManagerImpl.GetPatch(14155).__Gen_Wrap_658(this); } return acParameter_; }
    }

    /// <summary>Field number for the "rrstype" field.</summary>
    public const int RrstypeFieldNumber = 15;
    private static readonly pb::FieldCodec<int> _repeated_rrstype_codec
        = pb::FieldCodec.ForInt32(122);
    private readonly pbc::RepeatedField<int> rrstype_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Rrstype {
      get { if (IFix.WrappersManagerImpl.IsPatched(14156)) { return IFix.WrappersManagerImpl.GetPatch(14156).__Gen_Wrap_658(this); } return rrstype_; }
    }

    /// <summary>Field number for the "rrs" field.</summary>
    public const int RrsFieldNumber = 16;
    /// <summary>
    /// Tag (16 &lt;&lt; 3) | 2 = 130 is at least 128, so this field's tag takes two varint bytes on
    /// the wire; the codec accounts for that.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rrs_codec
        = pb::FieldCodec.ForInt32(130);
    private readonly pbc::RepeatedField<int> rrs_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Rrs {
      get { if (IFix.WrappersManagerImpl.IsPatched(14157)) { return IFix.WrappersManagerImpl.GetPatch(14157).__Gen_Wrap_658(this); } return rrs_; }
    }

    /// <summary>Field number for the "timecost" field.</summary>
    public const int TimecostFieldNumber = 17;
    private int timecost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Timecost {
      get { if (IFix.WrappersManagerImpl.IsPatched(14158)) { return IFix.WrappersManagerImpl.GetPatch(14158).__Gen_Wrap_34(this); } return timecost_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14159)) { IFix.WrappersManagerImpl.GetPatch(14159).__Gen_Wrap_8(this, value); return; }
        timecost_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 18;
    private int power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Power {
      get { if (IFix.WrappersManagerImpl.IsPatched(14160)) { return IFix.WrappersManagerImpl.GetPatch(14160).__Gen_Wrap_34(this); } return power_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(14161)) { IFix.WrappersManagerImpl.GetPatch(14161).__Gen_Wrap_8(this, value); return; }
        power_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns any non-Technology argument into null, which the typed Equals answers with
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(14162)) { return IFix.WrappersManagerImpl.GetPatch(14162).__Gen_Wrap_20(this, other); }
      return ((global::System.IEquatable<Technology>)this).Equals(other as Technology);
    }

    /// <summary>
    /// Compares every field by value, plus the unknown fields. Two separately parsed copies of the
    /// same bytes are therefore equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<Technology>.Equals(Technology other) { if (IFix.WrappersManagerImpl.IsPatched(14163)) { return IFix.WrappersManagerImpl.GetPatch(14163).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Shortcut for comparing an instance with itself, skipping the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      if (Position != other.Position) return false;
      if (NameId != other.NameId) return false;
      if (DescriptionId != other.DescriptionId) return false;
      // RepeatedField.Equals compares count and elements in order, so [1,2] and [2,1] are unequal.
      if(!valueText_.Equals(other.valueText_)) return false;
      if(!valueVariable_.Equals(other.valueVariable_)) return false;
      if (Icon != other.Icon) return false;
      if (Level != other.Level) return false;
      if(!reserchedId_.Equals(other.reserchedId_)) return false;
      if (BuildingLv != other.BuildingLv) return false;
      if (Status != other.Status) return false;
      if (Active != other.Active) return false;
      if(!acParameter_.Equals(other.acParameter_)) return false;
      if(!rrstype_.Equals(other.rrstype_)) return false;
      if(!rrs_.Equals(other.rrs_)) return false;
      if (Timecost != other.Timecost) return false;
      if (Power != other.Power) return false;
      // The static object.Equals handles either side being null, so two messages without unknown
      // fields compare equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(14164)) { return IFix.WrappersManagerImpl.GetPatch(14164).__Gen_Wrap_34(this); }
      // XOR-combines field hashes, skipping scalars at their default, which keeps it consistent
      // with Equals. Int32 hashes are the values themselves, so Id=3, Type=5 and Id=5, Type=3 both
      // give 1^3^5 = 7. Such collisions are allowed because equality is still checked separately.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (NameId != 0) hash ^= NameId.GetHashCode();
      if (DescriptionId != 0) hash ^= DescriptionId.GetHashCode();
      hash ^= valueText_.GetHashCode();
      hash ^= valueVariable_.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      hash ^= reserchedId_.GetHashCode();
      if (BuildingLv != 0) hash ^= BuildingLv.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (Active != 0) hash ^= Active.GetHashCode();
      hash ^= acParameter_.GetHashCode();
      hash ^= rrstype_.GetHashCode();
      hash ^= rrs_.GetHashCode();
      if (Timecost != 0) hash ^= Timecost.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(14165)) { return IFix.WrappersManagerImpl.GetPatch(14165).__Gen_Wrap_0(this); }
      // Produces a JSON-style text through the descriptor and the property names registered in
      // TechnologyReflection; meant for logging, not for a stable format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, omitting scalars at 0 and an empty Icon. The bytes
    /// written must match CalculateSize exactly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // A patched slot 14166 replaces the whole serialization, so none of the writes below run.
      if (IFix.WrappersManagerImpl.IsPatched(14166)) { IFix.WrappersManagerImpl.GetPatch(14166).__Gen_Wrap_2(this, output); return; }
      if (Id != 0) {
        // Each raw tag is (field number << 3) | wire type; for Id that is (1 << 3) | 0 = 8, a
        // varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (Position != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Position);
      }
      if (NameId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(NameId);
      }
      if (DescriptionId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DescriptionId);
      }
      // The list writes itself through its codec: nothing for an empty list, otherwise one packed
      // block.
      valueText_.WriteTo(output, _repeated_valueText_codec);
      valueVariable_.WriteTo(output, _repeated_valueVariable_codec);
      if (Icon.Length != 0) {
        // (8 << 3) | 2 = 66: the string goes out as length-delimited UTF-8.
        output.WriteRawTag(66);
        output.WriteString(Icon);
      }
      if (Level != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Level);
      }
      reserchedId_.WriteTo(output, _repeated_reserchedId_codec);
      if (BuildingLv != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(BuildingLv);
      }
      if (Status != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Status);
      }
      if (Active != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Active);
      }
      acParameter_.WriteTo(output, _repeated_acParameter_codec);
      rrstype_.WriteTo(output, _repeated_rrstype_codec);
      rrs_.WriteTo(output, _repeated_rrs_codec);
      if (Timecost != 0) {
        // Field 17 as a varint gives tag 17 << 3 = 136. Since 136 is at least 128, it takes two
        // bytes: (136 & 0x7F) | 0x80 = 136, then 136 >> 7 = 1.
        output.WriteRawTag(136, 1);
        output.WriteInt32(Timecost);
      }
      if (Power != 0) {
        // Likewise 18 << 3 = 144 encodes as the bytes 144 and 1.
        output.WriteRawTag(144, 1);
        output.WriteInt32(Power);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, so fields the parser did not recognise survive a
        // parse-and-write round trip.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(14167)) { return IFix.WrappersManagerImpl.GetPatch(14167).__Gen_Wrap_34(this); }
      // Mirrors WriteTo branch for branch. It adds one byte per tag for fields 1 to 15 and two for
      // fields 17 and 18, plus the value size. For example, Id = 300 takes a 2-byte varint, giving
      // 3 bytes, while any negative int32 takes 10 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (NameId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NameId);
      }
      if (DescriptionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DescriptionId);
      }
      // The list computes its own size, including the tag and length prefix when it is non-empty
      // and 0 when it is empty.
      size += valueText_.CalculateSize(_repeated_valueText_codec);
      size += valueVariable_.CalculateSize(_repeated_valueVariable_codec);
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      size += reserchedId_.CalculateSize(_repeated_reserchedId_codec);
      if (BuildingLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildingLv);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (Active != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Active);
      }
      size += acParameter_.CalculateSize(_repeated_acParameter_codec);
      size += rrstype_.CalculateSize(_repeated_rrstype_codec);
      size += rrs_.CalculateSize(_repeated_rrs_codec);
      if (Timecost != 0) {
        // 2 rather than 1 because this field's tag is the two-byte varint written in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Timecost);
      }
      if (Power != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars are overwritten only when the other value is non-default, so a 0 or an empty Icon in
    /// other never clears this instance. Repeated lists are appended. With Level 3 here and 0 in
    /// other, Level stays 3; with Rrs [1] here and [2] in other, Rrs becomes [1,2].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<Technology>.MergeFrom(Technology other) {
      if (IFix.WrappersManagerImpl.IsPatched(14168)) { IFix.WrappersManagerImpl.GetPatch(14168).__Gen_Wrap_2(this, other); return; }
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.NameId != 0) {
        NameId = other.NameId;
      }
      if (other.DescriptionId != 0) {
        DescriptionId = other.DescriptionId;
      }
      // Add appends copies of the elements; the two lists stay separate objects.
      valueText_.Add(other.valueText_);
      valueVariable_.Add(other.valueVariable_);
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      reserchedId_.Add(other.reserchedId_);
      if (other.BuildingLv != 0) {
        BuildingLv = other.BuildingLv;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.Active != 0) {
        Active = other.Active;
      }
      acParameter_.Add(other.acParameter_);
      rrstype_.Add(other.rrstype_);
      rrs_.Add(other.rrs_);
      if (other.Timecost != 0) {
        Timecost = other.Timecost;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
      // Combines both unknown sets; the result stays null only when both were null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Later scalar values overwrite
    /// earlier ones, and repeated values append. Parsing into a non-empty instance therefore
    /// accumulates list entries rather than replacing them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(14169)) { IFix.WrappersManagerImpl.GetPatch(14169).__Gen_Wrap_2(this, input); return; }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is not dropped: its value is read and kept in _unknownFields, so
            // WriteTo can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 24: {
            Position = input.ReadInt32();
            break;
          }
          case 32: {
            NameId = input.ReadInt32();
            break;
          }
          case 40: {
            DescriptionId = input.ReadInt32();
            break;
          }
          // Tag 50 is the packed form, (6 << 3) | 2, and 48 is a single varint element, (6 << 3) |
          // 0. AddEntriesFrom accepts both, so either encoding of field 6 parses.
          case 50:
          case 48: {
            valueText_.AddEntriesFrom(input, _repeated_valueText_codec);
            break;
          }
          // 58 is the packed float block; 61 is (7 << 3) | 5, one float as fixed32.
          case 58:
          case 61: {
            valueVariable_.AddEntriesFrom(input, _repeated_valueVariable_codec);
            break;
          }
          case 66: {
            // Goes through the Icon setter; ReadString returns a string, so the null check passes.
            Icon = input.ReadString();
            break;
          }
          case 72: {
            Level = input.ReadInt32();
            break;
          }
          case 82:
          case 80: {
            reserchedId_.AddEntriesFrom(input, _repeated_reserchedId_codec);
            break;
          }
          case 88: {
            BuildingLv = input.ReadInt32();
            break;
          }
          case 96: {
            Status = input.ReadInt32();
            break;
          }
          case 104: {
            Active = input.ReadInt32();
            break;
          }
          case 114:
          case 112: {
            acParameter_.AddEntriesFrom(input, _repeated_acParameter_codec);
            break;
          }
          case 122:
          case 120: {
            rrstype_.AddEntriesFrom(input, _repeated_rrstype_codec);
            break;
          }
          // 130 is packed and 128 = (16 << 3) | 0 is one element. These are decoded tag values,
          // not the raw bytes on the wire.
          case 130:
          case 128: {
            rrs_.AddEntriesFrom(input, _repeated_rrs_codec);
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 136 and 1 written by WriteTo
          // arrive here as the single value 136.
          case 136: {
            Timecost = input.ReadInt32();
            break;
          }
          case 144: {
            Power = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls System.Object's Equals, which is reference equality, bypassing the field-by-field
    /// override above.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Returns System.Object's identity-based hash, which differs between two equal but separate
    /// instances.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns System.Object's ToString, the type's full name, instead of the JSON text from the
    /// override.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
