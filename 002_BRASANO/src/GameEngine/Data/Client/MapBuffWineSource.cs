/*
 * Holds one record with eight scalar fields (an id, a numeric Name, prefab and HUD icon strings,
 * exist and collect times, and two buff ids) and implements the Google.Protobuf message contract
 * for it: binary encoding, decoding, merging, cloning, equality and hashing. When the library
 * encodes, it sizes the output with CalculateSize and then calls WriteTo, so the two must agree
 * field by field, and MergeFrom(CodedInputStream) is their inverse. Most members first ask
 * IFix.WrappersManagerImpl whether a replacement is registered under the member's own id. If one
 * is, the member returns that replacement's result and skips its own body. Tags not recognized
 * here are kept in _unknownFields so they survive a read and write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MapBuffWineSource : pb::IMessage<MapBuffWineSource> {
    /// <summary>
    /// One parser is shared by all callers, and its factory builds an empty instance for each
    /// parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MapBuffWineSource> _parser = new pb::MessageParser<MapBuffWineSource>(() => new MapBuffWineSource());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MapBuffWineSource> Parser { get {
      // The patched parser is returned only when a replacement is registered for this getter;
      // otherwise callers get the shared _parser.
      if (IFix.WrappersManagerImpl.IsPatched(12960)) {
          return IFix.WrappersManagerImpl.GetPatch(12960).__Gen_Wrap_2251();
      }
      return _parser;
    } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(12961)) {
            return IFix.WrappersManagerImpl.GetPatch(12961).__Gen_Wrap_1736();
        }
          // This message is the first type, at index 0, in its file descriptor, so reordering the
          // messages in that descriptor would make this getter return the wrong type.
          return global::GameEngine.Data.Client.MapBuffWineSourceReflection.Descriptor.MessageTypes[0]; 
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
         if (IFix.WrappersManagerImpl.IsPatched(12962)) {
            return IFix.WrappersManagerImpl.GetPatch(12962).__Gen_Wrap_1737(this);
         }
          // The explicit interface member forwards to the static Descriptor, so instance and
          // static lookups yield the same descriptor.
          return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapBuffWineSource() {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MapBuffWineSource(MapBuffWineSource other) : this() {
      // Strings are immutable, so copying their references shares nothing mutable; only the
      // unknown-field set needs a separate clone.
      id_ = other.id_;
      name_ = other.name_;
      prefab_ = other.prefab_;
      hudIcon_ = other.hudIcon_;
      existTime_ = other.existTime_;
      buff1_ = other.buff1_;
      buff2_ = other.buff2_;
      collectTime_ = other.collectTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    MapBuffWineSource pb::IDeepCloneable<MapBuffWineSource>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(12963)) {
          return IFix.WrappersManagerImpl.GetPatch(12963).__Gen_Wrap_2252(this);
      }
      // The copy constructor gives an independent instance, so editing the clone leaves this
      // message unchanged.
      return new MapBuffWineSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as unset: WriteTo omits it, GetHashCode ignores it and
    /// MergeFrom does not copy it.
    /// </summary>
    private uint id_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(12964)) {
            return IFix.WrappersManagerImpl.GetPatch(12964).__Gen_Wrap_622(this);
        }
          return id_; 
        }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12965)) {
            IFix.WrappersManagerImpl.GetPatch(12965).__Gen_Wrap_530(this, value);
            return;
        }
        id_ = value;
        
    }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Name holds an integer, not text; like the other numeric fields, 0 means unset.
    /// </summary>
    private int name_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Name {
      get {
            if (IFix.WrappersManagerImpl.IsPatched(12966)) {
                return IFix.WrappersManagerImpl.GetPatch(12966).__Gen_Wrap_34(this);
            }
          return name_; }
      set {
         if (IFix.WrappersManagerImpl.IsPatched(12967)) {
            IFix.WrappersManagerImpl.GetPatch(12967).__Gen_Wrap_8(this, value);
            return;
         }
          name_ = value; 
      }
    }

    /// <summary>Field number for the "prefab" field.</summary>
    public const int PrefabFieldNumber = 3;
    /// <summary>
    /// Starting as the empty string keeps Prefab non-null from construction on, and the setter
    /// keeps that by rejecting null.
    /// </summary>
    private string prefab_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Prefab {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(1332)) {
            return IFix.WrappersManagerImpl.GetPatch(1332).__Gen_Wrap_0(this);
        }
        return prefab_; 
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12968)) {
            IFix.WrappersManagerImpl.GetPatch(12968).__Gen_Wrap_2(this, value);
            return;
        }
        // CheckNotNull throws ArgumentNullException for null, so assigning null fails instead of
        // being stored.
        prefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        
    }
    }

    /// <summary>Field number for the "hud_icon" field.</summary>
    public const int HudIconFieldNumber = 4;
    /// <summary>
    /// This field follows the same non-null rule as prefab_, and the empty string is its unset
    /// value.
    /// </summary>
    private string hudIcon_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HudIcon {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(12969)) {
            return IFix.WrappersManagerImpl.GetPatch(12969).__Gen_Wrap_0(this);
        }
          return hudIcon_; 
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12970)) {
            IFix.WrappersManagerImpl.GetPatch(12970).__Gen_Wrap_2(this, value);
            return;
        }
        hudIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "exist_time" field.</summary>
    public const int ExistTimeFieldNumber = 5;
    /// <summary>
    /// This field is signed, so a negative value is legal but costs more on the wire (see
    /// CalculateSize).
    /// </summary>
    private int existTime_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExistTime {
      get {
            if (IFix.WrappersManagerImpl.IsPatched(12971)) {
                return IFix.WrappersManagerImpl.GetPatch(12971).__Gen_Wrap_34(this);
            }
          return existTime_; }
      set {
         if (IFix.WrappersManagerImpl.IsPatched(12972)) {
            IFix.WrappersManagerImpl.GetPatch(12972).__Gen_Wrap_8(this, value);
            return;
         }
          existTime_ = value; 
      }
    }

    /// <summary>Field number for the "buff1" field.</summary>
    public const int Buff1FieldNumber = 6;
    private uint buff1_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Buff1 {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(12973)) {
            return IFix.WrappersManagerImpl.GetPatch(12973).__Gen_Wrap_622(this);
        }
          return buff1_; 
        }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12974)) {
            IFix.WrappersManagerImpl.GetPatch(12974).__Gen_Wrap_530(this, value);
            return;
        }
        buff1_ = value;
        
    }
    }

    /// <summary>Field number for the "buff2" field.</summary>
    public const int Buff2FieldNumber = 7;
    private uint buff2_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Buff2 {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(12975)) {
            return IFix.WrappersManagerImpl.GetPatch(12975).__Gen_Wrap_622(this);
        }
          return buff2_; 
        }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12976)) {
            IFix.WrappersManagerImpl.GetPatch(12976).__Gen_Wrap_530(this, value);
            return;
        }
        buff2_ = value;
        
    }
    }

    /// <summary>Field number for the "collect_time" field.</summary>
    public const int CollectTimeFieldNumber = 8;
    private int collectTime_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollectTime {
      get {
            if (IFix.WrappersManagerImpl.IsPatched(12977)) {
                return IFix.WrappersManagerImpl.GetPatch(12977).__Gen_Wrap_34(this);
            }
          return collectTime_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12978)) {
            IFix.WrappersManagerImpl.GetPatch(12978).__Gen_Wrap_8(this, value);
            return;
        }
          collectTime_ = value; 
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
        if (IFix.WrappersManagerImpl.IsPatched(12979)) {
            return IFix.WrappersManagerImpl.GetPatch(12979).__Gen_Wrap_20(this, other);
        }
      // A null argument or an object of another type becomes null through the as cast, and the
      // typed Equals turns that into false.
      return ((global::System.IEquatable<MapBuffWineSource>)this).Equals(other as MapBuffWineSource);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<MapBuffWineSource>.Equals(MapBuffWineSource other) {
        if (IFix.WrappersManagerImpl.IsPatched(12980)) {
            return IFix.WrappersManagerImpl.GetPatch(12980).__Gen_Wrap_20(this, other);
        }
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through the properties, so a registered replacement getter also takes
      // part in equality.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Prefab != other.Prefab) return false;
      if (HudIcon != other.HudIcon) return false;
      if (ExistTime != other.ExistTime) return false;
      if (Buff1 != other.Buff1) return false;
      if (Buff2 != other.Buff2) return false;
      if (CollectTime != other.CollectTime) return false;
      // Unknown fields count too, so two records with equal known fields but different
      // unrecognized tags are not equal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
        if (IFix.WrappersManagerImpl.IsPatched(12981)) {
            return IFix.WrappersManagerImpl.GetPatch(12981).__Gen_Wrap_34(this);
        }
      // The hash starts at 1 and XORs in only non-default fields, matching what Equals compares;
      // for example, an all-default message with no unknown fields hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (Prefab.Length != 0) hash ^= Prefab.GetHashCode();
      if (HudIcon.Length != 0) hash ^= HudIcon.GetHashCode();
      if (ExistTime != 0) hash ^= ExistTime.GetHashCode();
      if (Buff1 != 0) hash ^= Buff1.GetHashCode();
      if (Buff2 != 0) hash ^= Buff2.GetHashCode();
      if (CollectTime != 0) hash ^= CollectTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
        if (IFix.WrappersManagerImpl.IsPatched(12982)) {
            return IFix.WrappersManagerImpl.GetPatch(12982).__Gen_Wrap_0(this);
        }
      // The message is rendered as JSON text meant for diagnostics, not as its binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
        if (IFix.WrappersManagerImpl.IsPatched(12983)) {
            IFix.WrappersManagerImpl.GetPatch(12983).__Gen_Wrap_2(this, output);
            return;
        }
      // Each tag is the field number shifted left three bits plus the wire type. Id is field 1
      // with varint type 0, giving 8, and Prefab is field 3 with length-delimited type 2, giving
      // 26. Defaults are skipped, so an all-default message writes only its unknown fields.
      if (Id != 0) { 
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Name != 0) { 
        output.WriteRawTag(16);
        output.WriteInt32(Name);
      }
      if (Prefab.Length != 0) { 
        output.WriteRawTag(26);
        output.WriteString(Prefab);
      }
      if (HudIcon.Length != 0) { 
        output.WriteRawTag(34);
        output.WriteString(HudIcon);
      }
      if (ExistTime != 0) { 
        output.WriteRawTag(40);
        output.WriteInt32(ExistTime);
      }
      if (Buff1 != 0) { 
        output.WriteRawTag(48);
        output.WriteUInt32(Buff1);
      }
      if (Buff2 != 0) { 
        output.WriteRawTag(56);
        output.WriteUInt32(Buff2);
      }
      if (CollectTime != 0) { 
        output.WriteRawTag(64);
        output.WriteInt32(CollectTime);
      }
      // Unknown fields go after the known ones, so whatever MergeFrom read but did not recognize
      // is written back out.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
        if (IFix.WrappersManagerImpl.IsPatched(12984)) {
            return IFix.WrappersManagerImpl.GetPatch(12984).__Gen_Wrap_34(this);
        }
      // Each present field costs one tag byte, because all field numbers are below 16, plus its
      // value size. For example, Id = 300 takes 1 + 2 = 3 bytes, and an empty Prefab adds nothing.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Prefab.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Prefab);
      }
      if (HudIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HudIcon);
      }
      // A negative ExistTime or CollectTime is sign-extended to 64 bits before varint encoding, so
      // its value takes 10 bytes.
      if (ExistTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExistTime);
      }
      if (Buff1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Buff1);
      }
      if (Buff2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Buff2);
      }
      if (CollectTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<MapBuffWineSource>.MergeFrom(MapBuffWineSource other) {
        if (IFix.WrappersManagerImpl.IsPatched(12985)) {
            IFix.WrappersManagerImpl.GetPatch(12985).__Gen_Wrap_2(this, other);
            return;
        }
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field to 0 or to an empty
      // string. Assignments go through the setters, which keep the non-null string rule.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.Prefab.Length != 0) {
        Prefab = other.Prefab;
      }
      if (other.HudIcon.Length != 0) {
        HudIcon = other.HudIcon;
      }
      if (other.ExistTime != 0) {
        ExistTime = other.ExistTime;
      }
      if (other.Buff1 != 0) {
        Buff1 = other.Buff1;
      }
      if (other.Buff2 != 0) {
        Buff2 = other.Buff2;
      }
      if (other.CollectTime != 0) {
        CollectTime = other.CollectTime;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
        if (IFix.WrappersManagerImpl.IsPatched(12986)) {
            IFix.WrappersManagerImpl.GetPatch(12986).__Gen_Wrap_2(this, input);
            return;
        }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears more than
      // once keeps its last value, because each case overwrites the previous one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored rather than dropped, including a known field
            // number arriving with an unexpected wire type (for example, field 1 as tag 10).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Name = input.ReadInt32();
            break;
          }
          case 26: {
            Prefab = input.ReadString();
            break;
          }
          case 34: {
            HudIcon = input.ReadString();
            break;
          }
          case 40: {
            ExistTime = input.ReadInt32();
            break;
          }
          case 48: {
            Buff1 = input.ReadUInt32();
            break;
          }
          case 56: {
            Buff2 = input.ReadUInt32();
            break;
          }
          case 64: {
            CollectTime = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// These three methods expose object's reference-based Equals, GetHashCode and ToString,
    /// bypassing the field-by-field overrides above.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }

  }
  #endregion

}

#endregion Designer generated code
