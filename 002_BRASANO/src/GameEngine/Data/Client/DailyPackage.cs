/*
 * Holds one daily-package configuration record as a protobuf message and converts it to and from
 * the protobuf wire format. The record has nine single fields and two repeated int lists. Reading
 * goes through Parser or MergeFrom(CodedInputStream), which dispatches on each tag and keeps
 * fields it does not recognise in _unknownFields. Writing goes through CalculateSize and WriteTo,
 * which skip any single field still at its default, so zero values and empty strings take no
 * bytes. Most members first call IFix.WrappersManagerImpl.IsPatched with their own number; when
 * that returns true, they hand the call to the object from GetPatch and skip the body below.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace GameEngine.Data.Client {

  /// <summary>
  ///日常礼包的配置
  /// </summary>
  public sealed class DailyPackage : pb::IMessage<DailyPackage>
      , global::System.IEquatable<DailyPackage>, pb::IDeepCloneable<DailyPackage> {
    /// <summary>
    /// Shared parser whose factory creates an empty DailyPackage for each parse; Parser returns it
    /// unless patch 11514 is active.
    /// </summary>
    private static readonly pb::MessageParser<DailyPackage> _parser = new pb::MessageParser<DailyPackage>(() => new DailyPackage());
    /// <summary>
    /// Holds fields read from input whose tags this class does not recognise. It stays null until
    /// such a field appears, and WriteTo writes it back out, so unknown data survives a read-write
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DailyPackage> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11514)) { return IFix.WrappersManagerImpl.GetPatch(11514).__Gen_Wrap_2162(); } return _parser; } }
    /// <summary>
    /// Returns the first message type of the file descriptor built by DailyPackageReflection, so it
    /// relies on this message being listed first there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(11515)) { return IFix.WrappersManagerImpl.GetPatch(11515).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.DailyPackageReflection.Descriptor.MessageTypes[0]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(11516)) { return IFix.WrappersManagerImpl.GetPatch(11516).__Gen_Wrap_1737(this); } return Descriptor; } }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    /// <summary>
    /// Signed, unlike the other numeric fields, so WriteInt32 writes a negative value as a ten-byte
    /// varint.
    /// </summary>
    private int group_;
    /// <summary>Field number for the "mission" field.</summary>
    public const int MissionFieldNumber = 3;
    private uint mission_;
    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 4;
    /// <summary>
    /// The codec uses tag 34, which is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), so WriteTo
    /// emits the reward list packed into one length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Readonly and assigned only here and in the copy constructor, so callers change the list
    /// through Reward rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
    /// <summary>Field number for the "quantity" field.</summary>
    public const int QuantityFieldNumber = 5;
    /// <summary>
    /// Same packed encoding for the quantity list: 42 = 5 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantity_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
    /// <summary>Field number for the "open_tips" field.</summary>
    public const int OpenTipsFieldNumber = 6;
    private uint openTips_;
    /// <summary>Field number for the "ipa_id" field.</summary>
    public const int IpaIdFieldNumber = 7;
    private uint ipaId_;
    /// <summary>Field number for the "limit_times" field.</summary>
    public const int LimitTimesFieldNumber = 8;
    private uint limitTimes_;
    /// <summary>Field number for the "gold_num" field.</summary>
    public const int GoldNumFieldNumber = 9;
    private uint goldNum_;
    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 10;
    /// <summary>
    /// Starts as an empty string rather than null, and the Pic setter rejects null, so the Length
    /// checks in the other methods never meet a null.
    /// </summary>
    private string pic_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DailyPackage() {
    }

    /// <summary>
    /// Makes a deep copy. Both repeated fields are cloned, so edits to the copy's lists do not
    /// reach other, and the unknown fields are cloned too. Strings are immutable, so sharing pic_
    /// is enough.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DailyPackage(DailyPackage other) : this() {
      id_ = other.id_;
      group_ = other.group_;
      mission_ = other.mission_;
      reward_ = other.reward_.Clone();
      quantity_ = other.quantity_.Clone();
      openTips_ = other.openTips_;
      ipaId_ = other.ipaId_;
      limitTimes_ = other.limitTimes_;
      goldNum_ = other.goldNum_;
      pic_ = other.pic_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Deep clone goes through the copy constructor unless patch 11517 is active.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    DailyPackage pb::IDeepCloneable<DailyPackage>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(11517)) { return IFix.WrappersManagerImpl.GetPatch(11517).__Gen_Wrap_2163(this); } return new DailyPackage(this); }

    /// <summary>
    /// Each single-value property reads or writes its backing field directly, with no range check.
    /// A setter may store zero, which later makes WriteTo and CalculateSize leave that field out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id { get { if (IFix.WrappersManagerImpl.IsPatched(11518)) { return IFix.WrappersManagerImpl.GetPatch(11518).__Gen_Wrap_622(this); } return id_; } set { if (IFix.WrappersManagerImpl.IsPatched(11519)) { IFix.WrappersManagerImpl.GetPatch(11519).__Gen_Wrap_530(this, value); return; } id_ = value; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Group { get { if (IFix.WrappersManagerImpl.IsPatched(11520)) { return IFix.WrappersManagerImpl.GetPatch(11520).__Gen_Wrap_34(this); } return group_; } set { if (IFix.WrappersManagerImpl.IsPatched(11521)) { IFix.WrappersManagerImpl.GetPatch(11521).__Gen_Wrap_8(this, value); return; } group_ = value; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Mission { get { if (IFix.WrappersManagerImpl.IsPatched(11522)) { return IFix.WrappersManagerImpl.GetPatch(11522).__Gen_Wrap_622(this); } return mission_; } set { if (IFix.WrappersManagerImpl.IsPatched(11523)) { IFix.WrappersManagerImpl.GetPatch(11523).__Gen_Wrap_530(this, value); return; } mission_ = value; } }

    /// <summary>
    /// Reward and Quantity have getters only and return the live list, so adding or removing
    /// entries through them changes this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Reward { get { if (IFix.WrappersManagerImpl.IsPatched(11524)) { return IFix.WrappersManagerImpl.GetPatch(11524).__Gen_Wrap_658(this); } return reward_; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Quantity { get { if (IFix.WrappersManagerImpl.IsPatched(11525)) { return IFix.WrappersManagerImpl.GetPatch(11525).__Gen_Wrap_658(this); } return quantity_; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OpenTips { get { if (IFix.WrappersManagerImpl.IsPatched(11526)) { return IFix.WrappersManagerImpl.GetPatch(11526).__Gen_Wrap_622(this); } return openTips_; } set { if (IFix.WrappersManagerImpl.IsPatched(11527)) { IFix.WrappersManagerImpl.GetPatch(11527).__Gen_Wrap_530(this, value); return; } openTips_ = value; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint IpaId { get { if (IFix.WrappersManagerImpl.IsPatched(11528)) { return IFix.WrappersManagerImpl.GetPatch(11528).__Gen_Wrap_622(this); } return ipaId_; } set { if (IFix.WrappersManagerImpl.IsPatched(11529)) { IFix.WrappersManagerImpl.GetPatch(11529).__Gen_Wrap_530(this, value); return; } ipaId_ = value; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LimitTimes { get { if (IFix.WrappersManagerImpl.IsPatched(11530)) { return IFix.WrappersManagerImpl.GetPatch(11530).__Gen_Wrap_622(this); } return limitTimes_; } set { if (IFix.WrappersManagerImpl.IsPatched(11531)) { IFix.WrappersManagerImpl.GetPatch(11531).__Gen_Wrap_530(this, value); return; } limitTimes_ = value; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GoldNum { get { if (IFix.WrappersManagerImpl.IsPatched(11532)) { return IFix.WrappersManagerImpl.GetPatch(11532).__Gen_Wrap_622(this); } return goldNum_; } set { if (IFix.WrappersManagerImpl.IsPatched(11533)) { IFix.WrappersManagerImpl.GetPatch(11533).__Gen_Wrap_530(this, value); return; } goldNum_ = value; } }

    /// <summary>
    /// The setter throws ArgumentNullException on null through ProtoPreconditions.CheckNotNull;
    /// assign an empty string to clear the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Pic { get { if (IFix.WrappersManagerImpl.IsPatched(11534)) { return IFix.WrappersManagerImpl.GetPatch(11534).__Gen_Wrap_0(this); } return pic_; } set { if (IFix.WrappersManagerImpl.IsPatched(11535)) { IFix.WrappersManagerImpl.GetPatch(11535).__Gen_Wrap_2(this, value); return; } pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); } }

    /// <summary>
    /// The as cast turns any argument that is not a DailyPackage into null, which the typed Equals
    /// answers with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(11536)) { return IFix.WrappersManagerImpl.GetPatch(11536).__Gen_Wrap_20(this, other); } return ((global::System.IEquatable<DailyPackage>)this).Equals(other as DailyPackage); }

    /// <summary>
    /// Compares every field in declaration order, then the lists element by element, and finally
    /// the unknown-field sets; the first difference returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<DailyPackage>.Equals(DailyPackage other) { if (IFix.WrappersManagerImpl.IsPatched(11537)) { return IFix.WrappersManagerImpl.GetPatch(11537).__Gen_Wrap_20(this, other); }
      // Null is never equal, and the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Group != other.Group) return false;
      if (Mission != other.Mission) return false;
      if(!reward_.Equals(other.reward_)) return false;
      if(!quantity_.Equals(other.quantity_)) return false;
      if (OpenTips != other.OpenTips) return false;
      if (IpaId != other.IpaId) return false;
      if (LimitTimes != other.LimitTimes) return false;
      if (GoldNum != other.GoldNum) return false;
      if (Pic != other.Pic) return false;
      // Uses static object.Equals, so two null unknown-field sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(11538)) { return IFix.WrappersManagerImpl.GetPatch(11538).__Gen_Wrap_34(this); }
      // Starts at 1 and XORs in each single field that differs from its default, plus both lists
      // and any unknown fields. Skipping defaults keeps this consistent with Equals, because two
      // equal messages have the same fields at their defaults.
      int hash = 1;
      if (Id != 0u) hash ^= Id.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Mission != 0u) hash ^= Mission.GetHashCode();
      hash ^= reward_.GetHashCode();
      hash ^= quantity_.GetHashCode();
      if (OpenTips != 0u) hash ^= OpenTips.GetHashCode();
      if (IpaId != 0u) hash ^= IpaId.GetHashCode();
      if (LimitTimes != 0u) hash ^= LimitTimes.GetHashCode();
      if (GoldNum != 0u) hash ^= GoldNum.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through JsonFormatter.ToDiagnosticString unless patched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(11539)) { return IFix.WrappersManagerImpl.GetPatch(11539).__Gen_Wrap_0(this); } return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(11540)) { IFix.WrappersManagerImpl.GetPatch(11540).__Gen_Wrap_2(this, output); return; }
      // Each raw tag is the field number shifted left by three, OR the wire type: 8 = 1 << 3 | 0
      // writes id as a varint, and 82 = 10 << 3 | 2 writes pic as length-delimited bytes. Fields
      // go out in field-number order, and single fields at their default are left out.
      if (Id != 0u) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (Mission != 0u) {
        output.WriteRawTag(24);
        output.WriteUInt32(Mission);
      }
      // Both lists are written through their packed codecs, and an empty list writes nothing.
      reward_.WriteTo(output, _repeated_reward_codec);
      quantity_.WriteTo(output, _repeated_quantity_codec);
      if (OpenTips != 0u) {
        output.WriteRawTag(48);
        output.WriteUInt32(OpenTips);
      }
      if (IpaId != 0u) {
        output.WriteRawTag(56);
        output.WriteUInt32(IpaId);
      }
      if (LimitTimes != 0u) {
        output.WriteRawTag(64);
        output.WriteUInt32(LimitTimes);
      }
      if (GoldNum != 0u) {
        output.WriteRawTag(72);
        output.WriteUInt32(GoldNum);
      }
      if (Pic.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Pic);
      }
      // Unknown fields captured while parsing are appended after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(11541)) { return IFix.WrappersManagerImpl.GetPatch(11541).__Gen_Wrap_34(this); }
      // Mirrors WriteTo field by field. Each present single field costs one tag byte, since every
      // field number here is below 16, plus its varint or string length; for example, Id = 300
      // gives 1 + 2 = 3 bytes.
      int size = 0;
      if (Id != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      // A negative Group counts ten varint bytes, so Group = -1 adds 1 + 10 = 11.
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Mission != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mission);
      }
      // List sizes come from the codecs and include the tag and length prefix when the list is not
      // empty.
      size += reward_.CalculateSize(_repeated_reward_codec);
      size += quantity_.CalculateSize(_repeated_quantity_codec);
      if (OpenTips != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OpenTips);
      }
      if (IpaId != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IpaId);
      }
      if (LimitTimes != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LimitTimes);
      }
      if (GoldNum != 0u) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GoldNum);
      }
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<DailyPackage>.MergeFrom(DailyPackage other) { if (IFix.WrappersManagerImpl.IsPatched(11542)) { IFix.WrappersManagerImpl.GetPatch(11542).__Gen_Wrap_2(this, other); return; }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Single fields are copied only when the source value is not the default, so a merge cannot
      // reset a field. With this Id at 5, a source Id of 0 leaves it at 5, while a source Id of 7
      // makes it 7.
      if (other.Id != 0u) {
        Id = other.Id;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Mission != 0u) {
        Mission = other.Mission;
      }
      // Lists are appended, not replaced: merging reward [1, 2] into [3] gives [3, 1, 2].
      reward_.Add(other.reward_);
      quantity_.Add(other.quantity_);
      if (other.OpenTips != 0u) {
        OpenTips = other.OpenTips;
      }
      if (other.IpaId != 0u) {
        IpaId = other.IpaId;
      }
      if (other.LimitTimes != 0u) {
        LimitTimes = other.LimitTimes;
      }
      if (other.GoldNum != 0u) {
        GoldNum = other.GoldNum;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      // Unknown fields from both messages are combined rather than overwritten.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(11543)) { IFix.WrappersManagerImpl.GetPatch(11543).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A single field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unrecognised tag is stored with its data in _unknownFields instead of being
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Group = input.ReadInt32();
            break;
          }
          case 24: {
            Mission = input.ReadUInt32();
            break;
          }
          // Accepts field 4 both packed (34, wire type 2) and as single varints (32, wire type 0);
          // AddEntriesFrom appends either form to the list.
          case 34:
          case 32: {
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
          // Field 5 likewise accepts the packed form (42) and the single-varint form (40).
          case 42:
          case 40: {
            quantity_.AddEntriesFrom(input, _repeated_quantity_codec);
            break;
          }
          case 48: {
            OpenTips = input.ReadUInt32();
            break;
          }
          case 56: {
            IpaId = input.ReadUInt32();
            break;
          }
          case 64: {
            LimitTimes = input.ReadUInt32();
            break;
          }
          case 72: {
            GoldNum = input.ReadUInt32();
            break;
          }
          // ReadString decodes UTF-8 from the input, so the Pic setter receives the decoded text.
          case 82: {
            Pic = input.ReadString();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Exposes object's reference-based Equals, bypassing the field-by-field comparison above.
    /// </summary>
    public bool BaseEquals(object other)
    {
      return base.Equals(other);
    }

    /// <summary>
    /// Exposes object's default hash instead of the field-based one.
    /// </summary>
    public int BaseGetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Exposes object's default ToString instead of the JSON rendering.
    /// </summary>
    public string BaseToString()
    {
      return base.ToString();
    }
  }
}

#endregion Designer generated code
