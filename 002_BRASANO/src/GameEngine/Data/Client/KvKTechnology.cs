/*
 * Defines a protocol buffers message, KvKTechnology, with fourteen numbered fields: ten int
 * scalars, one string, two int lists and one float list. It also defines a reflection holder that
 * builds the message's descriptor from an embedded blob. KvKTechnologyReflection's static
 * constructor builds the file descriptor once, and KvKTechnology.Descriptor reads message type 0
 * from it. Encoding goes through CalculateSize and WriteTo, and decoding goes through
 * MergeFrom(CodedInputStream); all three use the same tag numbers. Most members first ask
 * IFix.WrappersManagerImpl whether a patch is registered under a fixed id, and if one is, they
 * return or run that patch instead of their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from KvKTechnologyProto.proto</summary>
  public static class KvKTechnologyReflection {

    #region Descriptor
    /// <summary>File descriptor for KvKTechnologyProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Unlike the message's accessors, this getter has no patch check and returns the value the
      // static constructor stored.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first use of Descriptor. FromGeneratedCode links the
    /// decoded descriptor to the CLR type, to its Parser and to the property names, which are
    /// listed in field-number order.
    /// </summary>
    static KvKTechnologyReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhLdktUZWNobm9sb2d5UHJvdG8ucHJvdG8iuAIKEUt2S1RlY2hub2xvZ3kS",
            "CgoCaWQYASABKAUSEAoIcG9zaXRpb24YAiABKAUSEAoIbmFtZUlkGAMgASgF",
            "EhUKDWRlc2NyaXB0aW9uSWQYBCABKAUSEQoJdmFsdWVUZXh0GAUgAygFEhcK",
            "D3ZhbHVlVmFyaWFibGUYBiADKAISDAoEaWNvbhgHIAEoCRINCgVsZXZlbBgI",
            "IAEoBRIUCgxyZXNlcmNoZWRJZBgJIAMoBRITCgtidWlsZGluZ0x2GAogASgF",
            "EhAKCHN0YXR1cxgLIAEoBRITCgtycnNOZWVkGAwgASgFEhQKDHRpbWVjb3N0",
            "GA0gASgFEg4KBnJld2FyZBgOIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNs",
            "aWVudGIGcHJvdG8z"));
      // The empty dependency array means this descriptor refers to no other proto files.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.KvKTechnology), global::GameEngine.Data.Client.KvKTechnology.Parser, new[]{ "Id", "Position", "NameId", "DescriptionId", "ValueText", "ValueVariable", "Icon", "Level", "ReserchedId", "BuildingLv", "Status", "RrsNeed", "Timecost", "Reward" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages

  /// <summary>
  /// Scalar fields live in private backing fields that start at proto3 defaults (0 or the empty
  /// string). The repeated fields are readonly lists that are changed in place, never swapped for
  /// new ones.
  /// </summary>
  public sealed class KvKTechnology : pb::IMessage<KvKTechnology> {
    /// <summary>
    /// A single parser is shared by all callers; its factory creates an empty instance for each
    /// parse, and MergeFrom(CodedInputStream) then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<KvKTechnology> _parser = new pb::MessageParser<KvKTechnology>(() => new KvKTechnology());
    /// <summary>
    /// Holds fields whose tags this type does not recognise, so they survive a read-then-write
    /// round trip. It stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KvKTechnology> Parser {
      get {
        // When IFix reports a patch for this id, the patched getter's result is returned and
        // _parser is bypassed.
        if (IFix.WrappersManagerImpl.IsPatched(12810))
        {
            return IFix.WrappersManagerImpl.GetPatch(12810).__Gen_Wrap_2241();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12811))
        {
            return IFix.WrappersManagerImpl.GetPatch(12811).__Gen_Wrap_1736();
        }
        // This is the only message registered in the reflection holder's type info, so index 0
        // always refers to this type.
        return global::GameEngine.Data.Client.KvKTechnologyReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12812))
        {
            return IFix.WrappersManagerImpl.GetPatch(12812).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KvKTechnology() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KvKTechnology(KvKTechnology other) : this() {
      // Scalars and the immutable string are copied by value, while the three repeated lists are
      // cloned so that the copy and the source can change independently.
      id_ = other.id_;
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
      rrsNeed_ = other.rrsNeed_;
      timecost_ = other.timecost_;
      reward_ = other.reward_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    KvKTechnology pb::IDeepCloneable<KvKTechnology>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(12813)) {
          return IFix.WrappersManagerImpl.GetPatch(12813).__Gen_Wrap_2242(this);
      }
      // The deep clone goes through the copy constructor, so later edits to the returned message's
      // lists never reach this instance.
      return new KvKTechnology(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      get {
         // Like the other accessors here, the getter first checks IFix for a patch under its own
         // id and returns the patch's value when one exists.
         if (IFix.WrappersManagerImpl.IsPatched(12814))
         {
             return IFix.WrappersManagerImpl.GetPatch(12814).__Gen_Wrap_34(this);
         }
         return id_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12815))
        {
            IFix.WrappersManagerImpl.GetPatch(12815).__Gen_Wrap_8(this, value);
            return;
        }
        
        // The setter does no validation. Any int is accepted, but 0 is the proto3 default, so
        // WriteTo leaves it out of the encoded bytes.
        id_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Position {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12816))
         {
             return IFix.WrappersManagerImpl.GetPatch(12816).__Gen_Wrap_34(this);
         }
         return position_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12817))
        {
            IFix.WrappersManagerImpl.GetPatch(12817).__Gen_Wrap_8(this, value);
            return;
        }
        
        position_ = value;
      }
    }

    /// <summary>Field number for the "nameId" field.</summary>
    public const int NameIdFieldNumber = 3;
    private int nameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int NameId {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12818))
         {
             return IFix.WrappersManagerImpl.GetPatch(12818).__Gen_Wrap_34(this);
         }
         return nameId_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12819))
        {
            IFix.WrappersManagerImpl.GetPatch(12819).__Gen_Wrap_8(this, value);
            return;
        }
        
        nameId_ = value;
      }
    }

    /// <summary>Field number for the "descriptionId" field.</summary>
    public const int DescriptionIdFieldNumber = 4;
    private int descriptionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DescriptionId {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12820))
         {
             return IFix.WrappersManagerImpl.GetPatch(12820).__Gen_Wrap_34(this);
         }
         return descriptionId_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12821))
        {
            IFix.WrappersManagerImpl.GetPatch(12821).__Gen_Wrap_8(this, value);
            return;
        }
        
        descriptionId_ = value;
      }
    }

    /// <summary>Field number for the "valueText" field.</summary>
    public const int ValueTextFieldNumber = 5;
    /// <summary>
    /// Codec tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2 = 42), so WriteTo emits the list
    /// as a single packed, length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_valueText_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// This list is readonly and exposed only through a getter, so callers add or clear entries in
    /// place. Merging appends to it instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> valueText_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> ValueText {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12822))
         {
             return IFix.WrappersManagerImpl.GetPatch(12822).__Gen_Wrap_658(this);
         }
         return valueText_;
       }
    }

    /// <summary>Field number for the "valueVariable" field.</summary>
    public const int ValueVariableFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 packed (6 &lt;&lt; 3 | 2 = 50). Each float in the block takes a fixed four
    /// bytes.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_valueVariable_codec
        = pb::FieldCodec.ForFloat(50);
    private readonly pbc::RepeatedField<float> valueVariable_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<float> ValueVariable {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12823))
         {
             return IFix.WrappersManagerImpl.GetPatch(12823).__Gen_Wrap_2105(this);
         }
         return valueVariable_;
       }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 7;
    /// <summary>
    /// Starts as the empty string, not null, so the Icon.Length tests in hashing, sizing and
    /// writing never need a null check.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Icon {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12824))
         {
             return IFix.WrappersManagerImpl.GetPatch(12824).__Gen_Wrap_0(this);
         }
         return icon_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12825))
        {
            // This setter uses else where the int setters use an early return, with the same
            // effect: a patched setter skips the null check and the assignment.
            IFix.WrappersManagerImpl.GetPatch(12825).__Gen_Wrap_2(this, value);
        }
        else
        {
            // A null value throws ArgumentNullException here, which keeps icon_ non-null.
            icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 8;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Level {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12826))
         {
             return IFix.WrappersManagerImpl.GetPatch(12826).__Gen_Wrap_34(this);
         }
         return level_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12827))
        {
            IFix.WrappersManagerImpl.GetPatch(12827).__Gen_Wrap_8(this, value);
            return;
        }
        
        level_ = value;
      }
    }

    /// <summary>Field number for the "reserchedId" field.</summary>
    public const int ReserchedIdFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 packed (9 &lt;&lt; 3 | 2 = 74).
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reserchedId_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> reserchedId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> ReserchedId {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12828))
         {
             return IFix.WrappersManagerImpl.GetPatch(12828).__Gen_Wrap_658(this);
         }
         return reserchedId_;
       }
    }

    /// <summary>Field number for the "buildingLv" field.</summary>
    public const int BuildingLvFieldNumber = 10;
    private int buildingLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BuildingLv {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12829))
         {
             return IFix.WrappersManagerImpl.GetPatch(12829).__Gen_Wrap_34(this);
         }
         return buildingLv_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12830))
        {
            IFix.WrappersManagerImpl.GetPatch(12830).__Gen_Wrap_8(this, value);
            return;
        }
        
        buildingLv_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 11;
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Status {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12831))
         {
             return IFix.WrappersManagerImpl.GetPatch(12831).__Gen_Wrap_34(this);
         }
         return status_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12832))
        {
            IFix.WrappersManagerImpl.GetPatch(12832).__Gen_Wrap_8(this, value);
            return;
        }
        
        status_ = value;
      }
    }

    /// <summary>Field number for the "rrsNeed" field.</summary>
    public const int RrsNeedFieldNumber = 12;
    private int rrsNeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RrsNeed {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12833))
         {
             return IFix.WrappersManagerImpl.GetPatch(12833).__Gen_Wrap_34(this);
         }
         return rrsNeed_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12834))
        {
            IFix.WrappersManagerImpl.GetPatch(12834).__Gen_Wrap_8(this, value);
            return;
        }
        
        rrsNeed_ = value;
      }
    }

    /// <summary>Field number for the "timecost" field.</summary>
    public const int TimecostFieldNumber = 13;
    private int timecost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Timecost {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12835))
         {
             return IFix.WrappersManagerImpl.GetPatch(12835).__Gen_Wrap_34(this);
         }
         return timecost_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12836))
        {
            IFix.WrappersManagerImpl.GetPatch(12836).__Gen_Wrap_8(this, value);
            return;
        }
        
        timecost_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 14;
    private int reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Reward {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12837))
         {
             return IFix.WrappersManagerImpl.GetPatch(12837).__Gen_Wrap_34(this);
         }
         return reward_;
       }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12838))
        {
            IFix.WrappersManagerImpl.GetPatch(12838).__Gen_Wrap_8(this, value);
            return;
        }
        
        reward_ = value;
      }
    }

    /// <summary>
    /// Any argument that is not a KvKTechnology becomes null through the as cast, and the typed
    /// Equals then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(12839))
      {
          return IFix.WrappersManagerImpl.GetPatch(12839).__Gen_Wrap_20(this, other);
      }
      return ((global::System.IEquatable<KvKTechnology>)this).Equals(other as KvKTechnology);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<KvKTechnology>.Equals(KvKTechnology other) {
      // The fast paths run first: null is never equal and the same reference always is. Only after
      // that are the fields compared.
      if (IFix.WrappersManagerImpl.IsPatched(12840))
      {
          return IFix.WrappersManagerImpl.GetPatch(12840).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false.
      if (Id != other.Id) return false;
      if (Position != other.Position) return false;
      if (NameId != other.NameId) return false;
      if (DescriptionId != other.DescriptionId) return false;
      // RepeatedField equality compares elements in order, so the same values in a different order
      // are unequal.
      if(!valueText_.Equals(other.valueText_)) return false;
      if(!valueVariable_.Equals(other.valueVariable_)) return false;
      if (Icon != other.Icon) return false;
      if (Level != other.Level) return false;
      if(!reserchedId_.Equals(other.reserchedId_)) return false;
      if (BuildingLv != other.BuildingLv) return false;
      if (Status != other.Status) return false;
      if (RrsNeed != other.RrsNeed) return false;
      if (Timecost != other.Timecost) return false;
      if (Reward != other.Reward) return false;
      // The static object.Equals treats two null unknown sets as equal, so messages with no
      // unknown fields on either side can still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(12841))
      {
          return IFix.WrappersManagerImpl.GetPatch(12841).__Gen_Wrap_34(this);
      }
      // The hash starts at 1 and XORs in only non-default scalars, so a field at 0 or empty adds
      // nothing. For example, Id = 5 with every other scalar at its default gives 1 ^ 5 = 4 before
      // the list hashes are mixed in.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (NameId != 0) hash ^= NameId.GetHashCode();
      if (DescriptionId != 0) hash ^= DescriptionId.GetHashCode();
      // The list hashes are XORed in with no emptiness test, because they depend on the list
      // contents, not on a default check.
      hash ^= valueText_.GetHashCode();
      hash ^= valueVariable_.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      hash ^= reserchedId_.GetHashCode();
      if (BuildingLv != 0) hash ^= BuildingLv.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (RrsNeed != 0) hash ^= RrsNeed.GetHashCode();
      if (Timecost != 0) hash ^= Timecost.GetHashCode();
      if (Reward != 0) hash ^= Reward.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(12842))
      {
          return IFix.WrappersManagerImpl.GetPatch(12842).__Gen_Wrap_0(this);
      }
      // JsonFormatter.ToDiagnosticString renders the message as JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(12843))
      {
          IFix.WrappersManagerImpl.GetPatch(12843).__Gen_Wrap_2(this, output);
          return;
      }
      // Each scalar is written only when it differs from its default: first the tag byte, then a
      // varint. Tag 8 is field 1 with wire type 0 (1 << 3 | 0 = 8).
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Position != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
      if (NameId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NameId);
      }
      if (DescriptionId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DescriptionId);
      }
      // An empty list writes nothing. Otherwise the list emits its packed tag, the byte length and
      // then every value. Writes stay in field-number order, matching what CalculateSize counts.
      valueText_.WriteTo(output, _repeated_valueText_codec);
      valueVariable_.WriteTo(output, _repeated_valueVariable_codec);
      if (Icon.Length != 0) {
        // Tag 58 is field 7, length-delimited (7 << 3 | 2 = 58), followed by the UTF-8 byte count
        // and then the bytes.
        output.WriteRawTag(58);
        output.WriteString(Icon);
      }
      if (Level != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Level);
      }
      reserchedId_.WriteTo(output, _repeated_reserchedId_codec);
      if (BuildingLv != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(BuildingLv);
      }
      if (Status != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Status);
      }
      if (RrsNeed != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(RrsNeed);
      }
      if (Timecost != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Timecost);
      }
      if (Reward != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Reward);
      }
      // Unknown fields are appended after all known fields, exactly as they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(12844))
      {
          return IFix.WrappersManagerImpl.GetPatch(12844).__Gen_Wrap_34(this);
      }
      // The total must equal the number of bytes WriteTo emits for the same state. Every field
      // number here is at most 15, so each present scalar costs one tag byte plus its varint. For
      // example, Id = 300 adds 1 + 2 = 3, while a negative int32 is sign-extended and adds 1 + 10
      // = 11.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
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
      // A packed list counts its tag, its length prefix and its payload, and an empty list adds 0.
      // For example, six floats in valueVariable add 1 + 1 + 24 = 26.
      size += valueText_.CalculateSize(_repeated_valueText_codec);
      size += valueVariable_.CalculateSize(_repeated_valueVariable_codec);
      if (Icon.Length != 0) {
        // The string size includes the length prefix and the UTF-8 bytes, so Icon = "abc" adds 1 +
        // 1 + 3 = 5.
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
      if (RrsNeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RrsNeed);
      }
      if (Timecost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Timecost);
      }
      if (Reward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<KvKTechnology>.MergeFrom(KvKTechnology other) {
      if (IFix.WrappersManagerImpl.IsPatched(12845))
      {
          IFix.WrappersManagerImpl.GetPatch(12845).__Gen_Wrap_2(this, other);
          return;
      }
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the source holds a non-default value, so a merge can
      // never reset a field to 0 or Icon to empty.
      if (other.Id != 0) {
        Id = other.Id;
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
      // Lists are appended, not replaced: merging [1,2] into [3] gives [3,1,2].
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
      if (other.RrsNeed != 0) {
        RrsNeed = other.RrsNeed;
      }
      if (other.Timecost != 0) {
        Timecost = other.Timecost;
      }
      if (other.Reward != 0) {
        Reward = other.Reward;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // Decoding merges into the current state without clearing it first, so parsing into a
      // non-empty message mixes old and new values.
      if (IFix.WrappersManagerImpl.IsPatched(12846))
      {
          IFix.WrappersManagerImpl.GetPatch(12846).__Gen_Wrap_2(this, input);
          return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop. Each tag is the field number shifted left 3 bits, ORed with the wire type.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept in _unknownFields instead of being dropped, so WriteTo
            // can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Values are assigned through the public setters, so a patched setter also runs during
            // decoding. A repeated scalar tag overwrites the earlier value, so the last occurrence
            // wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Position = input.ReadInt32();
            break;
          }
          case 24: {
            NameId = input.ReadInt32();
            break;
          }
          case 32: {
            DescriptionId = input.ReadInt32();
            break;
          }
          // Both encodings of field 5 are accepted: 42 is a packed block and 40 is a single varint
          // entry. AddEntriesFrom reads either form and appends.
          case 42:
          case 40: {
            valueText_.AddEntriesFrom(input, _repeated_valueText_codec);
            break;
          }
          // Tag 53 is field 6 as a single fixed32 float (6 << 3 | 5 = 53), and 50 is the packed
          // form.
          case 53:
          case 50: {
            valueVariable_.AddEntriesFrom(input, _repeated_valueVariable_codec);
            break;
          }
          case 58: {
            Icon = input.ReadString();
            break;
          }
          case 64: {
            Level = input.ReadInt32();
            break;
          }
          // Tag 74 is field 9 packed and 72 is one unpacked varint entry; both append to
          // reserchedId_.
          case 74:
          case 72: {
            reserchedId_.AddEntriesFrom(input, _repeated_reserchedId_codec);
            break;
          }
          case 80: {
            BuildingLv = input.ReadInt32();
            break;
          }
          case 88: {
            Status = input.ReadInt32();
            break;
          }
          case 96: {
            RrsNeed = input.ReadInt32();
            break;
          }
          case 104: {
            Timecost = input.ReadInt32();
            break;
          }
          case 112: {
            Reward = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Exposes System.Object's reference-identity Equals, bypassing the field-by-field override
    /// above.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    /// <summary>
    /// Returns System.Object's identity-based hash instead of the content hash.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns System.Object's ToString, which gives the type's full name instead of JSON text.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
