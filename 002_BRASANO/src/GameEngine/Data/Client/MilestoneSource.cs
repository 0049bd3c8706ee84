/*
 * Defines MilestoneSource, a Google.Protobuf message with 24 numbered fields: two uint, one
 * string, seventeen int and four repeated int lists. It also defines the static reflection holder
 * that builds the message's descriptor from Base64-encoded schema bytes. Data enters through
 * Parser or the stream MergeFrom, which reads tags and hands each value to a property setter or a
 * list. It leaves through WriteTo, which writes only non-default scalars plus any list entries,
 * and CalculateSize mirrors that rule byte for byte. Most members first ask
 * IFix.WrappersManagerImpl.IsPatched with their own slot number, and if it returns true, the
 * wrapper from GetPatch handles the whole call instead.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from MilestoneSource.proto</summary>
  public static class MilestoneSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for MilestoneSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor builds once; the first read of this
      // property is what makes the runtime run that constructor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards, so every caller shares
    /// one FileDescriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor; both MilestoneSource.Descriptor and the
    /// interface Descriptor reach the schema through here.
    /// </summary>
    static MilestoneSourceReflection() {
      // The string pieces are joined into one Base64 string and decoded into raw descriptor bytes.
      // A damaged piece makes FromBase64String throw a FormatException, which callers see as a
      // TypeInitializationException on first access.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhNaWxlc3RvbmVTb3VyY2UucHJvdG8SHEdhbWVFbmdpbmUuRGF0YS5DbGll",
            "bnQi8wIKD01pbGVzdG9uZVNvdXJjZRIKCgJJZBgBIAEoDRINCgVHcm91cBgC",
            "IAEoBRIPCgdUaXRsZUlkGAMgASgFEhAKCEJhY2tQaWMYBCABKAkSGAoQU3Rh",
            "cnRDb25kaXRpb24YBSABKA0SEQoJVGltZWNvdW50GAYgAygFEhcKD0NvbmRp",
            "dGlvblRleHQYByABKAUSFwoPQ29uZGl0aW9uQ2FzZRgIIAEoBRITCgtQYXJh",
            "bWV0ZXIxGAkgASgFEhMKC1BhcmFtZXRlcjIYCiABKAUSEwoLUGFyYW1ldGVy",
            "MxgLIAEoBRINCgVDb3VudBgMIAEoBRIXCg9SZXdhcmRUYXJnZXQYDSABKAUS",
            "DwoHUmV3YXJkMRgOIAMoBRIPCgdSZXdhcmQyGA8gAygFEg8KB1Jld2FyZDMY",
            "ECADKAUSEQoJVHJhc2hUZXh0GBEgASgFEhQKDFN1Y2Nlc3NUZXh0GBIgASgF",
            "EhAKCEZhaWxUZXh0GBMgASgFEhYKDkZpbmlzaEFjdGlvbhgUIAEoBRIYChBB",
            "Y3Rpb25QYXJhbWV0ZXIxGBUgASgFEhgKEEFjdGlvblBhcmFtZXRlcjIYFiAB",
            "KAUSGAoQQWN0aW9uUGFyYW1ldGVyMxgXIAEoBRISCgpBY3Rpb25UZXh0GBgg",
            "ASgFYgZwcm90bzM="));
      // The empty FileDescriptor array means the schema depends on no other files. The single
      // GeneratedClrTypeInfo binds the schema's message to the MilestoneSource type and its
      // Parser.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.MilestoneSource), global::GameEngine.Data.Client.MilestoneSource.Parser, new[]{ "Id", "Group", "TitleId", "BackPic", "StartCondition", "Timecount", "ConditionText", "ConditionCase", "Parameter1", "Parameter2", "Parameter3", "Count", "RewardTarget", "Reward1", "Reward2", "Reward3", "TrashText", "SuccessText", "FailText", "FinishAction", "ActionParameter1", "ActionParameter2", "ActionParameter3", "ActionText" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Scalars default to zero, BackPic to the empty string and the four lists to empty. Those
  /// defaults count as absent when writing, sizing and merging, and default scalars are also
  /// skipped when hashing.
  /// </summary>
  public sealed class MilestoneSource : pb::IMessage<MilestoneSource> {
    /// <summary>
    /// Shared by all callers; its factory makes an empty MilestoneSource, which parsing then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MilestoneSource> _parser = new pb::MessageParser<MilestoneSource>(() => new MilestoneSource());
    /// <summary>
    /// Stays null until the stream MergeFrom meets a tag it does not list, or a merged or copied
    /// message brings unknown data. WriteTo, CalculateSize and GetHashCode each test it for null
    /// before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MilestoneSource> Parser { get {
      // When IsPatched reports slot 13016, the parser comes from the wrapper returned by GetPatch
      // and _parser is not returned. Every guarded member below follows this same shape with its
      // own slot number.
      if (IFix.WrappersManagerImpl.IsPatched(13016)) {
        return IFix.WrappersManagerImpl.GetPatch(13016).__Gen_Wrap_2255();
      }
      return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get {
      if (IFix.WrappersManagerImpl.IsPatched(13017)) {
        return IFix.WrappersManagerImpl.GetPatch(13017).__Gen_Wrap_1736();
      }
      // The reflection holder registers one message type, MilestoneSource, so index 0 selects it.
      // Reading the static Descriptor here runs MilestoneSourceReflection's static constructor on
      // first call.
      return global::GameEngine.Data.Client.MilestoneSourceReflection.Descriptor.MessageTypes[0]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
      // This explicit IMessage implementation is used when the object is handled through the
      // interface. Unless its own slot is patched, it defers to the static Descriptor, so both
      // paths yield the same descriptor.
      if (IFix.WrappersManagerImpl.IsPatched(13018)) {
        return IFix.WrappersManagerImpl.GetPatch(13018).__Gen_Wrap_1737(this);
      }
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MilestoneSource() {
    }

    /// <summary>
    /// Builds a deep copy. Value fields and the immutable BackPic string are assigned directly,
    /// while each repeated list is cloned, so edits to the copy's lists never reach the source's
    /// lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MilestoneSource(MilestoneSource other) : this() {
      // Reads the other message's backing fields rather than its properties, so patched getters on
      // the source are not consulted during the copy.
      id_ = other.id_;
      group_ = other.group_;
      titleId_ = other.titleId_;
      backPic_ = other.backPic_;
      startCondition_ = other.startCondition_;
      // Cloned rather than shared, because timecount_ is exposed for in-place edits; a shared
      // instance would let two messages change one list.
      timecount_ = other.timecount_.Clone();
      conditionText_ = other.conditionText_;
      conditionCase_ = other.conditionCase_;
      parameter1_ = other.parameter1_;
      parameter2_ = other.parameter2_;
      parameter3_ = other.parameter3_;
      count_ = other.count_;
      rewardTarget_ = other.rewardTarget_;
      reward1_ = other.reward1_.Clone();
      reward2_ = other.reward2_.Clone();
      reward3_ = other.reward3_.Clone();
      trashText_ = other.trashText_;
      successText_ = other.successText_;
      failText_ = other.failText_;
      finishAction_ = other.finishAction_;
      actionParameter1_ = other.actionParameter1_;
      actionParameter2_ = other.actionParameter2_;
      actionParameter3_ = other.actionParameter3_;
      actionText_ = other.actionText_;
      // Unknown fields are copied as well, so the copy re-serializes any unrecognized data the
      // source had kept.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MilestoneSource Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(13019)) {
        return IFix.WrappersManagerImpl.GetPatch(13019).__Gen_Wrap_2256(this);
      }
      // Goes through the copy constructor, so Clone gets its deep-copy rule for the four lists and
      // the unknown fields.
      return new MilestoneSource(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, written with tag 8 (1 &lt;&lt; 3 | 0, varint) only when non-zero; zero is the
    /// proto3 default and cannot be told apart from unset.
    /// </summary>
    private uint id_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(13020)) {
        return IFix.WrappersManagerImpl.GetPatch(13020).__Gen_Wrap_622(this);
      }
      return id_; }
      set {
        // A patched setter takes over and returns before id_ is written, so the field changes only
        // if the wrapper changes it. Every setter below has the same shape.
        if (IFix.WrappersManagerImpl.IsPatched(13021)) {
          IFix.WrappersManagerImpl.GetPatch(13021).__Gen_Wrap_530(this, value);
          return;
        }
        id_ = value;
      }
    }

    /// <summary>Field number for the "Group" field.</summary>
    public const int GroupFieldNumber = 2;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Group {
      // The int fields' getters and setters all use the wrapper shapes __Gen_Wrap_34 and
      // __Gen_Wrap_8; only the slot number tells them apart.
      get { if (IFix.WrappersManagerImpl.IsPatched(13022)) {
        return IFix.WrappersManagerImpl.GetPatch(13022).__Gen_Wrap_34(this);
      }
      return group_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13023)) {
          IFix.WrappersManagerImpl.GetPatch(13023).__Gen_Wrap_8(this, value);
          return;
        }
        group_ = value;
      }
    }

    /// <summary>Field number for the "TitleId" field.</summary>
    public const int TitleIdFieldNumber = 3;
    private int titleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TitleId {
      get { if (IFix.WrappersManagerImpl.IsPatched(13024)) {
        return IFix.WrappersManagerImpl.GetPatch(13024).__Gen_Wrap_34(this);
      }
      return titleId_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13025)) {
          IFix.WrappersManagerImpl.GetPatch(13025).__Gen_Wrap_8(this, value);
          return;
        }
        titleId_ = value;
      }
    }

    /// <summary>Field number for the "BackPic" field.</summary>
    public const int BackPicFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string rather than null, because Equals, GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom read BackPic or BackPic.Length without a null check.
    /// </summary>
    private string backPic_ = "";
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BackPic {
      get { if (IFix.WrappersManagerImpl.IsPatched(13026)) {
        return IFix.WrappersManagerImpl.GetPatch(13026).__Gen_Wrap_0(this);
      }
      return backPic_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13027)) {
          IFix.WrappersManagerImpl.GetPatch(13027).__Gen_Wrap_2(this, value);
          return;
        }
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule the
        // Length checks depend on. An empty string is accepted and means the field is not written.
        backPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StartCondition" field.</summary>
    public const int StartConditionFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 40 (5 &lt;&lt; 3 | 0). Values above int.MaxValue are kept as unsigned and
    /// written as varints of up to five bytes.
    /// </summary>
    private uint startCondition_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint StartCondition {
      get { if (IFix.WrappersManagerImpl.IsPatched(13028)) {
        return IFix.WrappersManagerImpl.GetPatch(13028).__Gen_Wrap_622(this);
      }
      return startCondition_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13029)) {
          IFix.WrappersManagerImpl.GetPatch(13029).__Gen_Wrap_530(this, value);
          return;
        }
        startCondition_ = value;
      }
    }

    /// <summary>Field number for the "Timecount" field.</summary>
    public const int TimecountFieldNumber = 6;
    /// <summary>
    /// Codec for field 6, built with tag 50 (6 &lt;&lt; 3 | 2, length-delimited), so the list is
    /// written packed: all values follow one tag and one length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_timecount_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// Readonly and exposed through a getter only: callers add, remove or clear entries on this
    /// list rather than replace it, and Clone, Equals and MergeFrom rely on it never being null.
    /// </summary>
    private readonly pbc::RepeatedField<int> timecount_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Timecount {
      get { if (IFix.WrappersManagerImpl.IsPatched(13030)) {
        return IFix.WrappersManagerImpl.GetPatch(13030).__Gen_Wrap_658(this);
      }
      return timecount_; }
    }

    /// <summary>Field number for the "ConditionText" field.</summary>
    public const int ConditionTextFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 56. Like every int32 field here, a negative value is legal but costs ten bytes
    /// on the wire, as CalculateSize shows.
    /// </summary>
    private int conditionText_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConditionText {
      get { if (IFix.WrappersManagerImpl.IsPatched(13031)) {
        return IFix.WrappersManagerImpl.GetPatch(13031).__Gen_Wrap_34(this);
      }
      return conditionText_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13032)) {
          IFix.WrappersManagerImpl.GetPatch(13032).__Gen_Wrap_8(this, value);
          return;
        }
        conditionText_ = value;
      }
    }

    /// <summary>Field number for the "ConditionCase" field.</summary>
    public const int ConditionCaseFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 64 (8 &lt;&lt; 3 | 0).
    /// </summary>
    private int conditionCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ConditionCase {
      get { if (IFix.WrappersManagerImpl.IsPatched(13033)) {
        return IFix.WrappersManagerImpl.GetPatch(13033).__Gen_Wrap_34(this);
      }
      return conditionCase_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13034)) {
          IFix.WrappersManagerImpl.GetPatch(13034).__Gen_Wrap_8(this, value);
          return;
        }
        conditionCase_ = value;
      }
    }

    /// <summary>Field number for the "Parameter1" field.</summary>
    public const int Parameter1FieldNumber = 9;
    /// <summary>
    /// Parameter1 through Parameter3 are fields 9, 10 and 11, with tags 72, 80 and 88; a zero value
    /// in any of them is left off the wire.
    /// </summary>
    private int parameter1_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Parameter1 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13035)) {
        return IFix.WrappersManagerImpl.GetPatch(13035).__Gen_Wrap_34(this);
      }
      return parameter1_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13036)) {
          IFix.WrappersManagerImpl.GetPatch(13036).__Gen_Wrap_8(this, value);
          return;
        }
        parameter1_ = value;
      }
    }

    /// <summary>Field number for the "Parameter2" field.</summary>
    public const int Parameter2FieldNumber = 10;
    private int parameter2_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Parameter2 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13037)) {
        return IFix.WrappersManagerImpl.GetPatch(13037).__Gen_Wrap_34(this);
      }
      return parameter2_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13038)) {
          IFix.WrappersManagerImpl.GetPatch(13038).__Gen_Wrap_8(this, value);
          return;
        }
        parameter2_ = value;
      }
    }

    /// <summary>Field number for the "Parameter3" field.</summary>
    public const int Parameter3FieldNumber = 11;
    private int parameter3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Parameter3 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13039)) {
        return IFix.WrappersManagerImpl.GetPatch(13039).__Gen_Wrap_34(this);
      }
      return parameter3_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13040)) {
          IFix.WrappersManagerImpl.GetPatch(13040).__Gen_Wrap_8(this, value);
          return;
        }
        parameter3_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 96 (12 &lt;&lt; 3 | 0).
    /// </summary>
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Count {
      get { if (IFix.WrappersManagerImpl.IsPatched(13041)) {
        return IFix.WrappersManagerImpl.GetPatch(13041).__Gen_Wrap_34(this);
      }
      return count_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13042)) {
          IFix.WrappersManagerImpl.GetPatch(13042).__Gen_Wrap_8(this, value);
          return;
        }
        count_ = value;
      }
    }

    /// <summary>Field number for the "RewardTarget" field.</summary>
    public const int RewardTargetFieldNumber = 13;
    /// <summary>
    /// Field 13, tag 104; the last scalar before the three reward lists in wire order.
    /// </summary>
    private int rewardTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RewardTarget {
      get { if (IFix.WrappersManagerImpl.IsPatched(13043)) {
        return IFix.WrappersManagerImpl.GetPatch(13043).__Gen_Wrap_34(this);
      }
      return rewardTarget_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13044)) {
          IFix.WrappersManagerImpl.GetPatch(13044).__Gen_Wrap_8(this, value);
          return;
        }
        rewardTarget_ = value;
      }
    }

    /// <summary>Field number for the "Reward1" field.</summary>
    public const int Reward1FieldNumber = 14;
    /// <summary>
    /// Codec for field 14. Tag 114 is 14 &lt;&lt; 3 | 2, so Reward1 is written packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward1_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> reward1_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Reward1 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13045)) {
        return IFix.WrappersManagerImpl.GetPatch(13045).__Gen_Wrap_658(this);
      }
      return reward1_; }
    }

    /// <summary>Field number for the "Reward2" field.</summary>
    public const int Reward2FieldNumber = 15;
    /// <summary>
    /// Codec for field 15, tag 122 (15 &lt;&lt; 3 | 2); field 15 is the last number whose tag still
    /// fits in one byte.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward2_codec
        = pb::FieldCodec.ForInt32(122);
    private readonly pbc::RepeatedField<int> reward2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Reward2 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13046)) {
        return IFix.WrappersManagerImpl.GetPatch(13046).__Gen_Wrap_658(this);
      }
      return reward2_; }
    }

    /// <summary>Field number for the "Reward3" field.</summary>
    public const int Reward3FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first number past 15, so its tag 130 (16 &lt;&lt; 3 | 2) needs two varint
    /// bytes; the codec sizes and writes that two-byte tag itself.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward3_codec
        = pb::FieldCodec.ForInt32(130);
    private readonly pbc::RepeatedField<int> reward3_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Reward3 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13047)) {
        return IFix.WrappersManagerImpl.GetPatch(13047).__Gen_Wrap_658(this);
      }
      return reward3_; }
    }

    /// <summary>Field number for the "TrashText" field.</summary>
    public const int TrashTextFieldNumber = 17;
    /// <summary>
    /// Field 17, tag 136 (17 &lt;&lt; 3 | 0). From here on every scalar tag needs two bytes, which
    /// WriteTo and CalculateSize spell out explicitly.
    /// </summary>
    private int trashText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TrashText {
      get { if (IFix.WrappersManagerImpl.IsPatched(13048)) {
        return IFix.WrappersManagerImpl.GetPatch(13048).__Gen_Wrap_34(this);
      }
      return trashText_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13049)) {
          IFix.WrappersManagerImpl.GetPatch(13049).__Gen_Wrap_8(this, value);
          return;
        }
        trashText_ = value;
      }
    }

    /// <summary>Field number for the "SuccessText" field.</summary>
    public const int SuccessTextFieldNumber = 18;
    /// <summary>
    /// Field 18, tag 144.
    /// </summary>
    private int successText_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SuccessText {
      get { if (IFix.WrappersManagerImpl.IsPatched(13050)) {
        return IFix.WrappersManagerImpl.GetPatch(13050).__Gen_Wrap_34(this);
      }
      return successText_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13051)) {
          IFix.WrappersManagerImpl.GetPatch(13051).__Gen_Wrap_8(this, value);
          return;
        }
        successText_ = value;
      }
    }

    /// <summary>Field number for the "FailText" field.</summary>
    public const int FailTextFieldNumber = 19;
    /// <summary>
    /// Field 19, tag 152.
    /// </summary>
    private int failText_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FailText {
      get { if (IFix.WrappersManagerImpl.IsPatched(13052)) {
        return IFix.WrappersManagerImpl.GetPatch(13052).__Gen_Wrap_34(this);
      }
      return failText_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13053)) {
          IFix.WrappersManagerImpl.GetPatch(13053).__Gen_Wrap_8(this, value);
          return;
        }
        failText_ = value;
      }
    }

    /// <summary>Field number for the "FinishAction" field.</summary>
    public const int FinishActionFieldNumber = 20;
    /// <summary>
    /// Field 20, tag 160.
    /// </summary>
    private int finishAction_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishAction {
      get { if (IFix.WrappersManagerImpl.IsPatched(13054)) {
        return IFix.WrappersManagerImpl.GetPatch(13054).__Gen_Wrap_34(this);
      }
      return finishAction_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13055)) {
          IFix.WrappersManagerImpl.GetPatch(13055).__Gen_Wrap_8(this, value);
          return;
        }
        finishAction_ = value;
      }
    }

    /// <summary>Field number for the "ActionParameter1" field.</summary>
    public const int ActionParameter1FieldNumber = 21;
    /// <summary>
    /// ActionParameter1 through ActionParameter3 are fields 21, 22 and 23, with tags 168, 176 and
    /// 184; each uses a two-byte tag.
    /// </summary>
    private int actionParameter1_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionParameter1 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13056)) {
        return IFix.WrappersManagerImpl.GetPatch(13056).__Gen_Wrap_34(this);
      }
      return actionParameter1_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13057)) {
          IFix.WrappersManagerImpl.GetPatch(13057).__Gen_Wrap_8(this, value);
          return;
        }
        actionParameter1_ = value;
      }
    }

    /// <summary>Field number for the "ActionParameter2" field.</summary>
    public const int ActionParameter2FieldNumber = 22;
    private int actionParameter2_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionParameter2 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13058)) {
        return IFix.WrappersManagerImpl.GetPatch(13058).__Gen_Wrap_34(this);
      }
      return actionParameter2_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13059)) {
          IFix.WrappersManagerImpl.GetPatch(13059).__Gen_Wrap_8(this, value);
          return;
        }
        actionParameter2_ = value;
      }
    }

    /// <summary>Field number for the "ActionParameter3" field.</summary>
    public const int ActionParameter3FieldNumber = 23;
    private int actionParameter3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActionParameter3 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13060)) {
        return IFix.WrappersManagerImpl.GetPatch(13060).__Gen_Wrap_34(this);
      }
      return actionParameter3_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13061)) {
          IFix.WrappersManagerImpl.GetPatch(13061).__Gen_Wrap_8(this, value);
          return;
        }
        actionParameter3_ = value;
      }
    }

    /// <summary>Field number for the "ActionText" field.</summary>
    public const int ActionTextFieldNumber = 24;
    /// <summary>
    /// Field 24, the highest number in the message, tag 192.
    /// </summary>
    private int actionText_;
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionText {
      get { if (IFix.WrappersManagerImpl.IsPatched(13062)) {
        return IFix.WrappersManagerImpl.GetPatch(13062).__Gen_Wrap_34(this);
      }
      return actionText_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(13063)) {
          IFix.WrappersManagerImpl.GetPatch(13063).__Gen_Wrap_8(this, value);
          return;
        }
        actionText_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(13064)) {
        return IFix.WrappersManagerImpl.GetPatch(13064).__Gen_Wrap_20(this, other);
      }
      // The as-cast turns a null argument or one of another type into null, so the typed overload
      // returns false for it.
      return Equals(other as MilestoneSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MilestoneSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(13065)) {
        return IFix.WrappersManagerImpl.GetPatch(13065).__Gen_Wrap_20(this, other);
      }
      // A null argument is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared through their properties, so a patched getter affects equality, while
      // the repeated lists below are compared through their backing fields.
      if (Id != other.Id) return false;
      if (Group != other.Group) return false;
      if (TitleId != other.TitleId) return false;
      // String != compares content, not references, so two separately built equal strings match.
      if (BackPic != other.BackPic) return false;
      if (StartCondition != other.StartCondition) return false;
      // RepeatedField.Equals compares element by element in order, so [1, 2] and [2, 1] differ,
      // while two empty lists are equal.
      if(!timecount_.Equals(other.timecount_)) return false;
      if (ConditionText != other.ConditionText) return false;
      if (ConditionCase != other.ConditionCase) return false;
      if (Parameter1 != other.Parameter1) return false;
      if (Parameter2 != other.Parameter2) return false;
      if (Parameter3 != other.Parameter3) return false;
      if (Count != other.Count) return false;
      if (RewardTarget != other.RewardTarget) return false;
      if(!reward1_.Equals(other.reward1_)) return false;
      if(!reward2_.Equals(other.reward2_)) return false;
      if(!reward3_.Equals(other.reward3_)) return false;
      if (TrashText != other.TrashText) return false;
      if (SuccessText != other.SuccessText) return false;
      if (FailText != other.FailText) return false;
      if (FinishAction != other.FinishAction) return false;
      if (ActionParameter1 != other.ActionParameter1) return false;
      if (ActionParameter2 != other.ActionParameter2) return false;
      if (ActionParameter3 != other.ActionParameter3) return false;
      if (ActionText != other.ActionText) return false;
      // The static object.Equals treats two null sets as equal and a null set against a non-null
      // one as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(13066)) {
        return IFix.WrappersManagerImpl.GetPatch(13066).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in each non-default scalar's hash; zero scalars and an empty BackPic
      // are skipped, so equal messages hash alike. Example: with Id = 5 and every other scalar
      // zero, the scalar part is 1 ^ 5 = 4, since uint.GetHashCode returns the value itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (TitleId != 0) hash ^= TitleId.GetHashCode();
      if (BackPic.Length != 0) hash ^= BackPic.GetHashCode();
      if (StartCondition != 0) hash ^= StartCondition.GetHashCode();
      // Repeated lists are folded in every time, even when empty, unlike the scalars.
      hash ^= timecount_.GetHashCode();
      if (ConditionText != 0) hash ^= ConditionText.GetHashCode();
      if (ConditionCase != 0) hash ^= ConditionCase.GetHashCode();
      if (Parameter1 != 0) hash ^= Parameter1.GetHashCode();
      if (Parameter2 != 0) hash ^= Parameter2.GetHashCode();
      if (Parameter3 != 0) hash ^= Parameter3.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (RewardTarget != 0) hash ^= RewardTarget.GetHashCode();
      hash ^= reward1_.GetHashCode();
      hash ^= reward2_.GetHashCode();
      hash ^= reward3_.GetHashCode();
      if (TrashText != 0) hash ^= TrashText.GetHashCode();
      if (SuccessText != 0) hash ^= SuccessText.GetHashCode();
      if (FailText != 0) hash ^= FailText.GetHashCode();
      if (FinishAction != 0) hash ^= FinishAction.GetHashCode();
      if (ActionParameter1 != 0) hash ^= ActionParameter1.GetHashCode();
      if (ActionParameter2 != 0) hash ^= ActionParameter2.GetHashCode();
      if (ActionParameter3 != 0) hash ^= ActionParameter3.GetHashCode();
      if (ActionText != 0) hash ^= ActionText.GetHashCode();
      // Unknown fields contribute only when some were kept.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(13067)) {
        return IFix.WrappersManagerImpl.GetPatch(13067).__Gen_Wrap_0(this);
      }
      // JsonFormatter.ToDiagnosticString renders the message as JSON for logs and debugging;
      // fields at their default value are left out of that text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Writes each field as its tag followed by its value, in ascending field-number order; a
      // patched slot replaces the entire write.
      if (IFix.WrappersManagerImpl.IsPatched(13068)) {
        IFix.WrappersManagerImpl.GetPatch(13068).__Gen_Wrap_2(this, output);
        return;
      }
      // Zero is skipped, so an all-default message writes no bytes except any unknown fields.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (TitleId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TitleId);
      }
      if (BackPic.Length != 0) {
        // Tag 34 is 4 << 3 | 2, the length-delimited type; WriteString emits the UTF-8 byte length
        // and then the bytes.
        output.WriteRawTag(34);
        output.WriteString(BackPic);
      }
      if (StartCondition != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(StartCondition);
      }
      // The codec handles the whole encoding; an empty list writes nothing, not even a tag.
      timecount_.WriteTo(output, _repeated_timecount_codec);
      if (ConditionText != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ConditionText);
      }
      if (ConditionCase != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ConditionCase);
      }
      if (Parameter1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Parameter1);
      }
      if (Parameter2 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Parameter2);
      }
      if (Parameter3 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Parameter3);
      }
      if (Count != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Count);
      }
      if (RewardTarget != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(RewardTarget);
      }
      // Field 14's codec writes its own tag 114.
      reward1_.WriteTo(output, _repeated_reward1_codec);
      reward2_.WriteTo(output, _repeated_reward2_codec);
      reward3_.WriteTo(output, _repeated_reward3_codec);
      if (TrashText != 0) {
        // Tag 136 does not fit in seven bits, so it goes out as the two varint bytes 136 and 1.
        // The first byte holds the low seven bits (8) with the continuation bit set, and the
        // second byte's 1 stands for 128.
        output.WriteRawTag(136, 1);
        output.WriteInt32(TrashText);
      }
      if (SuccessText != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(SuccessText);
      }
      if (FailText != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(FailText);
      }
      if (FinishAction != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(FinishAction);
      }
      if (ActionParameter1 != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ActionParameter1);
      }
      if (ActionParameter2 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(ActionParameter2);
      }
      if (ActionParameter3 != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(ActionParameter3);
      }
      if (ActionText != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(ActionText);
      }
      // Unknown fields are written last, after every known field, whatever order they arrived in.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      // Has to predict exactly the bytes WriteTo produces, using the same skip-if-default tests
      // for the same fields, so a change to one method needs the matching change in the other.
      if (IFix.WrappersManagerImpl.IsPatched(13069)) {
        return IFix.WrappersManagerImpl.GetPatch(13069).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (Id != 0) {
        // One tag byte for fields 1 to 15, plus the varint length of the value: Id = 300 gives 1 +
        // 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Group != 0) {
        // ComputeInt32Size returns ten for any negative value, because int32 negatives are
        // sign-extended to 64 bits on the wire: Group = -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (TitleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TitleId);
      }
      if (BackPic.Length != 0) {
        // ComputeStringSize covers both the length prefix and the UTF-8 bytes, so a BackPic of
        // "ab" costs 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BackPic);
      }
      if (StartCondition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StartCondition);
      }
      // The codec adds the tag, the packed length prefix and the element bytes, and adds nothing
      // for an empty list.
      size += timecount_.CalculateSize(_repeated_timecount_codec);
      if (ConditionText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConditionText);
      }
      if (ConditionCase != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConditionCase);
      }
      if (Parameter1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Parameter1);
      }
      if (Parameter2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Parameter2);
      }
      if (Parameter3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Parameter3);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (RewardTarget != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardTarget);
      }
      size += reward1_.CalculateSize(_repeated_reward1_codec);
      size += reward2_.CalculateSize(_repeated_reward2_codec);
      size += reward3_.CalculateSize(_repeated_reward3_codec);
      if (TrashText != 0) {
        // Two tag bytes from field 17 onward, matching the 136, 1 pair in WriteTo: TrashText = 1
        // costs 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TrashText);
      }
      if (SuccessText != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SuccessText);
      }
      if (FailText != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FailText);
      }
      if (FinishAction != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FinishAction);
      }
      if (ActionParameter1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionParameter1);
      }
      if (ActionParameter2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionParameter2);
      }
      if (ActionParameter3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionParameter3);
      }
      if (ActionText != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionText);
      }
      if (_unknownFields != null) {
        // Unknown fields add their own encoded size, counted only when present.
        size += _unknownFields.CalculateSize();
      }
      // The count covers one serialized message, without any outer length prefix.
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<MilestoneSource>.MergeFrom(MilestoneSource other) {
      // Applies the other message on top of this one: non-default scalars overwrite, default
      // scalars leave the current value, and repeated lists grow.
      if (IFix.WrappersManagerImpl.IsPatched(13070)) {
        IFix.WrappersManagerImpl.GetPatch(13070).__Gen_Wrap_2(this, other);
        return;
      }
      // A null argument is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        // Because zero is skipped, a merge can never reset a field to zero; that needs a direct
        // assignment to the property.
        Id = other.Id;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.TitleId != 0) {
        TitleId = other.TitleId;
      }
      // An empty BackPic in the other message leaves the current text in place.
      if (other.BackPic.Length != 0) {
        BackPic = other.BackPic;
      }
      if (other.StartCondition != 0) {
        StartCondition = other.StartCondition;
      }
      // Appends rather than replaces: Timecount [1, 2] merged with [3] becomes [1, 2, 3].
      timecount_.Add(other.timecount_);
      if (other.ConditionText != 0) {
        ConditionText = other.ConditionText;
      }
      if (other.ConditionCase != 0) {
        ConditionCase = other.ConditionCase;
      }
      if (other.Parameter1 != 0) {
        Parameter1 = other.Parameter1;
      }
      if (other.Parameter2 != 0) {
        Parameter2 = other.Parameter2;
      }
      if (other.Parameter3 != 0) {
        Parameter3 = other.Parameter3;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.RewardTarget != 0) {
        RewardTarget = other.RewardTarget;
      }
      // Each reward list is appended in turn under the same rule.
      reward1_.Add(other.reward1_);
      reward2_.Add(other.reward2_);
      reward3_.Add(other.reward3_);
      if (other.TrashText != 0) {
        TrashText = other.TrashText;
      }
      if (other.SuccessText != 0) {
        SuccessText = other.SuccessText;
      }
      if (other.FailText != 0) {
        FailText = other.FailText;
      }
      if (other.FinishAction != 0) {
        FinishAction = other.FinishAction;
      }
      if (other.ActionParameter1 != 0) {
        ActionParameter1 = other.ActionParameter1;
      }
      if (other.ActionParameter2 != 0) {
        ActionParameter2 = other.ActionParameter2;
      }
      if (other.ActionParameter3 != 0) {
        ActionParameter3 = other.ActionParameter3;
      }
      if (other.ActionText != 0) {
        ActionText = other.ActionText;
      }
      // UnknownFieldSet.MergeFrom returns the set to keep, which may be a new one when this
      // message had none, so the result is assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // Values go through the public setters and lists rather than the backing fields, so patched
      // setters also run while parsing.
      if (IFix.WrappersManagerImpl.IsPatched(13071)) {
        IFix.WrappersManagerImpl.GetPatch(13071).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A later tag for the same
      // scalar overwrites the earlier value, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below is stored here instead of dropped, and WriteTo writes it
            // back out. That includes a known field number with an unexpected wire type, such as
            // tag 10 for field 1.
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
            TitleId = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString decodes the length-prefixed UTF-8 bytes and never yields null, so the
            // BackPic setter's null check passes.
            BackPic = input.ReadString();
            break;
          }
          case 40: {
            StartCondition = input.ReadUInt32();
            break;
          }
          // Both encodings of field 6 are accepted: 50 is the packed, length-delimited form and 48
          // is a single varint. AddEntriesFrom appends in either case, so entries from separate
          // chunks accumulate.
          case 50:
          case 48: {
            timecount_.AddEntriesFrom(input, _repeated_timecount_codec);
            break;
          }
          case 56: {
            ConditionText = input.ReadInt32();
            break;
          }
          case 64: {
            ConditionCase = input.ReadInt32();
            break;
          }
          case 72: {
            Parameter1 = input.ReadInt32();
            break;
          }
          case 80: {
            Parameter2 = input.ReadInt32();
            break;
          }
          case 88: {
            Parameter3 = input.ReadInt32();
            break;
          }
          case 96: {
            Count = input.ReadInt32();
            break;
          }
          case 104: {
            RewardTarget = input.ReadInt32();
            break;
          }
          // The reward lists follow the same packed-or-single rule: 114 or 112 for field 14, 122
          // or 120 for 15, and 130 or 128 for 16.
          case 114:
          case 112: {
            reward1_.AddEntriesFrom(input, _repeated_reward1_codec);
            break;
          }
          case 122:
          case 120: {
            reward2_.AddEntriesFrom(input, _repeated_reward2_codec);
            break;
          }
          case 130:
          case 128: {
            reward3_.AddEntriesFrom(input, _repeated_reward3_codec);
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 136 and 1 written for TrashText
          // arrive here as the single value 136.
          case 136: {
            TrashText = input.ReadInt32();
            break;
          }
          case 144: {
            SuccessText = input.ReadInt32();
            break;
          }
          case 152: {
            FailText = input.ReadInt32();
            break;
          }
          case 160: {
            FinishAction = input.ReadInt32();
            break;
          }
          case 168: {
            ActionParameter1 = input.ReadInt32();
            break;
          }
          case 176: {
            ActionParameter2 = input.ReadInt32();
            break;
          }
          case 184: {
            ActionParameter3 = input.ReadInt32();
            break;
          }
          // Field 24 is the highest number; a tag for field 25 or above falls to the default
          // branch and is kept as unknown.
          case 192: {
            ActionText = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
