/*
 * Holds one skill-area record as a protobuf message and adds helpers that turn its raw unsigned
 * values into game-side quantities. MergeFrom reads scalar fields and the repeated anchor list
 * from a CodedInputStream by tag. WriteTo writes them back in field-number order, and
 * CalculateSize must count exactly the bytes WriteTo emits. Every member first asks
 * IFix.WrappersManagerImpl whether its numeric id is patched and, if so, returns or runs the patch
 * instead of the body that follows. The helper members read the same properties, so seconds,
 * radians, shape checks and effect names all follow whatever was last parsed or set.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace GameEngine.Data.Client {

  #region Messages
  /// <summary>
  /// Instances are compared by value. The copy constructor and Clone clone the anchor list and
  /// unknown fields rather than share them.
  /// </summary>
  public sealed class SkillAreaSource : pb::IMessage<SkillAreaSource>
  {
      /// <summary>
      /// Stays null until MergeFrom meets a tag it has no case for, or merges another message's
      /// unknown fields. WriteTo and CalculateSize then include these bytes, so they survive a
      /// parse and re-write.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;

      /// <summary>Field number for the "id" field.</summary>
      public const int IdFieldNumber = 1;
      /// <summary>
      /// Proto3 scalar. Zero is the default, so a zero is never written, and merging never copies a
      /// zero over a set value.
      /// </summary>
      private uint id_;

      /// <summary>
      /// Field 3 is held in skillAreaName_, declared further down. Its wire tag 26 is (3 &lt;&lt;
      /// 3) | 2, the length-delimited wire type used for strings.
      /// </summary>
      public const int SkillAreaNameFieldNumber = 3;

      /// <summary>Field number for the "type" field.</summary>
      public const int SkillTypeFieldNumber = 4;
      private uint skillType_;

      /// <summary>Field number for the "area_type" field.</summary>
      public const int AreaTypeFieldNumber = 5;
      private uint areaType_;

      /// <summary>Field number for the "param1" field.</summary>
      public const int Parameter1FieldNumber = 6;
      private uint parameter1_;

      /// <summary>Field number for the "param2" field.</summary>
      public const int Parameter2FieldNumber = 7;
      private uint parameter2_;

      /// <summary>Field number for the "target" field.</summary>
      public const int TargetFieldNumber = 8;
      private uint target_;

      /// <summary>Field number for the "anchor" field.</summary>
      public const int AnchorFieldNumber = 9;

      /// <summary>Field number for the "rotation" field.</summary>
      public const int RotationFieldNumber = 10;
      private uint rotation_;

      /// <summary>Field number for the "time" field.</summary>
      public const int TimeFieldNumber = 11;
      private uint time_;

      /// <summary>Field number for the "delay" field.</summary>
      public const int DelayFieldNumber = 12;
      private uint delay_;

      /// <summary>
      /// Converts degrees to radians for GetRadOffset; a Rotation of 90 gives about 1.5708.
      /// </summary>
      private const float Deg2Rad = 0.017453292f;
      /// <summary>
      /// Shared by every caller through Parser; the factory gives each parse a fresh empty instance
      /// to merge into.
      /// </summary>
      private static readonly pb::MessageParser<SkillAreaSource> _parser = new pb::MessageParser<SkillAreaSource>(() => new SkillAreaSource());

      /// <summary>
      /// 74 is (9 &lt;&lt; 3) | 2, the packed length-delimited tag for field 9. WriteTo emits all
      /// anchor values in one packed block under it, and CalculateSize counts them the same way.
      /// </summary>
      private static readonly pb::FieldCodec<uint> _repeated_anchor_codec = pb::FieldCodec.ForUInt32(74);

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<SkillAreaSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(13729)) { return IFix.WrappersManagerImpl.GetPatch(13729).__Gen_Wrap_2300(); } return _parser; } }

      /// <summary>
      /// Unless a patch supplies it, the schema is the first message type in
      /// SkillAreaSourceReflection's file descriptor.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(13730)) { return IFix.WrappersManagerImpl.GetPatch(13730).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.SkillAreaSourceReflection.Descriptor.MessageTypes[0]; } }

      /// <summary>
      /// Forwards to the static Descriptor, so instance and type-level lookups agree.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(13731)) { return IFix.WrappersManagerImpl.GetPatch(13731).__Gen_Wrap_1737(this); } return Descriptor; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SkillAreaSource() {
      }

      /// <summary>
      /// anchor_ and the unknown fields are cloned, so changing the copy's list leaves the source
      /// untouched. The name string is immutable and can be shared.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public SkillAreaSource(SkillAreaSource other) : this() {
        id_ = other.id_;
        skillAreaName_ = other.skillAreaName_;
        skillType_ = other.skillType_;
        areaType_ = other.areaType_;
        parameter1_ = other.parameter1_;
        parameter2_ = other.parameter2_;
        target_ = other.target_;
        anchor_ = other.anchor_.Clone();
        rotation_ = other.rotation_;
        time_ = other.time_;
        delay_ = other.delay_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      /// <summary>
      /// Deep clone for IDeepCloneable, built on the copy constructor.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      SkillAreaSource pb::IDeepCloneable<SkillAreaSource>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(13732)) { return IFix.WrappersManagerImpl.GetPatch(13732).__Gen_Wrap_2301(this); } return new SkillAreaSource(this); }


      /// <summary>
      /// Each getter and setter checks its own patch id first; the unpatched path just reads or
      /// writes the backing field.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Id { get { if (IFix.WrappersManagerImpl.IsPatched(13733)) { return IFix.WrappersManagerImpl.GetPatch(13733).__Gen_Wrap_622(this); } return id_; } set { if (IFix.WrappersManagerImpl.IsPatched(13734)) { IFix.WrappersManagerImpl.GetPatch(13734).__Gen_Wrap_530(this, value); return; } id_ = value; } }

      /// <summary>
      /// Starts as empty rather than null, so the Length checks in WriteTo, CalculateSize,
      /// MergeFrom and GetHashCode never see null.
      /// </summary>
      private string skillAreaName_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string SkillAreaName {
        get { if (IFix.WrappersManagerImpl.IsPatched(13735)) { return IFix.WrappersManagerImpl.GetPatch(13735).__Gen_Wrap_0(this); } return skillAreaName_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(13736)) { IFix.WrappersManagerImpl.GetPatch(13736).__Gen_Wrap_2(this, value); return; }
          // Null is refused with an ArgumentNullException, which keeps the non-null rule for
          // values set by callers and by MergeFrom.
          skillAreaName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint SkillType { get { if (IFix.WrappersManagerImpl.IsPatched(13737)) { return IFix.WrappersManagerImpl.GetPatch(13737).__Gen_Wrap_622(this); } return skillType_; } set { if (IFix.WrappersManagerImpl.IsPatched(13738)) { IFix.WrappersManagerImpl.GetPatch(13738).__Gen_Wrap_530(this, value); return; } skillType_ = value; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint AreaType { get { if (IFix.WrappersManagerImpl.IsPatched(3210)) { return IFix.WrappersManagerImpl.GetPatch(3210).__Gen_Wrap_622(this); } return areaType_; } set { if (IFix.WrappersManagerImpl.IsPatched(13739)) { IFix.WrappersManagerImpl.GetPatch(13739).__Gen_Wrap_530(this, value); return; } areaType_ = value; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Parameter1 { get { if (IFix.WrappersManagerImpl.IsPatched(3211)) { return IFix.WrappersManagerImpl.GetPatch(3211).__Gen_Wrap_622(this); } return parameter1_; } set { if (IFix.WrappersManagerImpl.IsPatched(13740)) { IFix.WrappersManagerImpl.GetPatch(13740).__Gen_Wrap_530(this, value); return; } parameter1_ = value; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Parameter2 { get { if (IFix.WrappersManagerImpl.IsPatched(3215)) { return IFix.WrappersManagerImpl.GetPatch(3215).__Gen_Wrap_622(this); } return parameter2_; } set { if (IFix.WrappersManagerImpl.IsPatched(13741)) { IFix.WrappersManagerImpl.GetPatch(13741).__Gen_Wrap_530(this, value); return; } parameter2_ = value; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Target { get { if (IFix.WrappersManagerImpl.IsPatched(13742)) { return IFix.WrappersManagerImpl.GetPatch(13742).__Gen_Wrap_622(this); } return target_; } set { if (IFix.WrappersManagerImpl.IsPatched(13743)) { IFix.WrappersManagerImpl.GetPatch(13743).__Gen_Wrap_530(this, value); return; } target_ = value; } }

      /// <summary>
      /// The list object itself never changes. Parsing, merging and callers all add to or clear
      /// this one instance, and Anchor exposes it directly without a setter.
      /// </summary>
      private readonly pbc::RepeatedField<uint> anchor_ = new pbc::RepeatedField<uint>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<uint> Anchor {
        get { if (IFix.WrappersManagerImpl.IsPatched(13744)) { return IFix.WrappersManagerImpl.GetPatch(13744).__Gen_Wrap_765(this); } return anchor_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Rotation { get { if (IFix.WrappersManagerImpl.IsPatched(13745)) { return IFix.WrappersManagerImpl.GetPatch(13745).__Gen_Wrap_622(this); } return rotation_; } set { if (IFix.WrappersManagerImpl.IsPatched(13746)) { IFix.WrappersManagerImpl.GetPatch(13746).__Gen_Wrap_530(this, value); return; } rotation_ = value; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Time { get { if (IFix.WrappersManagerImpl.IsPatched(3219)) { return IFix.WrappersManagerImpl.GetPatch(3219).__Gen_Wrap_622(this); } return time_; } set { if (IFix.WrappersManagerImpl.IsPatched(13747)) { IFix.WrappersManagerImpl.GetPatch(13747).__Gen_Wrap_530(this, value); return; } time_ = value; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public uint Delay { get { if (IFix.WrappersManagerImpl.IsPatched(3217)) { return IFix.WrappersManagerImpl.GetPatch(3217).__Gen_Wrap_622(this); } return delay_; } set { if (IFix.WrappersManagerImpl.IsPatched(13748)) { IFix.WrappersManagerImpl.GetPatch(13748).__Gen_Wrap_530(this, value); return; } delay_ = value; } }

      /// <summary>
      /// The cast uses as, so a null argument or one of another type reaches the typed Equals as
      /// null and yields false.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(13749)) { return IFix.WrappersManagerImpl.GetPatch(13749).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<SkillAreaSource>)this).Equals(other as SkillAreaSource); }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      bool global::System.IEquatable<SkillAreaSource>.Equals(SkillAreaSource other) { if (IFix.WrappersManagerImpl.IsPatched(13750)) { return IFix.WrappersManagerImpl.GetPatch(13750).__Gen_Wrap_20(this, other); }
        if (ReferenceEquals(other, null)) {
          return false;
        }
        // The same reference is equal without comparing fields.
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Id != other.Id) return false;
        if (SkillAreaName != other.SkillAreaName) return false;
        if (SkillType != other.SkillType) return false;
        if (AreaType != other.AreaType) return false;
        if (Parameter1 != other.Parameter1) return false;
        if (Parameter2 != other.Parameter2) return false;
        if (Target != other.Target) return false;
        // RepeatedField equality compares the count and each element in order, so [1,2] and [2,1]
        // differ.
        if (!anchor_.Equals(other.anchor_)) return false;
        if (Rotation != other.Rotation) return false;
        if (Time != other.Time) return false;
        if (Delay != other.Delay) return false;
        // The static object.Equals treats two null unknown-field sets as equal; otherwise
        // UnknownFieldSet's own equality decides.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(13751)) { return IFix.WrappersManagerImpl.GetPatch(13751).__Gen_Wrap_34(this); }
        // Starts at 1 and XORs in only non-default fields, so equal messages hash alike. A message
        // with only Id 5 hashes to 1 ^ 5 = 4, since a uint hashes to its own value.
        int hash = 1;
        if (Id != 0) hash ^= Id.GetHashCode();
        if (SkillAreaName.Length != 0) hash ^= SkillAreaName.GetHashCode();
        if (SkillType != 0) hash ^= SkillType.GetHashCode();
        if (AreaType != 0) hash ^= AreaType.GetHashCode();
        if (Parameter1 != 0) hash ^= Parameter1.GetHashCode();
        if (Parameter2 != 0) hash ^= Parameter2.GetHashCode();
        if (Target != 0) hash ^= Target.GetHashCode();
        // The anchor list is mixed in even when empty.
        hash ^= anchor_.GetHashCode();
        if (Rotation != 0) hash ^= Rotation.GetHashCode();
        if (Time != 0) hash ^= Time.GetHashCode();
        if (Delay != 0) hash ^= Delay.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      /// <summary>
      /// Uses JsonFormatter's diagnostic form, which renders the set fields as JSON text.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(13752)) { return IFix.WrappersManagerImpl.GetPatch(13752).__Gen_Wrap_0(this); } return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this); }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(13753)) { IFix.WrappersManagerImpl.GetPatch(13753).__Gen_Wrap_2(this, output); return; }
        // Each scalar is preceded by a one-byte tag of (field number << 3) | wire type; 8 is field
        // 1 as a varint. Zero values are skipped, so after parsing a zero cannot be told apart
        // from an unset field.
        if (Id != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(Id);
        }
        if (SkillAreaName.Length != 0) {
          output.WriteRawTag(26);
          output.WriteString(SkillAreaName);
        }
        if (SkillType != 0) {
          output.WriteRawTag(32);
          output.WriteUInt32(SkillType);
        }
        if (AreaType != 0) {
          output.WriteRawTag(40);
          output.WriteUInt32(AreaType);
        }
        if (Parameter1 != 0) {
          output.WriteRawTag(48);
          output.WriteUInt32(Parameter1);
        }
        if (Parameter2 != 0) {
          output.WriteRawTag(56);
          output.WriteUInt32(Parameter2);
        }
        if (Target != 0) {
          output.WriteRawTag(64);
          output.WriteUInt32(Target);
        }
        // Writes nothing for an empty list; otherwise writes one packed block under tag 74.
        anchor_.WriteTo(output, _repeated_anchor_codec);
        if (Rotation != 0) {
          output.WriteRawTag(80);
          output.WriteUInt32(Rotation);
        }
        if (Time != 0) {
          output.WriteRawTag(88);
          output.WriteUInt32(Time);
        }
        if (Delay != 0) {
          output.WriteRawTag(96);
          output.WriteUInt32(Delay);
        }
        // Unknown fields are written last, after all known fields.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(13754)) { return IFix.WrappersManagerImpl.GetPatch(13754).__Gen_Wrap_34(this); }
        // Each "1 +" is the single tag byte, which holds because every field number here is below
        // 16. For example, Id 300 needs a two-byte varint, so it adds 3.
        int size = 0;
        if (Id != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
        }
        if (SkillAreaName.Length != 0) {
          // ComputeStringSize covers the length prefix plus the UTF-8 bytes.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(SkillAreaName);
        }
        if (SkillType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SkillType);
        }
        if (AreaType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AreaType);
        }
        if (Parameter1 != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Parameter1);
        }
        if (Parameter2 != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Parameter2);
        }
        if (Target != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Target);
        }
        // Adds the packed block's tag, length prefix and values, or 0 for an empty list.
        size += anchor_.CalculateSize(_repeated_anchor_codec);
        if (Rotation != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rotation);
        }
        if (Time != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Time);
        }
        if (Delay != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Delay);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IMessage<SkillAreaSource>.MergeFrom(SkillAreaSource other) { if (IFix.WrappersManagerImpl.IsPatched(13755)) { IFix.WrappersManagerImpl.GetPatch(13755).__Gen_Wrap_2(this, other); return; }
        // Merging null changes nothing.
        if (other == null) {
          return;
        }
        // Only non-default values overwrite, so a merge can never reset a field to zero or the
        // name to empty.
        if (other.Id != 0) {
          Id = other.Id;
        }
        if (other.SkillAreaName.Length != 0) {
          SkillAreaName = other.SkillAreaName;
        }
        if (other.SkillType != 0) {
          SkillType = other.SkillType;
        }
        if (other.AreaType != 0) {
          AreaType = other.AreaType;
        }
        if (other.Parameter1 != 0) {
          Parameter1 = other.Parameter1;
        }
        if (other.Parameter2 != 0) {
          Parameter2 = other.Parameter2;
        }
        if (other.Target != 0) {
          Target = other.Target;
        }
        // Anchor entries are appended, not replaced: merging [1,2] into a message holding [3,4]
        // gives [3,4,1,2].
        anchor_.Add(other.anchor_);
        if (other.Rotation != 0) {
          Rotation = other.Rotation;
        }
        if (other.Time != 0) {
          Time = other.Time;
        }
        if (other.Delay != 0) {
          Delay = other.Delay;
        }
        // Folds the other message's unknown fields into this one's.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(13756)) { IFix.WrappersManagerImpl.GetPatch(13756).__Gen_Wrap_2(this, input); return; }
        // Reads tags until ReadTag returns 0, which marks the end of input. If a scalar field
        // appears twice, the later value wins.
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            // Any tag without a case is stored in _unknownFields rather than dropped; this
            // includes field number 2, which this message does not declare.
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Id = input.ReadUInt32();
              break;
            }
            case 26: {
              SkillAreaName = input.ReadString();
              break;
            }
            case 32: {
              SkillType = input.ReadUInt32();
              break;
            }
            case 40: {
              AreaType = input.ReadUInt32();
              break;
            }
            case 48: {
              Parameter1 = input.ReadUInt32();
              break;
            }
            case 56: {
              Parameter2 = input.ReadUInt32();
              break;
            }
            case 64: {
              Target = input.ReadUInt32();
              break;
            }
            // 74 is the packed form of field 9 and 72 the single-value varint form. Accepting both
            // lets anchors be read however they were written.
            case 74:
            case 72: {
              anchor_.AddEntriesFrom(input, _repeated_anchor_codec);
              break;
            }
            case 80: {
              Rotation = input.ReadUInt32();
              break;
            }
            case 88: {
              Time = input.ReadUInt32();
              break;
            }
            case 96: {
              Delay = input.ReadUInt32();
              break;
            }
          }
        }
      }

      #region Extensions

      #region Internal
      /// <summary>
      /// edd, ede and edf skip this class's overrides and call object's own Equals, GetHashCode and
      /// ToString. So edd tests reference identity and ede gives the identity-based hash.
      /// </summary>
      public bool edd(object P0) {
          return base.Equals(P0);
      }
      public int ede() {
          return base.GetHashCode();
      }
      public string edf() {
          return base.ToString();
      }
      #endregion

      /// <summary>
      /// 获取延迟秒数（毫秒转秒）
      /// </summary>

      public float DelayInSeconds
      {
          // Float division, so 1500 gives 1.5 instead of being truncated to 1.
          get { if (IFix.WrappersManagerImpl.IsPatched(3216)) { return IFix.WrappersManagerImpl.GetPatch(3216).__Gen_Wrap_4(this); } return Delay / 1000.0f; }
      }

      /// <summary>
      /// 获取持续时间秒数（毫秒转秒）
      /// </summary>

      public float TimeInSeconds
      {
          // Same conversion for Time; 250 gives 0.25.
          get { if (IFix.WrappersManagerImpl.IsPatched(3218)) { return IFix.WrappersManagerImpl.GetPatch(3218).__Gen_Wrap_4(this); } return Time / 1000.0f; }
      }

      /// <summary>
      /// 获取锚点位置（自身位置）
      /// </summary>
      public UnityEngine.Vector2 GetAnchor()
      {
          if (IFix.WrappersManagerImpl.IsPatched(13757)) { return IFix.WrappersManagerImpl.GetPatch(13757).__Gen_Wrap_57(this); }
          // Fewer than two entries yields Vector2.zero. With [3, 7, 9], only the first two are
          // used, giving (3, 7).
          if (Anchor.Count >= 2)
          {
              return new UnityEngine.Vector2((uint)Anchor[0], (uint)Anchor[1]);
          }
          return UnityEngine.Vector2.zero;
      }

      /// <summary>
      /// 获取范围类型
      /// </summary>
      public Main_TableDefine.SkillSystemDef.AreaType GetAreaType()
      {
          if (IFix.WrappersManagerImpl.IsPatched(3214)) { return IFix.WrappersManagerImpl.GetPatch(3214).__Gen_Wrap_623(this); }
          // A plain cast, so a value with no matching enum member passes through and reaches the
          // default branches of the switches below.
          return (Main_TableDefine.SkillSystemDef.AreaType)AreaType;
      }

      /// <summary>
      /// 是否仅限自身
      /// </summary>
      public bool IsSelf()
      {
          if (IFix.WrappersManagerImpl.IsPatched(13758)) { return IFix.WrappersManagerImpl.GetPatch(13758).__Gen_Wrap_12(this); }
          // True only when Target is exactly 1; any other value, including 0, gives false.
          return Target == 1;
      }

      /// <summary>
      /// 是否为圆形
      /// </summary>
      public bool IsCircle()
      {
          if (IFix.WrappersManagerImpl.IsPatched(3209)) { return IFix.WrappersManagerImpl.GetPatch(3209).__Gen_Wrap_12(this); }
          // Compares the raw uint with the enum member cast to uint, so AreaType is never
          // converted.
          return AreaType == (uint)Main_TableDefine.SkillSystemDef.AreaType.Circle;
      }

      /// <summary>
      /// 是否为扇形
      /// </summary>
      public bool IsSector()
      {
          if (IFix.WrappersManagerImpl.IsPatched(3212)) { return IFix.WrappersManagerImpl.GetPatch(3212).__Gen_Wrap_12(this); }
          // True for any of the four sector variants; GetSectorDegree gives their angle.
          return AreaType == (uint)Main_TableDefine.SkillSystemDef.AreaType.Sector90
              || AreaType == (uint)Main_TableDefine.SkillSystemDef.AreaType.Sector120
              || AreaType == (uint)Main_TableDefine.SkillSystemDef.AreaType.Sector150
              || AreaType == (uint)Main_TableDefine.SkillSystemDef.AreaType.Sector180;
      }

      /// <summary>
      /// 是否为矩形
      /// </summary>
      public bool IsRectangle()
      {
          if (IFix.WrappersManagerImpl.IsPatched(13759)) { return IFix.WrappersManagerImpl.GetPatch(13759).__Gen_Wrap_12(this); }
          return AreaType == (uint)Main_TableDefine.SkillSystemDef.AreaType.Rectangle;
      }

      /// <summary>
      /// 获取弧度偏差（朝向偏移角度）
      /// </summary>
      public float GetRadOffset()
      {
          if (IFix.WrappersManagerImpl.IsPatched(13760)) { return IFix.WrappersManagerImpl.GetPatch(13760).__Gen_Wrap_4(this); }
          // Rotation is read as whole degrees; 180 gives about 3.1416 radians.
          return Rotation * Deg2Rad;
      }

      /// <summary>
      /// 获取技能范围特效名称
      /// </summary>
      public string GetSkillAreaEffectName()
      {
          if (IFix.WrappersManagerImpl.IsPatched(13761)) { return IFix.WrappersManagerImpl.GetPatch(13761).__Gen_Wrap_0(this); }
          // All four sector sizes share one effect name, and any area type not listed gives
          // string.Empty.
          switch (GetAreaType())
          {
              case Main_TableDefine.SkillSystemDef.AreaType.Circle:
              {
                  return "skillarea_round";
              }
              case Main_TableDefine.SkillSystemDef.AreaType.Rectangle:
              {
                  return "skillarea_square";
              }
              case Main_TableDefine.SkillSystemDef.AreaType.Sector90:
              case Main_TableDefine.SkillSystemDef.AreaType.Sector120:
              case Main_TableDefine.SkillSystemDef.AreaType.Sector150:
              case Main_TableDefine.SkillSystemDef.AreaType.Sector180:
              {
                  return "skillarea_sector";
              }
              default:
              {
                  return string.Empty;
              }
          }
      }

      /// <summary>
      /// 获取扇形角度
      /// </summary>
      public float GetSectorDegree()
      {
          if (IFix.WrappersManagerImpl.IsPatched(3213)) { return IFix.WrappersManagerImpl.GetPatch(3213).__Gen_Wrap_4(this); }
          // Sector120 gives 120. Circles, rectangles and unlisted types give 0, so a result of 0
          // means the area is not one of the four sectors.
          switch (GetAreaType())
          {
              case Main_TableDefine.SkillSystemDef.AreaType.Sector90:
              {
                  return 90;
              }
              case Main_TableDefine.SkillSystemDef.AreaType.Sector120:
              {
                  return 120;
              }
              case Main_TableDefine.SkillSystemDef.AreaType.Sector150:
              {
                  return 150;
              }
              case Main_TableDefine.SkillSystemDef.AreaType.Sector180:
              {
                  return 180;
              }
              default:
              {
                  return 0f;
              }
          }
      }

      #endregion

  }

  #endregion

}

#endregion Designer generated code
