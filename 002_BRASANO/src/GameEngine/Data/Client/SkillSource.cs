/*
 * Holds one skill record as a Protocol Buffers message with thirteen fields: nine integers, two
 * strings and two repeated lists (floats and integers). It provides copying, equality, hashing and
 * binary encoding and decoding. WriteTo and CalculateSize walk the fields in the same order and
 * skip the same zero or empty values, so a size computed beforehand matches the bytes later
 * written. MergeFrom(CodedInputStream) reads those bytes back by tag. Every property and method
 * except the constructors first asks IFix.WrappersManagerImpl whether a patch is registered under
 * its number; if one is, the patch's result is returned and the body after it never runs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  /// <summary>
  /// Mutable message; instances are not synchronized, so a shared instance must not be read while
  /// another thread merges into it.
  /// </summary>
  public sealed class SkillSource : pb::IMessage<SkillSource> {
    /// <summary>
    /// Shared parser whose factory builds a fresh SkillSource for every parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<SkillSource> _parser = new pb::MessageParser<SkillSource>(() => new SkillSource());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SkillSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(13763)) { return IFix.WrappersManagerImpl.GetPatch(13763).__Gen_Wrap_2302(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type of the SkillSourceReflection file descriptor; the order of
      // MessageTypes there decides which message this resolves to.
      get { if (IFix.WrappersManagerImpl.IsPatched(13764)) { return IFix.WrappersManagerImpl.GetPatch(13764).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.SkillSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13765)) { return IFix.WrappersManagerImpl.GetPatch(13765).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; keeping these fields lets WriteTo
    /// re-emit data this class does not model.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkillSource(SkillSource other) : this() {
      // Scalars and strings are copied by value or shared reference, which is harmless since
      // strings are immutable; the two lists are cloned below so the copy and the source never
      // share list contents.
      id_ = other.id_;
      lvGroup_ = other.lvGroup_;
      lvTier_ = other.lvTier_;
      type_ = other.type_;
      tipName_ = other.tipName_;
      tipText_ = other.tipText_;
      tipPreviewtext_ = other.tipPreviewtext_;
      tipPreview_ = other.tipPreview_.Clone();
      icon_ = other.icon_;
      particle_ = other.particle_;
      skillAreaId_ = other.skillAreaId_;
      status_ = other.status_.Clone();
      skillPower_ = other.skillPower_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    SkillSource pb::IDeepCloneable<SkillSource>.Clone() {
      // Deep copy through the copy constructor, so editing the clone's TipPreview or Status leaves
      // this instance untouched.
      if (IFix.WrappersManagerImpl.IsPatched(13766)) { return IFix.WrappersManagerImpl.GetPatch(13766).__Gen_Wrap_2303(this); } return new SkillSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default, and a zero value is treated as unset: it is neither written, hashed nor
    /// merged.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(13767)) { return IFix.WrappersManagerImpl.GetPatch(13767).__Gen_Wrap_34(this); } return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13768)) { IFix.WrappersManagerImpl.GetPatch(13768).__Gen_Wrap_8(this, value); return; } id_ = value; }
    }

    /// <summary>Field number for the "lvGroup" field.</summary>
    public const int LvGroupFieldNumber = 2;
    private int lvGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LvGroup {
      get { if (IFix.WrappersManagerImpl.IsPatched(13769)) { return IFix.WrappersManagerImpl.GetPatch(13769).__Gen_Wrap_34(this); } return lvGroup_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13770)) { IFix.WrappersManagerImpl.GetPatch(13770).__Gen_Wrap_8(this, value); return; } lvGroup_ = value; }
    }

    /// <summary>Field number for the "lvTier" field.</summary>
    public const int LvTierFieldNumber = 3;
    private int lvTier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LvTier {
      get { if (IFix.WrappersManagerImpl.IsPatched(3369)) { return IFix.WrappersManagerImpl.GetPatch(3369).__Gen_Wrap_34(this); } return lvTier_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13771)) { IFix.WrappersManagerImpl.GetPatch(13771).__Gen_Wrap_8(this, value); return; } lvTier_ = value; }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 5;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { if (IFix.WrappersManagerImpl.IsPatched(13772)) { return IFix.WrappersManagerImpl.GetPatch(13772).__Gen_Wrap_34(this); } return type_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13773)) { IFix.WrappersManagerImpl.GetPatch(13773).__Gen_Wrap_8(this, value); return; } type_ = value; }
    }

    /// <summary>Field number for the "tipName" field.</summary>
    public const int TipNameFieldNumber = 6;
    private int tipName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TipName {
      get { if (IFix.WrappersManagerImpl.IsPatched(13774)) { return IFix.WrappersManagerImpl.GetPatch(13774).__Gen_Wrap_34(this); } return tipName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13775)) { IFix.WrappersManagerImpl.GetPatch(13775).__Gen_Wrap_8(this, value); return; } tipName_ = value; }
    }

    /// <summary>Field number for the "tipText" field.</summary>
    public const int TipTextFieldNumber = 7;
    private int tipText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TipText {
      get { if (IFix.WrappersManagerImpl.IsPatched(13776)) { return IFix.WrappersManagerImpl.GetPatch(13776).__Gen_Wrap_34(this); } return tipText_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13777)) { IFix.WrappersManagerImpl.GetPatch(13777).__Gen_Wrap_8(this, value); return; } tipText_ = value; }
    }

    /// <summary>Field number for the "tipPreviewtext" field.</summary>
    public const int TipPreviewtextFieldNumber = 8;
    private int tipPreviewtext_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TipPreviewtext {
      get { if (IFix.WrappersManagerImpl.IsPatched(13778)) { return IFix.WrappersManagerImpl.GetPatch(13778).__Gen_Wrap_34(this); } return tipPreviewtext_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13779)) { IFix.WrappersManagerImpl.GetPatch(13779).__Gen_Wrap_8(this, value); return; } tipPreviewtext_ = value; }
    }

    /// <summary>Field number for the "tipPreview" field.</summary>
    public const int TipPreviewFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 shifted left by three with wire type 2, so WriteTo always emits this list
    /// in packed form.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_tipPreview_codec
        = pb::FieldCodec.ForFloat(74);
    /// <summary>
    /// Readonly with a getter-only property: callers change the list in place and cannot replace or
    /// null it.
    /// </summary>
    private readonly pbc::RepeatedField<float> tipPreview_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> TipPreview {
      get { if (IFix.WrappersManagerImpl.IsPatched(13780)) { return IFix.WrappersManagerImpl.GetPatch(13780).__Gen_Wrap_2105(this); } return tipPreview_; }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 10;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in hashing, writing and
    /// merging never see null.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { if (IFix.WrappersManagerImpl.IsPatched(13781)) { return IFix.WrappersManagerImpl.GetPatch(13781).__Gen_Wrap_0(this); } return icon_; }
      // CheckNotNull throws on null, preserving the non-null rule that those Length checks rely
      // on.
      set { if (IFix.WrappersManagerImpl.IsPatched(13782)) { IFix.WrappersManagerImpl.GetPatch(13782).__Gen_Wrap_2(this, value); return; } icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "particle" field.</summary>
    public const int ParticleFieldNumber = 11;
    private string particle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Particle {
      get { if (IFix.WrappersManagerImpl.IsPatched(13783)) { return IFix.WrappersManagerImpl.GetPatch(13783).__Gen_Wrap_0(this); } return particle_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13784)) { IFix.WrappersManagerImpl.GetPatch(13784).__Gen_Wrap_2(this, value); return; } particle_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "skillAreaId" field.</summary>
    public const int SkillAreaIdFieldNumber = 19;
    private int skillAreaId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillAreaId {
      get { if (IFix.WrappersManagerImpl.IsPatched(13785)) { return IFix.WrappersManagerImpl.GetPatch(13785).__Gen_Wrap_34(this); } return skillAreaId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13786)) { IFix.WrappersManagerImpl.GetPatch(13786).__Gen_Wrap_8(this, value); return; } skillAreaId_ = value; }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 23;
    /// <summary>
    /// Tag 186 is field 23 shifted left by three with wire type 2, so Status is also written
    /// packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_status_codec
        = pb::FieldCodec.ForInt32(186);
    private readonly pbc::RepeatedField<int> status_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Status {
      get { if (IFix.WrappersManagerImpl.IsPatched(13787)) { return IFix.WrappersManagerImpl.GetPatch(13787).__Gen_Wrap_658(this); } return status_; }
    }

    /// <summary>Field number for the "skillPower" field.</summary>
    public const int SkillPowerFieldNumber = 24;
    private int skillPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SkillPower {
      get { if (IFix.WrappersManagerImpl.IsPatched(13788)) { return IFix.WrappersManagerImpl.GetPatch(13788).__Gen_Wrap_34(this); } return skillPower_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13789)) { IFix.WrappersManagerImpl.GetPatch(13789).__Gen_Wrap_8(this, value); return; } skillPower_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any object that is not a SkillSource, and the typed Equals
      // then returns false.
      if (IFix.WrappersManagerImpl.IsPatched(13790)) { return IFix.WrappersManagerImpl.GetPatch(13790).__Gen_Wrap_20(this, other); } return Equals(other as SkillSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkillSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(13791)) { return IFix.WrappersManagerImpl.GetPatch(13791).__Gen_Wrap_20(this, other); }
      // A null argument is never equal, and the same reference is equal without comparing any
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (LvGroup != other.LvGroup) return false;
      if (LvTier != other.LvTier) return false;
      if (Type != other.Type) return false;
      if (TipName != other.TipName) return false;
      if (TipText != other.TipText) return false;
      if (TipPreviewtext != other.TipPreviewtext) return false;
      // The lists compare element by element in order, so the same values in a different order
      // make the messages unequal.
      if(!tipPreview_.Equals(other.tipPreview_)) return false;
      if (Icon != other.Icon) return false;
      if (Particle != other.Particle) return false;
      if (SkillAreaId != other.SkillAreaId) return false;
      if(!status_.Equals(other.status_)) return false;
      if (SkillPower != other.SkillPower) return false;
      // Unknown fields also count, so two messages with equal known fields but different
      // unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(13792)) { return IFix.WrappersManagerImpl.GetPatch(13792).__Gen_Wrap_34(this); }
      // XOR-combines the fields, starting from 1. Zero and empty values are skipped, mirroring how
      // they are left out of encoding. Two lists are always mixed in, because an empty list
      // contributes its own fixed hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (LvGroup != 0) hash ^= LvGroup.GetHashCode();
      if (LvTier != 0) hash ^= LvTier.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (TipName != 0) hash ^= TipName.GetHashCode();
      if (TipText != 0) hash ^= TipText.GetHashCode();
      if (TipPreviewtext != 0) hash ^= TipPreviewtext.GetHashCode();
      hash ^= tipPreview_.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Particle.Length != 0) hash ^= Particle.GetHashCode();
      if (SkillAreaId != 0) hash ^= SkillAreaId.GetHashCode();
      hash ^= status_.GetHashCode();
      if (SkillPower != 0) hash ^= SkillPower.GetHashCode();
      // Null unknown fields contribute nothing, so a message that never saw an unknown tag hashes
      // like one built in code.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(13793)) { return IFix.WrappersManagerImpl.GetPatch(13793).__Gen_Wrap_0(this); }
      // Renders the message as JSON text for diagnostics, not as the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(13794)) { IFix.WrappersManagerImpl.GetPatch(13794).__Gen_Wrap_2(this, output); return; }
      // Tag 8 is field 1 with wire type 0 (varint). Each scalar below follows the same pattern:
      // for example LvGroup uses 2 shifted left by three, giving 16.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (LvGroup != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LvGroup);
      }
      if (LvTier != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LvTier);
      }
      if (Type != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Type);
      }
      if (TipName != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TipName);
      }
      if (TipText != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TipText);
      }
      if (TipPreviewtext != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TipPreviewtext);
      }
      // Writes nothing for an empty list; otherwise it writes one length-prefixed run of 4-byte
      // floats.
      tipPreview_.WriteTo(output, _repeated_tipPreview_codec);
      if (Icon.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Icon);
      }
      if (Particle.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Particle);
      }
      if (SkillAreaId != 0) {
        // Field 19 gives tag 152, which needs two varint bytes: 152 and 1, because the low seven
        // bits (24) are set with the continuation bit, then 1 follows. SkillPower's tag 192 below
        // works the same way.
        output.WriteRawTag(152, 1);
        output.WriteInt32(SkillAreaId);
      }
      status_.WriteTo(output, _repeated_status_codec);
      if (SkillPower != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(SkillPower);
      }
      // Unknown fields go last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(13795)) { return IFix.WrappersManagerImpl.GetPatch(13795).__Gen_Wrap_34(this); }
      // Each scalar costs its tag bytes plus its varint length. For example Id = 300 adds 1 + 2 =
      // 3 bytes, and any negative int32 takes 10 varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (LvGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LvGroup);
      }
      if (LvTier != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LvTier);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (TipName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TipName);
      }
      if (TipText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TipText);
      }
      if (TipPreviewtext != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TipPreviewtext);
      }
      size += tipPreview_.CalculateSize(_repeated_tipPreview_codec);
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Particle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Particle);
      }
      if (SkillAreaId != 0) {
        // Two tag bytes here, matching the two-byte tag written for field 19 in WriteTo;
        // SkillPower below likewise adds 2.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SkillAreaId);
      }
      size += status_.CalculateSize(_repeated_status_codec);
      if (SkillPower != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SkillPower);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<SkillSource>.MergeFrom(SkillSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(13796)) { IFix.WrappersManagerImpl.GetPatch(13796).__Gen_Wrap_2(this, other); return; }
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only nonzero or non-empty values overwrite this message, so merging cannot reset a field
      // back to zero or to an empty string.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.LvGroup != 0) {
        LvGroup = other.LvGroup;
      }
      if (other.LvTier != 0) {
        LvTier = other.LvTier;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.TipName != 0) {
        TipName = other.TipName;
      }
      if (other.TipText != 0) {
        TipText = other.TipText;
      }
      if (other.TipPreviewtext != 0) {
        TipPreviewtext = other.TipPreviewtext;
      }
      // Lists are appended rather than replaced, so merging the same source twice duplicates its
      // entries.
      tipPreview_.Add(other.tipPreview_);
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Particle.Length != 0) {
        Particle = other.Particle;
      }
      if (other.SkillAreaId != 0) {
        SkillAreaId = other.SkillAreaId;
      }
      status_.Add(other.status_);
      if (other.SkillPower != 0) {
        SkillPower = other.SkillPower;
      }
      // Combines both unknown-field sets; the result stays null only when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(13797)) { IFix.WrappersManagerImpl.GetPatch(13797).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input or the current limit, which ends the loop.
      // Repeated tags for a scalar overwrite it, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, including known field numbers arriving with an unexpected wire
            // type, are stored rather than dropped or rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            LvGroup = input.ReadInt32();
            break;
          }
          case 24: {
            LvTier = input.ReadInt32();
            break;
          }
          case 40: {
            Type = input.ReadInt32();
            break;
          }
          case 48: {
            TipName = input.ReadInt32();
            break;
          }
          case 56: {
            TipText = input.ReadInt32();
            break;
          }
          case 64: {
            TipPreviewtext = input.ReadInt32();
            break;
          }
          // Accepts TipPreview both packed (74) and as single fixed32 floats (77, wire type 5),
          // appending either way.
          case 74:
          case 77: {
            tipPreview_.AddEntriesFrom(input, _repeated_tipPreview_codec);
            break;
          }
          case 82: {
            Icon = input.ReadString();
            break;
          }
          case 90: {
            Particle = input.ReadString();
            break;
          }
          // The two-byte varint tag decodes to the single uint 152, so one case covers it.
          case 152: {
            SkillAreaId = input.ReadInt32();
            break;
          }
          // Accepts Status both packed (186) and as single varints (184), appending to whatever is
          // already in the list.
          case 186:
          case 184: {
            status_.AddEntriesFrom(input, _repeated_status_codec);
            break;
          }
          case 192: {
            SkillPower = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
