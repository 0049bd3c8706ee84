/*
 * Holds one record of eight single-value fields and two lists of ints, and converts it to and from
 * the protobuf wire format. Writing goes through CalculateSize and WriteTo, which both skip any
 * single-value field left at its default of zero, false or an empty string. Reading goes through
 * MergeFrom(CodedInputStream), which loops over tags until the stream ends and keeps any tag it
 * does not know in _unknownFields, so that data is written back out unchanged. MergeFrom(other)
 * and the copy constructor combine or duplicate instances. Equality and hashing cover every field
 * plus the unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

#region Messages
public sealed class TriggerPackageSource : pb::IMessage<TriggerPackageSource>, global::System.IEquatable<TriggerPackageSource>, pb::IDeepCloneable<TriggerPackageSource> {
  /// <summary>
  /// The shared parser creates each message with the parameterless constructor and then fills it
  /// through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<TriggerPackageSource> _parser = new pb::MessageParser<TriggerPackageSource>(() => new TriggerPackageSource());
  /// <summary>
  /// Stays null until a tag with no matching case arrives in MergeFrom(CodedInputStream); WriteTo,
  /// CalculateSize and GetHashCode all check for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<TriggerPackageSource> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 links this type to the first message type in TriggerPackageReflection's file
    // descriptor, so the order of messages there must match.
    get { return global::GameEngine.Data.Client.TriggerPackageReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public TriggerPackageSource() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public TriggerPackageSource(TriggerPackageSource other) : this() {
    id_ = other.id_;
    enable_ = other.enable_;
    iCON_ = other.iCON_;
    title_ = other.title_;
    description_ = other.description_;
    png_ = other.png_;
    iAPId_ = other.iAPId_;
    existSecond_ = other.existSecond_;
    // Cloning gives the copy its own list, so adding to one instance's Reward or Quantity never
    // changes the other instance.
    reward_ = other.reward_.Clone();
    quantity_ = other.quantity_.Clone();
    // Unknown fields are copied too, so a copied message still writes out data this type could not
    // name.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  TriggerPackageSource pb::IDeepCloneable<TriggerPackageSource>.Clone() {
    return new TriggerPackageSource(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private uint id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "enable" field.</summary>
  public const int EnableFieldNumber = 2;
  private bool enable_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Enable {
    get { return enable_; }
    set {
      enable_ = value;
    }
  }

  /// <summary>Field number for the "ICON" field.</summary>
  public const int ICONFieldNumber = 3;
  /// <summary>
  /// Starts as an empty string, not null, and the setter rejects null, so the ICON.Length checks
  /// elsewhere never meet a null.
  /// </summary>
  private string iCON_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string ICON {
    get { return iCON_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so callers must pass "" to clear the
      // value.
      iCON_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Title" field.</summary>
  public const int TitleFieldNumber = 4;
  private int title_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Title {
    get { return title_; }
    set {
      title_ = value;
    }
  }

  /// <summary>Field number for the "Description" field.</summary>
  public const int DescriptionFieldNumber = 5;
  private int description_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Description {
    get { return description_; }
    set {
      description_ = value;
    }
  }

  /// <summary>Field number for the "Png" field.</summary>
  public const int PngFieldNumber = 6;
  private string png_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Png {
    get { return png_; }
    set {
      png_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IAPId" field.</summary>
  public const int IAPIdFieldNumber = 7;
  private int iAPId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int IAPId {
    get { return iAPId_; }
    set {
      iAPId_ = value;
    }
  }

  /// <summary>Field number for the "ExistSecond" field.</summary>
  public const int ExistSecondFieldNumber = 8;
  private int existSecond_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int ExistSecond {
    get { return existSecond_; }
    set {
      existSecond_ = value;
    }
  }

  /// <summary>Field number for the "reward" field.</summary>
  public const int RewardFieldNumber = 9;
  /// <summary>
  /// Tag 74 is (9 &lt;&lt; 3) | 2, meaning field 9 with the length-delimited wire type, so Reward
  /// is written as a single packed block.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_reward_codec
      = pb::FieldCodec.ForInt32(74);
  /// <summary>
  /// Readonly with a getter only: callers can change the list's contents but can never replace the
  /// list itself.
  /// </summary>
  private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<int> Reward {
    get { return reward_; }
  }

  /// <summary>Field number for the "quantity" field.</summary>
  public const int QuantityFieldNumber = 10;
  /// <summary>
  /// Tag 82 is (10 &lt;&lt; 3) | 2, meaning Quantity is also written packed, as field 10.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_quantity_codec
      = pb::FieldCodec.ForInt32(82);
  private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<int> Quantity {
    get { return quantity_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The `as` cast yields null for a null argument or another type, and the typed Equals then
    // returns false.
    return ((global::System.IEquatable<TriggerPackageSource>)this).Equals(other as TriggerPackageSource);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<TriggerPackageSource>.Equals(TriggerPackageSource other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Enable != other.Enable) return false;
    if (ICON != other.ICON) return false;
    if (Title != other.Title) return false;
    if (Description != other.Description) return false;
    if (Png != other.Png) return false;
    if (IAPId != other.IAPId) return false;
    if (ExistSecond != other.ExistSecond) return false;
    if(!reward_.Equals(other.reward_)) return false;
    if(!quantity_.Equals(other.quantity_)) return false;
    // The static object.Equals treats two null unknown-field sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Skipping fields at their default keeps the hash in step with Equals, so an unset field and a
    // field set to 0 or "" hash the same way.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Enable != false) hash ^= Enable.GetHashCode();
    if (ICON.Length != 0) hash ^= ICON.GetHashCode();
    if (Title != 0) hash ^= Title.GetHashCode();
    if (Description != 0) hash ^= Description.GetHashCode();
    if (Png.Length != 0) hash ^= Png.GetHashCode();
    if (IAPId != 0) hash ^= IAPId.GetHashCode();
    if (ExistSecond != 0) hash ^= ExistSecond.GetHashCode();
    // RepeatedField hashes its elements, so two lists with the same contents in the same order
    // give the same value.
    hash ^= reward_.GetHashCode();
    hash ^= quantity_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Produces a JSON text of the fields, meant for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is (1 << 3) | 0, meaning field 1 as a varint. A field left at its default is not
    // written at all, and a reader sees it the same as a missing field.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (Enable != false) {
      output.WriteRawTag(16);
      output.WriteBool(Enable);
    }
    if (ICON.Length != 0) {
      // Tag 26 is (3 << 3) | 2: the string goes out as a length prefix followed by its UTF-8
      // bytes.
      output.WriteRawTag(26);
      output.WriteString(ICON);
    }
    if (Title != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Title);
    }
    if (Description != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Description);
    }
    if (Png.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Png);
    }
    if (IAPId != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(IAPId);
    }
    if (ExistSecond != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(ExistSecond);
    }
    // The lists are written after the single-value fields, using the packed codecs defined above.
    reward_.WriteTo(output, _repeated_reward_codec);
    quantity_.WriteTo(output, _repeated_quantity_codec);
    if (_unknownFields != null) {
      // Unknown fields are written last, after all the fields this type knows.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // Each tag here is below 128, so it takes one varint byte, hence the 1 added in every
      // branch.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (Enable != false) {
      // A bool costs one tag byte plus one value byte.
      size += 1 + 1;
    }
    if (ICON.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ICON);
    }
    if (Title != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Title);
    }
    if (Description != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Description);
    }
    if (Png.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Png);
    }
    if (IAPId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(IAPId);
    }
    if (ExistSecond != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExistSecond);
    }
    // The list sizes include the tag and length prefix of each packed block, using the same codecs
    // as WriteTo so the two stay in agreement.
    size += reward_.CalculateSize(_repeated_reward_codec);
    size += quantity_.CalculateSize(_repeated_quantity_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<TriggerPackageSource>.MergeFrom(TriggerPackageSource other) {
    // Merging from null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // A default value in the source never overwrites this instance. For example, merging Id 0 into
    // a message with Id 5 keeps 5, and an Enable of false can never clear a true.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Enable != false) {
      Enable = other.Enable;
    }
    if (other.ICON.Length != 0) {
      ICON = other.ICON;
    }
    if (other.Title != 0) {
      Title = other.Title;
    }
    if (other.Description != 0) {
      Description = other.Description;
    }
    if (other.Png.Length != 0) {
      Png = other.Png;
    }
    if (other.IAPId != 0) {
      IAPId = other.IAPId;
    }
    if (other.ExistSecond != 0) {
      ExistSecond = other.ExistSecond;
    }
    // Lists are appended, not replaced: Reward [1, 2] merged with [3] becomes [1, 2, 3].
    reward_.Add(other.reward_);
    quantity_.Add(other.quantity_);
    // Unknown fields from both messages are combined into a single set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // A tag with no case is read whole and kept in _unknownFields instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If a field appears more than once, each read overwrites the last, so the final
          // occurrence wins.
          Id = input.ReadUInt32();
          break;
        }
        case 16: {
          Enable = input.ReadBool();
          break;
        }
        case 26: {
          ICON = input.ReadString();
          break;
        }
        case 32: {
          Title = input.ReadInt32();
          break;
        }
        case 40: {
          Description = input.ReadInt32();
          break;
        }
        case 50: {
          Png = input.ReadString();
          break;
        }
        case 56: {
          IAPId = input.ReadInt32();
          break;
        }
        case 64: {
          ExistSecond = input.ReadInt32();
          break;
        }
        // Accepts both the packed form (74) and single varint entries (72). AddEntriesFrom
        // appends, so repeated blocks add to the list.
        case 74:
        case 72: {
          reward_.AddEntriesFrom(input, _repeated_reward_codec);
          break;
        }
        // The same two encodings are accepted for Quantity: packed (82) and single varint entries
        // (80).
        case 82:
        case 80: {
          quantity_.AddEntriesFrom(input, _repeated_quantity_codec);
          break;
        }
      }
    }
  }

}
#endregion

}
#endregion Designer generated code
