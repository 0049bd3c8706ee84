/*
 * Holds one chapter record as a protobuf message and converts it to and from the protobuf wire
 * format. Data comes in through Parser or MergeFrom(CodedInputStream), which dispatch on each
 * field tag. It goes out through WriteTo, whose byte count CalculateSize predicts by walking the
 * same fields in the same order. Zero scalars and an empty ChapterSet are never written, so they
 * read back as defaults. Most accessors and methods first ask IFix.WrappersManagerImpl whether
 * their numbered entry is patched; if it is, they return the wrapper's result instead of running
 * their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>章节数据表</summary>
  public sealed class Chapter : pb::IMessage<Chapter>
      , global::System.IEquatable<Chapter> 
      , pb::IDeepCloneable<Chapter>
      {
    /// <summary>
    /// One parser instance is shared by every caller of Parser; it builds each message with the
    /// parameterless constructor and then fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<Chapter> _parser = new pb::MessageParser<Chapter>(() => new Chapter());
    /// <summary>
    /// Keeps fields whose tags this class does not recognise, so re-serialising a parsed message
    /// does not lose them. It stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Chapter> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11325)) { return IFix.WrappersManagerImpl.GetPatch(11325).__Gen_Wrap_2148(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11326)) { return IFix.WrappersManagerImpl.GetPatch(11326).__Gen_Wrap_1736(); }
 // Returns the first message type in ChapterReflection's file descriptor, so Chapter must be the
 // first message in that descriptor.
 return global::GameEngine.Data.Client.ChapterReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(11327)) { return IFix.WrappersManagerImpl.GetPatch(11327).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter(Chapter other) : this() {
      id_ = other.id_;
      modeId_ = other.modeId_;
      chapterNum_ = other.chapterNum_;
      starReward_ = other.starReward_.Clone();
      modeName_ = other.modeName_;
      chapterName_ = other.chapterName_;
      chapterSet_ = other.chapterSet_;
      _unknownFields = pb.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chapter Clone() { if (IFix.WrappersManagerImpl.IsPatched(11328)) { return IFix.WrappersManagerImpl.GetPatch(11328).__Gen_Wrap_2149(this); }
      return new Chapter(this); }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11329)) { return IFix.WrappersManagerImpl.GetPatch(11329).__Gen_Wrap_34(this); }
 return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11330)) { IFix.WrappersManagerImpl.GetPatch(11330).__Gen_Wrap_8(this, value); return; }
 id_ = value; }
    }

    /// <summary>Field number for the "ModeId" field.</summary>
    public const int ModeIdFieldNumber = 2;
    private uint modeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ModeId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11331)) { return IFix.WrappersManagerImpl.GetPatch(11331).__Gen_Wrap_622(this); }
 return modeId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11332)) { IFix.WrappersManagerImpl.GetPatch(11332).__Gen_Wrap_530(this, value); return; }
 modeId_ = value; }
    }

    /// <summary>Field number for the "ChapterNum" field.</summary>
    public const int ChapterNumFieldNumber = 3;
    private uint chapterNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ChapterNum {
      get { if (IFix.WrappersManagerImpl.IsPatched(11333)) { return IFix.WrappersManagerImpl.GetPatch(11333).__Gen_Wrap_622(this); }
 return chapterNum_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11334)) { IFix.WrappersManagerImpl.GetPatch(11334).__Gen_Wrap_530(this, value); return; }
 chapterNum_ = value; }
    }

    /// <summary>Field number for the "StarReward" field.</summary>
    public const int StarRewardFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), so the list is written packed. For
    /// example, [1, 2, 3] becomes tag 34, length 3, then bytes 1, 2, 3: five bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_starReward_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers change StarReward in place
    /// rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> starReward_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> StarReward {
      get { if (IFix.WrappersManagerImpl.IsPatched(11335)) { return IFix.WrappersManagerImpl.GetPatch(11335).__Gen_Wrap_658(this); }
 return starReward_; }
    }

    /// <summary>Field number for the "ModeName" field.</summary>
    public const int ModeNameFieldNumber = 5;
    private uint modeName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ModeName {
      get { if (IFix.WrappersManagerImpl.IsPatched(11336)) { return IFix.WrappersManagerImpl.GetPatch(11336).__Gen_Wrap_622(this); }
 return modeName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11337)) { IFix.WrappersManagerImpl.GetPatch(11337).__Gen_Wrap_530(this, value); return; }
 modeName_ = value; }
    }

    /// <summary>Field number for the "ChapterName" field.</summary>
    public const int ChapterNameFieldNumber = 6;
    private uint chapterName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ChapterName {
      get { if (IFix.WrappersManagerImpl.IsPatched(11338)) { return IFix.WrappersManagerImpl.GetPatch(11338).__Gen_Wrap_622(this); }
 return chapterName_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11339)) { IFix.WrappersManagerImpl.GetPatch(11339).__Gen_Wrap_530(this, value); return; }
 chapterName_ = value; }
    }

    /// <summary>Field number for the "ChapterSet" field.</summary>
    public const int ChapterSetFieldNumber = 7;
    private string chapterSet_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChapterSet {
      get { if (IFix.WrappersManagerImpl.IsPatched(11340)) { return IFix.WrappersManagerImpl.GetPatch(11340).__Gen_Wrap_0(this); }
 return chapterSet_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11341)) { IFix.WrappersManagerImpl.GetPatch(11341).__Gen_Wrap_2(this, value); return; }
 // CheckNotNull throws ArgumentNullException for null. This keeps chapterSet_ non-null, so the
 // ChapterSet.Length checks in hashing, sizing, writing and merging never meet null; "" counts as
 // unset.
 chapterSet_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [IFix.Core.IDTag(1)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(11342)) { return IFix.WrappersManagerImpl.GetPatch(11342).__Gen_Wrap_20(this, other); }
      return Equals(other as Chapter); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [IFix.Core.IDTag(0)]
    public bool Equals(Chapter other) { if (IFix.WrappersManagerImpl.IsPatched(11343)) { return IFix.WrappersManagerImpl.GetPatch(11343).__Gen_Wrap_20(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ModeId != other.ModeId) return false;
      if (ChapterNum != other.ChapterNum) return false;
      // RepeatedField.Equals compares the count and then each element in order, so [1, 2] and [2,
      // 1] are not equal.
      if(!starReward_.Equals(other.starReward_)) return false;
      if (ModeName != other.ModeName) return false;
      if (ChapterName != other.ChapterName) return false;
      if (ChapterSet != other.ChapterSet) return false;
      // The static object.Equals treats two null sets as equal and otherwise defers to the set's
      // own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(11344)) { return IFix.WrappersManagerImpl.GetPatch(11344).__Gen_Wrap_34(this); }
      // The hash starts at 1 and XORs in the hash of each non-default field, the same fields
      // WriteTo would emit, so equal messages always give equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ModeId != 0) hash ^= ModeId.GetHashCode();
      if (ChapterNum != 0) hash ^= ChapterNum.GetHashCode();
      hash ^= starReward_.GetHashCode();
      if (ModeName != 0) hash ^= ModeName.GetHashCode();
      if (ChapterName != 0) hash ^= ChapterName.GetHashCode();
      if (ChapterSet.Length != 0) hash ^= ChapterSet.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(11345)) { return IFix.WrappersManagerImpl.GetPatch(11345).__Gen_Wrap_0(this); }
      // Returns the message as JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(11346)) { IFix.WrappersManagerImpl.GetPatch(11346).__Gen_Wrap_2(this, output); return; }
      // Tag 8 is field 1 as a varint (1 << 3 | 0); tags 16, 24, 40 and 48 follow the same rule for
      // fields 2, 3, 5 and 6. Guarding each field with a non-zero test keeps default values off
      // the stream.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (ModeId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ModeId);
      }
      if (ChapterNum != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ChapterNum);
      }
      // Writes nothing for an empty list; otherwise it writes one packed block under tag 34.
      starReward_.WriteTo(output, _repeated_starReward_codec);
      if (ModeName != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(ModeName);
      }
      if (ChapterName != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(ChapterName);
      }
      // Tag 58 is field 7 with wire type 2, so the string goes out as a length prefix followed by
      // its UTF-8 bytes.
      if (ChapterSet.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ChapterSet);
      }
      // Unknown fields are appended after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(11347)) { return IFix.WrappersManagerImpl.GetPatch(11347).__Gen_Wrap_34(this); }
      // This must mirror WriteTo field by field. Each "1 +" is the one-byte tag, which is enough
      // because every field number here is below 16. For example, Id = 300 is a two-byte varint
      // and adds 3, while a negative Id adds 11, because negative int32 values are sign-extended
      // to ten bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ModeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ModeId);
      }
      if (ChapterNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChapterNum);
      }
      size += starReward_.CalculateSize(_repeated_starReward_codec);
      if (ModeName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ModeName);
      }
      if (ChapterName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChapterName);
      }
      if (ChapterSet.Length != 0) {
        // ComputeStringSize counts both the varint length prefix and the UTF-8 byte count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterSet);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [IFix.Core.IDTag(0)]
    public void MergeFrom(Chapter other) { if (IFix.WrappersManagerImpl.IsPatched(11348)) { IFix.WrappersManagerImpl.GetPatch(11348).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ModeId != 0) {
        ModeId = other.ModeId;
      }
      if (other.ChapterNum != 0) {
        ChapterNum = other.ChapterNum;
      }
      // Entries are appended, not replaced, so merging the same source twice duplicates its
      // StarReward values.
      starReward_.Add(other.starReward_);
      if (other.ModeName != 0) {
        ModeName = other.ModeName;
      }
      if (other.ChapterName != 0) {
        ChapterName = other.ChapterName;
      }
      if (other.ChapterSet.Length != 0) {
        ChapterSet = other.ChapterSet;
      }
      // Combines both unknown-field sets, creating one if this message has none yet.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [IFix.Core.IDTag(1)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(11349)) { IFix.WrappersManagerImpl.GetPatch(11349).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag has its whole field stored, so a later WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            ModeId = input.ReadUInt32();
            break;
          }
          case 24: {
            ChapterNum = input.ReadUInt32();
            break;
          }
          // Tag 34 is the packed form and tag 32 is a single unpacked varint for field 4.
          // Accepting both lets either encoding be read, and AddEntriesFrom appends in both cases.
          case 34:
          case 32: {
            starReward_.AddEntriesFrom(input, _repeated_starReward_codec);
            break;
          }
          case 40: {
            ModeName = input.ReadUInt32();
            break;
          }
          case 48: {
            ChapterName = input.ReadUInt32();
            break;
          }
          case 58: {
            // When a scalar field appears more than once in the input, the later value overwrites
            // the earlier one.
            ChapterSet = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Uses object's reference equality and bypasses the field-by-field comparison above.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    /// <summary>
    /// Returns the identity-based hash, not the field-based one.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's default text, the full type name, instead of the JSON form.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }


  }


}

#endregion Designer generated code
