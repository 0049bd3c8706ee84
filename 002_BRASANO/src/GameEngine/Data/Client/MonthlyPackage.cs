/*
 * Defines one message type with twelve fields: ten scalar numeric fields and two repeated int
 * lists, Reward and Quantity. The message can be copied, compared, hashed, printed and read from
 * or written to a protobuf stream. MonthlyPackageReflection builds the file descriptor once from
 * embedded bytes, and MonthlyPackage.Descriptor reads its single message type from it. Every
 * member except the constructors first asks IFix.WrappersManagerImpl.IsPatched with its own slot
 * number and, when that is true, returns or delegates to GetPatch instead of running the body
 * below. Serialization skips zero-valued scalars, so a default instance writes no bytes unless
 * unknown fields were kept.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from MonthlyPackage.proto</summary>
  public static class MonthlyPackageReflection {

    #region Descriptor
    /// <summary>
    /// The static constructor below has already run by the time this getter reads the field, so
    /// outside the patched branch it returns the built descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
            get
            {
                if (IFix.WrappersManagerImpl.IsPatched(3535))
                {
                    return IFix.WrappersManagerImpl.GetPatch(3535).__Gen_Wrap_1734();
                }
                return descriptor;
            }
        }
    /// <summary>
    /// This field is set once, in the static constructor, and only read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The descriptor bytes come from the base64 text joined below. The call below then pairs them
    /// with the CLR type, its parser and its property names.
    /// </summary>
    static MonthlyPackageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNNb250aGx5UGFja2FnZS5wcm90byKWAQoOTW9udGhseVBhY2thZ2USCgoC",
            "aWQYASABKA0SDQoFZ3JvdXAYAiABKAUSEAoIc2VxdWVuY2UYAyABKAUSDwoH",
            "bWlzc2lvbhgEIAEoDRIOCgZyZXdhcmQYBSADKAUSEAoIcXVhbnRpdHkYBiAD",
            "KAUSDAoEdGlwcxgHIAEoDRIPCgdkYXlUaXBzGAggASgNEg8KB29wZW5UaXBz",
            "GAkgASgNEg4KBmlwYUlkGAogASgNEhIKCmxpbWl0VGltZXMYCyABKA0SEAoI",
            "Z29sZE51bRgMIAEoDUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJv",
            "dG8z"));
      // An empty dependency array means this descriptor imports no other file. The name array must
      // list properties in field-number order, Id through GoldNum, because reflection matches each
      // descriptor field to the property of the same position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.MonthlyPackage), global::GameEngine.Data.Client.MonthlyPackage.Parser, new[]{ "Id", "Group", "Sequence", "Mission", "Reward", "Quantity", "Tips", "DayTips", "OpenTips", "IpaId", "LimitTimes", "GoldNum" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Holds one record's values as plain fields behind patch-checked properties. The wire code in
  /// WriteTo, CalculateSize and both MergeFrom methods uses fixed tags that must agree with the
  /// field number constants.
  /// </summary>
  public sealed class MonthlyPackage : pb::IMessage<MonthlyPackage> {
            /// <summary>
            /// The parser's factory makes an empty instance, and the parser then fills it by
            /// calling MergeFrom on the input stream.
            /// </summary>
            private static readonly pb::MessageParser<global::GameEngine.Data.Client.MonthlyPackage> _parser = new pb::MessageParser<global::GameEngine.Data.Client.MonthlyPackage>(() => new global::GameEngine.Data.Client.MonthlyPackage());
        /// <summary>
        /// Stays null until MergeFrom meets a tag it has no case for or merges another message's
        /// unknown fields. Equals, GetHashCode, WriteTo and CalculateSize all handle the null case.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<global::GameEngine.Data.Client.MonthlyPackage> Parser
        {
            get
            {
                if (IFix.WrappersManagerImpl.IsPatched(13157))
                {
                    return IFix.WrappersManagerImpl.GetPatch(13157).__Gen_Wrap_2262();
                }
                return _parser;
            }
        }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          public static pbr::MessageDescriptor Descriptor {
            get
            {
                if (IFix.WrappersManagerImpl.IsPatched(13158))
                {
                    return IFix.WrappersManagerImpl.GetPatch(13158).__Gen_Wrap_1736();
                }
                // Index 0 is correct because the static constructor registers only this one
                // message type in the file.
                return global::GameEngine.Data.Client.MonthlyPackageReflection.Descriptor.MessageTypes[0];
            }
        }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
          pbr::MessageDescriptor pb::IMessage.Descriptor {
            get
            {
                if (IFix.WrappersManagerImpl.IsPatched(13159))
                {
                    return IFix.WrappersManagerImpl.GetPatch(13159).__Gen_Wrap_1737(this);
                }
                // Routes the interface descriptor to the static one, so both give the same object
                // unless a patch slot is active.
                return Descriptor;
            }
        }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MonthlyPackage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MonthlyPackage(MonthlyPackage other) : this() {
      // Scalars are value types, so plain assignment gives the copy its own values.
      id_ = other.id_;
      group_ = other.group_;
      sequence_ = other.sequence_;
      mission_ = other.mission_;
      // The two lists are cloned rather than shared, so adding to the copy's Reward or Quantity
      // leaves the source unchanged.
      reward_ = other.reward_.Clone();
      quantity_ = other.quantity_.Clone();
      tips_ = other.tips_;
      dayTips_ = other.dayTips_;
      openTips_ = other.openTips_;
      ipaId_ = other.ipaId_;
      limitTimes_ = other.limitTimes_;
      goldNum_ = other.goldNum_;
      // Unknown fields are cloned too, so a copy written back out keeps any tags this type does
      // not define.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    MonthlyPackage pb::IDeepCloneable<MonthlyPackage>.Clone() {
            // The copy goes through the copying constructor, so the clone has its own Reward,
            // Quantity and unknown-field set.
            if (IFix.WrappersManagerImpl.IsPatched(13160))
            {
                return IFix.WrappersManagerImpl.GetPatch(13160).__Gen_Wrap_2263(this);
            }
            return new MonthlyPackage(this);
        }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    /// <summary>
    /// 后台ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13161))
            {
                return IFix.WrappersManagerImpl.GetPatch(13161).__Gen_Wrap_622(this);
            }
return id_; }
      set {
        // In the patched branch the backing field is not assigned here, so the stored value
        // depends wholly on the patch. The same holds for every setter below.
        if (IFix.WrappersManagerImpl.IsPatched(13162))
        {
            IFix.WrappersManagerImpl.GetPatch(13162).__Gen_Wrap_530(this, value);
        }
        else id_ = value;
      }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Group {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13163))
            {
                return IFix.WrappersManagerImpl.GetPatch(13163).__Gen_Wrap_34(this);
            }
return group_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13164))
        {
            IFix.WrappersManagerImpl.GetPatch(13164).__Gen_Wrap_8(this, value);
        }
        else group_ = value;
      }
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 3;
    private int sequence_;
    /// <summary>
    /// 组内顺位
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Sequence {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13165))
            {
                return IFix.WrappersManagerImpl.GetPatch(13165).__Gen_Wrap_34(this);
            }
return sequence_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13166))
        {
            IFix.WrappersManagerImpl.GetPatch(13166).__Gen_Wrap_8(this, value);
        }
        else sequence_ = value;
      }
    }

    /// <summary>Field number for the "mission" field.</summary>
    public const int MissionFieldNumber = 4;
    private uint mission_;
    /// <summary>
    /// 关联任务
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Mission {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13167))
            {
                return IFix.WrappersManagerImpl.GetPatch(13167).__Gen_Wrap_622(this);
            }
return mission_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13168))
        {
            IFix.WrappersManagerImpl.GetPatch(13168).__Gen_Wrap_530(this, value);
        }
        else mission_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 5;
    /// <summary>
    /// 42 is the packed tag for field 5, computed as 5 × 8 + 2 for the length-delimited wire type.
    /// WriteTo and CalculateSize use this codec to emit Reward as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly and never null, so callers change the list's contents in place. The property below
    /// has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 物品类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Reward
    {
        get
        {
            if (IFix.WrappersManagerImpl.IsPatched(13169))
            {
                return IFix.WrappersManagerImpl.GetPatch(13169).__Gen_Wrap_658(this);
            }
            // Returns the live list, so edits made through this property change the message
            // directly.
            return reward_;
        }
    }

    /// <summary>Field number for the "quantity" field.</summary>
    public const int QuantityFieldNumber = 6;
    /// <summary>
    /// 50 is the packed tag for field 6, computed as 6 × 8 + 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantity_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 物品数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Quantity
    {
        get
        {
            if (IFix.WrappersManagerImpl.IsPatched(13170))
            {
                return IFix.WrappersManagerImpl.GetPatch(13170).__Gen_Wrap_658(this);
            }
            return quantity_;
        }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 7;
    private uint tips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Tips {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13171))
            {
                return IFix.WrappersManagerImpl.GetPatch(13171).__Gen_Wrap_622(this);
            }
return tips_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13172))
        {
            IFix.WrappersManagerImpl.GetPatch(13172).__Gen_Wrap_530(this, value);
        }
        else tips_ = value;
      }
    }

    /// <summary>Field number for the "dayTips" field.</summary>
    public const int DayTipsFieldNumber = 8;
    private uint dayTips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DayTips {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13173))
            {
                return IFix.WrappersManagerImpl.GetPatch(13173).__Gen_Wrap_622(this);
            }
return dayTips_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13174))
        {
            IFix.WrappersManagerImpl.GetPatch(13174).__Gen_Wrap_530(this, value);
        }
        else dayTips_ = value;
      }
    }

    /// <summary>Field number for the "openTips" field.</summary>
    public const int OpenTipsFieldNumber = 9;
    private uint openTips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OpenTips {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13175))
            {
                return IFix.WrappersManagerImpl.GetPatch(13175).__Gen_Wrap_622(this);
            }
return openTips_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13176))
        {
            IFix.WrappersManagerImpl.GetPatch(13176).__Gen_Wrap_530(this, value);
        }
        else openTips_ = value;
      }
    }

    /// <summary>Field number for the "ipaId" field.</summary>
    public const int IpaIdFieldNumber = 10;
    private uint ipaId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint IpaId {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13177))
            {
                return IFix.WrappersManagerImpl.GetPatch(13177).__Gen_Wrap_622(this);
            }
return ipaId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13178))
        {
            IFix.WrappersManagerImpl.GetPatch(13178).__Gen_Wrap_530(this, value);
        }
        else ipaId_ = value;
      }
    }

    /// <summary>Field number for the "limitTimes" field.</summary>
    public const int LimitTimesFieldNumber = 11;
    private uint limitTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LimitTimes {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13179))
            {
                return IFix.WrappersManagerImpl.GetPatch(13179).__Gen_Wrap_622(this);
            }
return limitTimes_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13180))
        {
            IFix.WrappersManagerImpl.GetPatch(13180).__Gen_Wrap_530(this, value);
        }
        else limitTimes_ = value;
      }
    }

    /// <summary>Field number for the "goldNum" field.</summary>
    public const int GoldNumFieldNumber = 12;
    private uint goldNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GoldNum {
      get { 
            if (IFix.WrappersManagerImpl.IsPatched(13181))
            {
                return IFix.WrappersManagerImpl.GetPatch(13181).__Gen_Wrap_622(this);
            }
return goldNum_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13182))
        {
            IFix.WrappersManagerImpl.GetPatch(13182).__Gen_Wrap_530(this, value);
        }
        else goldNum_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(13183))
      {
          return IFix.WrappersManagerImpl.GetPatch(13183).__Gen_Wrap_20(this, other);
      }
      // An argument of another type, or null, becomes null through the as cast, and the typed
      // Equals then returns false.
      return ((global::System.IEquatable<MonthlyPackage>)this).Equals(other as MonthlyPackage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<MonthlyPackage>.Equals(MonthlyPackage other) {
            if (IFix.WrappersManagerImpl.IsPatched(13184))
            {
                return IFix.WrappersManagerImpl.GetPatch(13184).__Gen_Wrap_20(this, other);
            }
            // A null argument can never equal an existing instance.
            if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself short-circuits before any field is checked.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Group != other.Group) return false;
      if (Sequence != other.Sequence) return false;
      if (Mission != other.Mission) return false;
      // The repeated fields compare element by element in order, so [1,2] and [2,1] are unequal.
      if(!reward_.Equals(other.reward_)) return false;
      if(!quantity_.Equals(other.quantity_)) return false;
      if (Tips != other.Tips) return false;
      if (DayTips != other.DayTips) return false;
      if (OpenTips != other.OpenTips) return false;
      if (IpaId != other.IpaId) return false;
      if (LimitTimes != other.LimitTimes) return false;
      if (GoldNum != other.GoldNum) return false;
      // The static object.Equals call returns true when both unknown-field sets are null, and
      // defers to the set's own Equals otherwise.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
            if (IFix.WrappersManagerImpl.IsPatched(13185))
            {
                return IFix.WrappersManagerImpl.GetPatch(13185).__Gen_Wrap_34(this);
            }
            // The hash starts at 1 and XORs in each non-zero scalar. This matches Equals, because
            // a zero field counts the same as an unset one.
            int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (Mission != 0) hash ^= Mission.GetHashCode();
      // The list hashes are mixed in even when empty, since an empty list gives a stable hash.
      hash ^= reward_.GetHashCode();
      hash ^= quantity_.GetHashCode();
      if (Tips != 0) hash ^= Tips.GetHashCode();
      if (DayTips != 0) hash ^= DayTips.GetHashCode();
      if (OpenTips != 0) hash ^= OpenTips.GetHashCode();
      if (IpaId != 0) hash ^= IpaId.GetHashCode();
      if (LimitTimes != 0) hash ^= LimitTimes.GetHashCode();
      if (GoldNum != 0) hash ^= GoldNum.GetHashCode();
      // A null unknown-field set adds nothing, which keeps the hash equal to that of a message
      // that never read unknown tags.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(13186))
      {
          return IFix.WrappersManagerImpl.GetPatch(13186).__Gen_Wrap_0(this);
      }
      // Gives a JSON-style text form for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
            if (IFix.WrappersManagerImpl.IsPatched(13187))
            {
                IFix.WrappersManagerImpl.GetPatch(13187).__Gen_Wrap_2(this, output);
                return;
            }
            // Each tag is the field number times 8 plus wire type 0 for varints. Id is field 1, so
            // its tag is 8 and GoldNum (field 12) gets 96. A zero value is skipped because a
            // reader treats a missing field as zero.
            if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (Sequence != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Sequence);
      }
      if (Mission != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Mission);
      }
      // The codec writes each non-empty list as a single packed block, tag 42 for Reward and tag
      // 50 for Quantity, between Mission and Tips so output stays in field-number order.
      reward_.WriteTo(output, _repeated_reward_codec);
      quantity_.WriteTo(output, _repeated_quantity_codec);
      if (Tips != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Tips);
      }
      if (DayTips != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(DayTips);
      }
      if (OpenTips != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(OpenTips);
      }
      if (IpaId != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(IpaId);
      }
      if (LimitTimes != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(LimitTimes);
      }
      if (GoldNum != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(GoldNum);
      }
      // Unknown fields go last, so tags read in but not defined here survive a read-then-write
      // round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
            if (IFix.WrappersManagerImpl.IsPatched(13188))
            {
                return IFix.WrappersManagerImpl.GetPatch(13188).__Gen_Wrap_34(this);
            }
            // The result must match the bytes WriteTo produces, field for field, because the
            // caller sizes the output from this number.
            int size = 0;
      if (Id != 0) {
        // The 1 is the tag byte, since every tag up to 96 fits in one varint byte. For example, Id
        // = 300 needs a 2-byte varint, which adds 3 in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Sequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (Mission != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mission);
      }
      // The list sizes include their tag, length prefix and packed values, and are zero when the
      // list is empty.
      size += reward_.CalculateSize(_repeated_reward_codec);
      size += quantity_.CalculateSize(_repeated_quantity_codec);
      if (Tips != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tips);
      }
      if (DayTips != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DayTips);
      }
      if (OpenTips != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OpenTips);
      }
      if (IpaId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IpaId);
      }
      if (LimitTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LimitTimes);
      }
      if (GoldNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GoldNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<MonthlyPackage>.MergeFrom(MonthlyPackage other) {
            if (IFix.WrappersManagerImpl.IsPatched(13189))
            {
                IFix.WrappersManagerImpl.GetPatch(13189).__Gen_Wrap_2(this, other);
                return;
            }
            // Merging null leaves this message unchanged.
            if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so a zero in other never clears a value already set here.
      // For example, this.Group = 4 merged with other.Group = 0 stays 4.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.Mission != 0) {
        Mission = other.Mission;
      }
      // The lists are appended, not replaced. For example, Reward [1,2] merged with other.Reward
      // [3] becomes [1,2,3].
      reward_.Add(other.reward_);
      quantity_.Add(other.quantity_);
      if (other.Tips != 0) {
        Tips = other.Tips;
      }
      if (other.DayTips != 0) {
        DayTips = other.DayTips;
      }
      if (other.OpenTips != 0) {
        OpenTips = other.OpenTips;
      }
      if (other.IpaId != 0) {
        IpaId = other.IpaId;
      }
      if (other.LimitTimes != 0) {
        LimitTimes = other.LimitTimes;
      }
      if (other.GoldNum != 0) {
        GoldNum = other.GoldNum;
      }
      // Combines both unknown-field sets, so tags kept in either message are kept in the result.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
            if (IFix.WrappersManagerImpl.IsPatched(13190))
            {
                IFix.WrappersManagerImpl.GetPatch(13190).__Gen_Wrap_2(this, input);
                return;
            }
            uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A scalar tag seen twice
      // keeps the later value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no case are stored instead of dropped, so WriteTo can emit them again.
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
            Sequence = input.ReadInt32();
            break;
          }
          case 32: {
            Mission = input.ReadUInt32();
            break;
          }
          // Both forms are accepted: 42 is the packed form (5 × 8 + 2), and 40 is one unpacked
          // varint (5 × 8 + 0). AddEntriesFrom handles either.
          case 42:
          case 40: {
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
          // As for Reward, 50 is the packed form of field 6 and 48 is a single unpacked entry.
          case 50:
          case 48: {
            quantity_.AddEntriesFrom(input, _repeated_quantity_codec);
            break;
          }
          case 56: {
            Tips = input.ReadUInt32();
            break;
          }
          case 64: {
            DayTips = input.ReadUInt32();
            break;
          }
          case 72: {
            OpenTips = input.ReadUInt32();
            break;
          }
          case 80: {
            IpaId = input.ReadUInt32();
            break;
          }
          case 88: {
            LimitTimes = input.ReadUInt32();
            break;
          }
          case 96: {
            GoldNum = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}
#endregion Designer generated code
