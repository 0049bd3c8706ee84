/*
 * Defines GuildBox, a protobuf message with ten scalar fields (eight int32 and two strings) plus
 * the generated plumbing: typed accessors, copy and clone, value equality and hashing, binary
 * writing, size calculation and two merge paths. Data comes in through MergeFrom on a
 * CodedInputStream, which Parser drives, or through MergeFrom from another GuildBox. It goes out
 * through WriteTo, and CalculateSize must predict that byte count exactly. Except for the
 * constructors and the three short methods at the end, each accessor and method first asks
 * IFix.WrappersManagerImpl whether its numbered slot is patched, and if so returns the patch's
 * result instead of running the body below. The schema comes from GuildBoxReflection, where this
 * message is the first type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class GuildBox : pb::IMessage<GuildBox> {
  /// <summary>
  /// Holds fields read from the wire whose tag this class does not recognise. It stays null until
  /// one appears, and is then written, sized, compared, hashed and merged along with the known
  /// fields, so such data survives a round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Returns the shared _parser, which creates an empty GuildBox and merges the input into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildBox> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11958)) { return IFix.WrappersManagerImpl.GetPatch(11958).__Gen_Wrap_2188(); } return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The lookup is by position, so GuildBox must stay the first message type in
    // GuildBoxReflection's descriptor, or this returns another message's schema.
    get { if (IFix.WrappersManagerImpl.IsPatched(11959)) { return IFix.WrappersManagerImpl.GetPatch(11959).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.GuildBoxReflection.Descriptor.MessageTypes[0]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { if (IFix.WrappersManagerImpl.IsPatched(11960)) { return IFix.WrappersManagerImpl.GetPatch(11960).__Gen_Wrap_1737(this); } return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildBox() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildBox(GuildBox other) : this() {
    id_ = other.id_;
    boxName_ = other.boxName_;
    boxCloseIcon_ = other.boxCloseIcon_;
    boxOpenIcon_ = other.boxOpenIcon_;
    boxTier_ = other.boxTier_;
    boxLv_ = other.boxLv_;
    boxDrop_ = other.boxDrop_;
    boxExp_ = other.boxExp_;
    needKey_ = other.needKey_;
    boxShowLv_ = other.boxShowLv_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  GuildBox pb::IDeepCloneable<GuildBox>.Clone() {
    if (IFix.WrappersManagerImpl.IsPatched(11961)) { return IFix.WrappersManagerImpl.GetPatch(11961).__Gen_Wrap_2189(this); }
    // A deep clone needs nothing more than the copy constructor, because no field holds a nested
    // message or a collection.
    return new GuildBox(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { if (IFix.WrappersManagerImpl.IsPatched(11962)) { return IFix.WrappersManagerImpl.GetPatch(11962).__Gen_Wrap_34(this); } return id_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11963)) { IFix.WrappersManagerImpl.GetPatch(11963).__Gen_Wrap_8(this, value); return;} id_ = value; }
  }

  /// <summary>Field number for the "box_name" field.</summary>
  public const int BoxNameFieldNumber = 2;
  private int boxName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BoxName {
    get { if (IFix.WrappersManagerImpl.IsPatched(11964)) { return IFix.WrappersManagerImpl.GetPatch(11964).__Gen_Wrap_34(this); } return boxName_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11965)) { IFix.WrappersManagerImpl.GetPatch(11965).__Gen_Wrap_8(this, value); return;} boxName_ = value; }
  }

  /// <summary>Field number for the "box_close_icon" field.</summary>
  public const int BoxCloseIconFieldNumber = 3;
  /// <summary>
  /// The string fields start as "" rather than null, and their setters reject null through
  /// CheckNotNull. This is what lets the Length checks in hashing, writing, sizing and merging
  /// assume a non-null value.
  /// </summary>
  private string boxCloseIcon_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BoxCloseIcon {
    get { if (IFix.WrappersManagerImpl.IsPatched(11966)) { return IFix.WrappersManagerImpl.GetPatch(11966).__Gen_Wrap_0(this); } return boxCloseIcon_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11967)) { IFix.WrappersManagerImpl.GetPatch(11967).__Gen_Wrap_2(this, value); return;} boxCloseIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  }

  /// <summary>Field number for the "box_open_icon" field.</summary>
  public const int BoxOpenIconFieldNumber = 4;
  private string boxOpenIcon_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BoxOpenIcon {
    get { if (IFix.WrappersManagerImpl.IsPatched(11968)) { return IFix.WrappersManagerImpl.GetPatch(11968).__Gen_Wrap_0(this); } return boxOpenIcon_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11969)) { IFix.WrappersManagerImpl.GetPatch(11969).__Gen_Wrap_2(this, value); return;} boxOpenIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
  }

  /// <summary>Field number for the "box_tier" field.</summary>
  public const int BoxTierFieldNumber = 5;
  private int boxTier_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BoxTier {
    get { if (IFix.WrappersManagerImpl.IsPatched(11970)) { return IFix.WrappersManagerImpl.GetPatch(11970).__Gen_Wrap_34(this); } return boxTier_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11971)) { IFix.WrappersManagerImpl.GetPatch(11971).__Gen_Wrap_8(this, value); return;} boxTier_ = value; }
  }

  /// <summary>Field number for the "box_lv" field.</summary>
  public const int BoxLvFieldNumber = 6;
  private int boxLv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BoxLv {
    get { if (IFix.WrappersManagerImpl.IsPatched(11972)) { return IFix.WrappersManagerImpl.GetPatch(11972).__Gen_Wrap_34(this); } return boxLv_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11973)) { IFix.WrappersManagerImpl.GetPatch(11973).__Gen_Wrap_8(this, value); return;} boxLv_ = value; }
  }

  /// <summary>Field number for the "box_drop" field.</summary>
  public const int BoxDropFieldNumber = 7;
  private int boxDrop_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BoxDrop {
    get { if (IFix.WrappersManagerImpl.IsPatched(11974)) { return IFix.WrappersManagerImpl.GetPatch(11974).__Gen_Wrap_34(this); } return boxDrop_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11975)) { IFix.WrappersManagerImpl.GetPatch(11975).__Gen_Wrap_8(this, value); return;} boxDrop_ = value; }
  }

  /// <summary>Field number for the "box_exp" field.</summary>
  public const int BoxExpFieldNumber = 8;
  private int boxExp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BoxExp {
    get { if (IFix.WrappersManagerImpl.IsPatched(11976)) { return IFix.WrappersManagerImpl.GetPatch(11976).__Gen_Wrap_34(this); } return boxExp_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11977)) { IFix.WrappersManagerImpl.GetPatch(11977).__Gen_Wrap_8(this, value); return;} boxExp_ = value; }
  }

  /// <summary>Field number for the "need_key" field.</summary>
  public const int NeedKeyFieldNumber = 9;
  private int needKey_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NeedKey {
    get { if (IFix.WrappersManagerImpl.IsPatched(11978)) { return IFix.WrappersManagerImpl.GetPatch(11978).__Gen_Wrap_34(this); } return needKey_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11979)) { IFix.WrappersManagerImpl.GetPatch(11979).__Gen_Wrap_8(this, value); return;} needKey_ = value; }
  }

  /// <summary>Field number for the "box_show_lv" field.</summary>
  public const int BoxShowLvFieldNumber = 10;
  private int boxShowLv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BoxShowLv {
    get { if (IFix.WrappersManagerImpl.IsPatched(11980)) { return IFix.WrappersManagerImpl.GetPatch(11980).__Gen_Wrap_34(this); } return boxShowLv_; }
    set { if (IFix.WrappersManagerImpl.IsPatched(11981)) { IFix.WrappersManagerImpl.GetPatch(11981).__Gen_Wrap_8(this, value); return;} boxShowLv_ = value; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    if (IFix.WrappersManagerImpl.IsPatched(11982)) { return IFix.WrappersManagerImpl.GetPatch(11982).__Gen_Wrap_20(this, other); }
    // A null argument or one of another type becomes null through "as", and the typed overload
    // then returns false.
    return ((global::System.IEquatable<GuildBox>)this).Equals(other as GuildBox);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  bool global::System.IEquatable<GuildBox>.Equals(GuildBox other) {
    if (IFix.WrappersManagerImpl.IsPatched(11983)) { return IFix.WrappersManagerImpl.GetPatch(11983).__Gen_Wrap_20(this, other); }
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares every field by value. C# string != compares contents, so two distinct icon strings
    // holding the same text count as equal.
    if (Id != other.Id) return false;
    if (BoxName != other.BoxName) return false;
    if (BoxCloseIcon != other.BoxCloseIcon) return false;
    if (BoxOpenIcon != other.BoxOpenIcon) return false;
    if (BoxTier != other.BoxTier) return false;
    if (BoxLv != other.BoxLv) return false;
    if (BoxDrop != other.BoxDrop) return false;
    if (BoxExp != other.BoxExp) return false;
    if (NeedKey != other.NeedKey) return false;
    if (BoxShowLv != other.BoxShowLv) return false;
    // Object.Equals treats two null sets as equal, so a message without unknown fields only
    // matches another without them.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    if (IFix.WrappersManagerImpl.IsPatched(11984)) { return IFix.WrappersManagerImpl.GetPatch(11984).__Gen_Wrap_34(this); }
    // Starts at 1 and XORs in the hash of each field that differs from its default. Defaults are
    // skipped on both sides, so messages equal under Equals hash alike. For example, Id 5 alone
    // gives 1 ^ 5 = 4, since an int hashes to itself.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (BoxName != 0) hash ^= BoxName.GetHashCode();
    if (BoxCloseIcon.Length != 0) hash ^= BoxCloseIcon.GetHashCode();
    if (BoxOpenIcon.Length != 0) hash ^= BoxOpenIcon.GetHashCode();
    if (BoxTier != 0) hash ^= BoxTier.GetHashCode();
    if (BoxLv != 0) hash ^= BoxLv.GetHashCode();
    if (BoxDrop != 0) hash ^= BoxDrop.GetHashCode();
    if (BoxExp != 0) hash ^= BoxExp.GetHashCode();
    if (NeedKey != 0) hash ^= NeedKey.GetHashCode();
    if (BoxShowLv != 0) hash ^= BoxShowLv.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    if (IFix.WrappersManagerImpl.IsPatched(11985)) { return IFix.WrappersManagerImpl.GetPatch(11985).__Gen_Wrap_0(this); }
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(11986)) { IFix.WrappersManagerImpl.GetPatch(11986).__Gen_Wrap_2(this, output); return;}
    // Fields at their default are not written at all, as proto3 requires. Tag 8 is the field
    // number shifted left three bits with wire type 0 (varint): (1 << 3) | 0.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (BoxName != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(BoxName);
    }
    if (BoxCloseIcon.Length != 0) {
      // Tag 26 is (3 << 3) | 2, where wire type 2 marks a length-prefixed string. The same rule
      // gives 34 for field 4.
      output.WriteRawTag(26);
      output.WriteString(BoxCloseIcon);
    }
    if (BoxOpenIcon.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(BoxOpenIcon);
    }
    if (BoxTier != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(BoxTier);
    }
    if (BoxLv != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(BoxLv);
    }
    if (BoxDrop != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(BoxDrop);
    }
    if (BoxExp != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(BoxExp);
    }
    if (NeedKey != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(NeedKey);
    }
    if (BoxShowLv != 0) {
      // Tag 80 is (10 << 3) | 0 for field 10, the last known field.
      output.WriteRawTag(80);
      output.WriteInt32(BoxShowLv);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after all known ones.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  int pb::IMessage.CalculateSize() {
    if (IFix.WrappersManagerImpl.IsPatched(11987)) { return IFix.WrappersManagerImpl.GetPatch(11987).__Gen_Wrap_34(this); }
    // Each present field costs one tag byte, because field numbers up to 15 fit their tag in a
    // single byte, plus the encoded value. For example, Id 300 is a two-byte varint, so 3 bytes in
    // total, while a negative int32 takes 10 bytes. The conditions here must stay identical to
    // WriteTo's.
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (BoxName != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoxName);
    }
    if (BoxCloseIcon.Length != 0) {
      // The string size includes both its length prefix and its UTF-8 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BoxCloseIcon);
    }
    if (BoxOpenIcon.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BoxOpenIcon);
    }
    if (BoxTier != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoxTier);
    }
    if (BoxLv != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoxLv);
    }
    if (BoxDrop != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoxDrop);
    }
    if (BoxExp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoxExp);
    }
    if (NeedKey != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NeedKey);
    }
    if (BoxShowLv != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BoxShowLv);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage<GuildBox>.MergeFrom(GuildBox other) {
    if (IFix.WrappersManagerImpl.IsPatched(11988)) { IFix.WrappersManagerImpl.GetPatch(11988).__Gen_Wrap_2(this, other); return;}
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, because proto3 cannot tell an explicit 0 or "" from an
    // unset field. Merging a GuildBox whose Id is 0 therefore keeps this Id. Assignments go
    // through the setters, so any patched setter also sees merged values.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.BoxName != 0) {
      BoxName = other.BoxName;
    }
    if (other.BoxCloseIcon.Length != 0) {
      BoxCloseIcon = other.BoxCloseIcon;
    }
    if (other.BoxOpenIcon.Length != 0) {
      BoxOpenIcon = other.BoxOpenIcon;
    }
    if (other.BoxTier != 0) {
      BoxTier = other.BoxTier;
    }
    if (other.BoxLv != 0) {
      BoxLv = other.BoxLv;
    }
    if (other.BoxDrop != 0) {
      BoxDrop = other.BoxDrop;
    }
    if (other.BoxExp != 0) {
      BoxExp = other.BoxExp;
    }
    if (other.NeedKey != 0) {
      NeedKey = other.NeedKey;
    }
    if (other.BoxShowLv != 0) {
      BoxShowLv = other.BoxShowLv;
    }
    // Unknown fields from the source are added to this message's set, which is created if it does
    // not exist yet.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    if (IFix.WrappersManagerImpl.IsPatched(11989)) { IFix.WrappersManagerImpl.GetPatch(11989).__Gen_Wrap_2(this, input); return;}
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
    // than once is overwritten each time, so the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below is kept in _unknownFields rather than dropped. This includes
          // a known field number arriving with another wire type; field 1 as a string, for
          // instance, has tag 10 and does not match case 8.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 16: {
          BoxName = input.ReadInt32();
          break;
        }
        case 26: {
          BoxCloseIcon = input.ReadString();
          break;
        }
        case 34: {
          BoxOpenIcon = input.ReadString();
          break;
        }
        case 40: {
          BoxTier = input.ReadInt32();
          break;
        }
        case 48: {
          BoxLv = input.ReadInt32();
          break;
        }
        case 56: {
          BoxDrop = input.ReadInt32();
          break;
        }
        case 64: {
          BoxExp = input.ReadInt32();
          break;
        }
        case 72: {
          NeedKey = input.ReadInt32();
          break;
        }
        case 80: {
          BoxShowLv = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// A single parser instance serves all callers. Its factory supplies the empty message into which
  /// parsed data is merged.
  /// </summary>
  private static readonly pb::MessageParser<GuildBox> _parser = new pb::MessageParser<GuildBox>(() => new GuildBox());

  /// <summary>
  /// Bypasses the overrides above. The base here is object, so this is reference equality, unlike
  /// Equals, which compares field values.
  /// </summary>
  public bool dti(object P0) {
    return base.Equals(P0);
  }

  /// <summary>
  /// Returns object's identity-based hash, which differs between two GuildBox instances that are
  /// equal by value.
  /// </summary>
  public int dtj() {
    return base.GetHashCode();
  }

  /// <summary>
  /// Returns object's ToString, which gives the type name rather than the JSON diagnostic text
  /// produced by the override.
  /// </summary>
  public string dtk() {
    return base.ToString();
  }
}

#endregion

}

#endregion Designer generated code
