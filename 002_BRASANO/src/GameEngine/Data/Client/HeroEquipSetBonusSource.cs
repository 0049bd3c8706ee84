/*
 * Holds one protobuf message with four integer fields and two repeated lists, one of integers and
 * one of floats, and converts it to and from the protobuf wire format. Parsing goes through the
 * static Parser, which makes an empty instance and fills it by reading tags in the stream-based
 * MergeFrom. Writing goes through WriteTo, and CalculateSize has to report exactly the bytes
 * WriteTo emits, since both skip the same zero-valued fields. Tags the message does not recognise
 * are kept in an unknown-field set, so they survive a read and a rewrite. Copying, equality and
 * hashing all cover the same six fields plus that set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  public sealed class HeroEquipSetBonusSource : pb::IMessage<HeroEquipSetBonusSource>, global::System.IEquatable<HeroEquipSetBonusSource>, pb::IDeepCloneable<HeroEquipSetBonusSource> {

    /// <summary>
    /// Shared parser whose factory makes a fresh empty message for each parse, which the stream
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<HeroEquipSetBonusSource> _parser = new pb::MessageParser<HeroEquipSetBonusSource>(() => new HeroEquipSetBonusSource());

    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why WriteTo,
    /// CalculateSize and GetHashCode check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public const int IdFieldNumber = 1;
    private int id_;

    public const int JobFieldNumber = 2;
    private int job_;

    public const int BonusLvFieldNumber = 3;
    private int bonusLv_;

    public const int EquipLvFieldNumber = 4;
    private int equipLv_;

    public const int BaseAttrFieldNumber = 5;

    public const int BaseAttrValueFieldNumber = 6;

    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2 = 42), so the integers are written
    /// packed into one length-delimited block; likewise 50 is field 6 (6 &lt;&lt; 3 | 2) for the
    /// floats.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_baseAttr_codec
        = pb::FieldCodec.ForInt32(42);
    private static readonly pb::FieldCodec<float> _repeated_baseAttrValue_codec
        = pb::FieldCodec.ForFloat(50);
    /// <summary>
    /// The two lists are independent, and nothing in this class ties the length of one to the
    /// other.
    /// </summary>
    private readonly pbc::RepeatedField<int> baseAttr_ = new pbc::RepeatedField<int>();
    private readonly pbc::RepeatedField<float> baseAttrValue_ = new pbc::RepeatedField<float>();

    #region Properties
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroEquipSetBonusSource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { return global::GameEngine.Data.Client.HeroEquipSetBonusSourceReflection.Descriptor.MessageTypes[0]; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroEquipSetBonusSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroEquipSetBonusSource(HeroEquipSetBonusSource other) : this() {
      id_ = other.id_;
      job_ = other.job_;
      bonusLv_ = other.bonusLv_;
      equipLv_ = other.equipLv_;
      // Cloning the lists keeps the copy from sharing them with the source, so adding to one
      // leaves the other unchanged.
      baseAttr_ = other.baseAttr_.Clone();
      baseAttrValue_ = other.baseAttrValue_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    HeroEquipSetBonusSource pb::IDeepCloneable<HeroEquipSetBonusSource>.Clone() {
      return new HeroEquipSetBonusSource(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Job {
      get { return job_; }
      set {
        job_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BonusLv {
      get { return bonusLv_; }
      set {
        bonusLv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EquipLv {
      get { return equipLv_; }
      set {
        equipLv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> BaseAttr { get { return baseAttr_; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> BaseAttrValue { get { return baseAttrValue_; } }

    #endregion
    #region Methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { return Equals(other as HeroEquipSetBonusSource); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeroEquipSetBonusSource other) { if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Job != other.Job) return false;
      if (BonusLv != other.BonusLv) return false;
      if (EquipLv != other.EquipLv) return false;
      // Lists compare element by element and in order, so the same values in a different order
      // make two messages unequal.
      if(!baseAttr_.Equals(other.baseAttr_)) return false;
      if(!baseAttrValue_.Equals(other.baseAttrValue_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Job != 0) hash ^= Job.GetHashCode();
      if (BonusLv != 0) hash ^= BonusLv.GetHashCode();
      if (EquipLv != 0) hash ^= EquipLv.GetHashCode();
      hash ^= baseAttr_.GetHashCode();
      hash ^= baseAttrValue_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // A zero scalar is not written at all, and a reader then sees zero because the field is
      // absent. Each tag is the field number shifted left three with wire type 0, for example 8
      // for field 1 and 32 for field 4.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Job != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Job);
      }
      if (BonusLv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BonusLv);
      }
      if (EquipLv != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EquipLv);
      }
      baseAttr_.WriteTo(output, _repeated_baseAttr_codec);
      baseAttrValue_.WriteTo(output, _repeated_baseAttrValue_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Every tag here fits in one byte, hence the 1 added to the varint size of the value. For
        // example, an Id of 300 takes 1 + 2 = 3 bytes, while any negative value takes 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Job != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
      }
      if (BonusLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BonusLv);
      }
      if (EquipLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EquipLv);
      }
      // Each list adds its tag, length prefix and payload, and adds nothing when it is empty.
      size += baseAttr_.CalculateSize(_repeated_baseAttr_codec);
      size += baseAttrValue_.CalculateSize(_repeated_baseAttrValue_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<HeroEquipSetBonusSource>.MergeFrom(HeroEquipSetBonusSource other) { if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so merging can never reset a field back to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Job != 0) {
        Job = other.Job;
      }
      if (other.BonusLv != 0) {
        BonusLv = other.BonusLv;
      }
      if (other.EquipLv != 0) {
        EquipLv = other.EquipLv;
      }
      // Lists are appended rather than replaced, so merging the same source twice doubles their
      // entries.
      this.baseAttr_.Add(other.baseAttr_);
      this.baseAttrValue_.Add(other.baseAttrValue_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than skipped, so that WriteTo can emit them
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Job = input.ReadInt32();
            break;
          }
          case 24: {
            BonusLv = input.ReadInt32();
            break;
          }
          case 32: {
            EquipLv = input.ReadInt32();
            break;
          }
          // Both the packed form (42) and the single-value form (40, field 5 with wire type 0) are
          // accepted. AddEntriesFrom appends in either case, so repeated occurrences accumulate.
          case 42:
          case 40: {
            baseAttr_.AddEntriesFrom(input, _repeated_baseAttr_codec);
            break;
          }
          // 53 is field 6 with wire type 5 (6 << 3 | 5), a single unpacked 4-byte float, while 50
          // is the packed form.
          case 50:
          case 53: {
            baseAttrValue_.AddEntriesFrom(input, _repeated_baseAttrValue_codec);
            break;
          }
        }
      }
    }

    #endregion

  }
}

#endregion Designer generated code
