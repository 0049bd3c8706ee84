/*
 * Holds one limited-time package record as a protobuf message and converts it to and from the
 * protobuf binary format. Fields 1–14, 17 and 18 are scalars or strings, and fields 15 and 16 are
 * repeated int lists. Output goes through CalculateSize and WriteTo, input through the static
 * Parser or MergeFrom(CodedInputStream), and MergeFrom(LimitPackage) folds one instance into
 * another. Each public member first asks IFix.WrappersManagerImpl whether its number is patched;
 * if so, the call goes to the returned wrapper and the body is skipped. Tags this class does not
 * recognise are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>
  /// 限时礼包
  /// </summary>
  public sealed class LimitPackage : pb::IMessage<LimitPackage>, pb::IMessage, global::System.IEquatable<LimitPackage>, pb::IDeepCloneable<LimitPackage> {
    /// <summary>
    /// Parser hands out this instance; its factory creates an empty LimitPackage, which is then
    /// filled from the input stream.
    /// </summary>
    private static readonly pb::MessageParser<LimitPackage> _parser = new pb::MessageParser<LimitPackage>(() => new LimitPackage());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in. Every use checks for null or goes
    /// through UnknownFieldSet helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Entry point for decoding. With no patch registered it returns the shared _parser, so every
    /// caller uses the same parser object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<LimitPackage> Parser {
      get {
        // This guard shape repeats in every member. When IsPatched is true for the given number,
        // the value comes from GetPatch's wrapper and the code after the if never runs.
        if (IFix.WrappersManagerImpl.IsPatched(12882)) {
          return IFix.WrappersManagerImpl.GetPatch(12882).__Gen_Wrap_2247();
        }
        return _parser;
      }
    }

    /// <summary>
    /// Gives the reflection metadata for this message type, used for example by JsonFormatter in
    /// ToString.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12883)) {
          return IFix.WrappersManagerImpl.GetPatch(12883).__Gen_Wrap_1736();
        }
        // Reads the first message type of the file descriptor that LimitPackageReflection builds,
        // so it relies on LimitPackage being the first message in that file.
        return global::GameEngine.Data.Client.LimitPackageReflection.Descriptor.MessageTypes[0];
      }
    }

    /// <summary>
    /// Interface form of Descriptor for code that only holds an IMessage. Unless patched it
    /// forwards to the static property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12884)) {
          return IFix.WrappersManagerImpl.GetPatch(12884).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public LimitPackage() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars and strings are assigned directly because strings are
    /// immutable. The repeated fields and unknown fields are cloned so the copy never shares a
    /// mutable list with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public LimitPackage(LimitPackage other) : this() {
      id_ = other.id_;
      activityId_ = other.activityId_;
      name_ = other.name_;
      png_ = other.png_;
      group_ = other.group_;
      label_ = other.label_;
      discount_ = other.discount_;
      sequence_ = other.sequence_;
      canBuyTime_ = other.canBuyTime_;
      type_ = other.type_;
      existSecond_ = other.existSecond_;
      ipaId_ = other.ipaId_;
      showPrice_ = other.showPrice_;
      gold_ = other.gold_;
      // The readonly list is replaced with a fresh clone here. Without it, adding to the copy's
      // Reward would also change the source's Reward.
      reward_ = other.reward_.Clone();
      quantity_ = other.quantity_.Clone();
      rainbowPng_ = other.rainbowPng_;
      limitPackId_ = other.limitPackId_;
      // UnknownFieldSet.Clone keeps null when the source has none, so the copy still follows the
      // "null means none" rule.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// IDeepCloneable implementation. Unless patched, it returns a new instance made by the copy
    /// constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    LimitPackage pb::IDeepCloneable<LimitPackage>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(12885)) {
        return IFix.WrappersManagerImpl.GetPatch(12885).__Gen_Wrap_2248(this);
      }
      return new LimitPackage(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// This is the only field declared as uint and encoded with the UInt32 varint methods. Its
    /// value 0 counts as unset and is never written.
    /// </summary>
    private uint id_;
    /// <summary>
    /// 唯一ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12886)) {
          return IFix.WrappersManagerImpl.GetPatch(12886).__Gen_Wrap_622(this);
        }
        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12887)) {
          IFix.WrappersManagerImpl.GetPatch(12887).__Gen_Wrap_530(this, value);
          return;
        }
        id_ = value;
      }
    }
    /// <summary>Field number for the "ActivityId" field.</summary>
    public const int ActivityIdFieldNumber = 2;
    /// <summary>
    /// For this int field and the other int fields below, 0 is the unset value. WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom all skip it, so an explicit 0 cannot be told apart
    /// from absence.
    /// </summary>
    private int activityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ActivityId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12888)) {
          return IFix.WrappersManagerImpl.GetPatch(12888).__Gen_Wrap_34(this);
        }
        return activityId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12889)) {
          IFix.WrappersManagerImpl.GetPatch(12889).__Gen_Wrap_8(this, value);
          return;
        }
        activityId_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    private int name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Name {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12890)) {
          return IFix.WrappersManagerImpl.GetPatch(12890).__Gen_Wrap_34(this);
        }
        return name_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12891)) {
          IFix.WrappersManagerImpl.GetPatch(12891).__Gen_Wrap_8(this, value);
          return;
        }
        name_ = value;
      }
    }

    /// <summary>Field number for the "Png" field.</summary>
    public const int PngFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter rejects null. Because of that,
    /// the Png.Length checks elsewhere never see a null reference.
    /// </summary>
    private string png_ = "";
    /// <summary>
    /// 国际化文件名
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Png {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12892)) {
          return IFix.WrappersManagerImpl.GetPatch(12892).__Gen_Wrap_0(this);
        }
        return png_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12893)) {
          IFix.WrappersManagerImpl.GetPatch(12893).__Gen_Wrap_2(this, value);
          return;
        }
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null, so null can never
        // be stored. Use "" to clear the field.
        png_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Group" field.</summary>
    public const int GroupFieldNumber = 5;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Group {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12894)) {
          return IFix.WrappersManagerImpl.GetPatch(12894).__Gen_Wrap_34(this);
        }
        return group_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12895)) {
          IFix.WrappersManagerImpl.GetPatch(12895).__Gen_Wrap_8(this, value);
          return;
        }
        group_ = value;
      }
    }

    /// <summary>Field number for the "Label" field.</summary>
    public const int LabelFieldNumber = 6;
    private int label_;
    /// <summary>
    /// 礼包文本
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Label {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12896)) {
          return IFix.WrappersManagerImpl.GetPatch(12896).__Gen_Wrap_34(this);
        }
        return label_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12897)) {
          IFix.WrappersManagerImpl.GetPatch(12897).__Gen_Wrap_8(this, value);
          return;
        }
        label_ = value;
      }
    }

    /// <summary>Field number for the "Discount" field.</summary>
    public const int DiscountFieldNumber = 7;
    /// <summary>
    /// Same string rule as Png: it defaults to "", null is rejected, and an empty value is treated
    /// as unset and not written.
    /// </summary>
    private string discount_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Discount {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12898)) {
          return IFix.WrappersManagerImpl.GetPatch(12898).__Gen_Wrap_0(this);
        }
        return discount_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12899)) {
          IFix.WrappersManagerImpl.GetPatch(12899).__Gen_Wrap_2(this, value);
          return;
        }
        discount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Sequence" field.</summary>
    public const int SequenceFieldNumber = 8;
    /// <summary>
    /// Int32 field 8. Negative values are legal, but as an Int32 varint they take the full ten
    /// bytes on the wire.
    /// </summary>
    private int sequence_;
    /// <summary>
    /// 同组优先级，大优先
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Sequence {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12900)) {
          return IFix.WrappersManagerImpl.GetPatch(12900).__Gen_Wrap_34(this);
        }
        return sequence_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12901)) {
          IFix.WrappersManagerImpl.GetPatch(12901).__Gen_Wrap_8(this, value);
          return;
        }
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "CanBuyTime" field.</summary>
    public const int CanBuyTimeFieldNumber = 9;
    /// <summary>
    /// Int32 field 9. The class checks no range, so zero, negative and large values are all stored
    /// and sent as they are.
    /// </summary>
    private int canBuyTime_;
    /// <summary>
    /// 可重复购买次数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CanBuyTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12902)) {
          return IFix.WrappersManagerImpl.GetPatch(12902).__Gen_Wrap_34(this);
        }
        return canBuyTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12903)) {
          IFix.WrappersManagerImpl.GetPatch(12903).__Gen_Wrap_8(this, value);
          return;
        }
        canBuyTime_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 10;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Type {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12904)) {
          return IFix.WrappersManagerImpl.GetPatch(12904).__Gen_Wrap_34(this);
        }
        return type_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12905)) {
          IFix.WrappersManagerImpl.GetPatch(12905).__Gen_Wrap_8(this, value);
          return;
        }
        type_ = value;
      }
    }

    /// <summary>Field number for the "ExistSecond" field.</summary>
    public const int ExistSecondFieldNumber = 11;
    private int existSecond_;
    /// <summary>
    /// 出现时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int ExistSecond {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12906)) {
          return IFix.WrappersManagerImpl.GetPatch(12906).__Gen_Wrap_34(this);
        }
        return existSecond_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12907)) {
          IFix.WrappersManagerImpl.GetPatch(12907).__Gen_Wrap_8(this, value);
          return;
        }
        existSecond_ = value;
      }
    }

    /// <summary>Field number for the "IpaId" field.</summary>
    public const int IpaIdFieldNumber = 12;
    /// <summary>
    /// Int32 field 12, encoded with tag 96, which is 12 &lt;&lt; 3 with varint wire type 0.
    /// </summary>
    private int ipaId_;
    /// <summary>
    /// 充值物id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int IpaId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12908)) {
          return IFix.WrappersManagerImpl.GetPatch(12908).__Gen_Wrap_34(this);
        }
        return ipaId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12909)) {
          IFix.WrappersManagerImpl.GetPatch(12909).__Gen_Wrap_8(this, value);
          return;
        }
        ipaId_ = value;
      }
    }

    /// <summary>Field number for the "ShowPrice" field.</summary>
    public const int ShowPriceFieldNumber = 13;
    /// <summary>
    /// Kept as a string, not a number, and sent as field 13 with tag 106 (13 &lt;&lt; 3 | 2,
    /// length-delimited). Empty means unset.
    /// </summary>
    private string showPrice_ = "";
    /// <summary>
    /// 礼包原价
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ShowPrice {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12910)) {
          return IFix.WrappersManagerImpl.GetPatch(12910).__Gen_Wrap_0(this);
        }
        return showPrice_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12911)) {
          IFix.WrappersManagerImpl.GetPatch(12911).__Gen_Wrap_2(this, value);
          return;
        }
        showPrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Gold" field.</summary>
    public const int GoldFieldNumber = 14;
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Gold {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12912)) {
          return IFix.WrappersManagerImpl.GetPatch(12912).__Gen_Wrap_34(this);
        }
        return gold_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12913)) {
          IFix.WrappersManagerImpl.GetPatch(12913).__Gen_Wrap_8(this, value);
          return;
        }
        gold_ = value;
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 15;
    /// <summary>
    /// The codec is built with tag 122, which is 15 &lt;&lt; 3 | 2, so Reward is written packed:
    /// one tag and a length, then all the varints. When an element is 0 it is still written.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward_codec
        = pb::FieldCodec.ForInt32(122U, 0);
    /// <summary>
    /// Readonly, and no setter exists. Callers change the contents through Add, Clear or the
    /// indexer, never by swapping the list, and MergeFrom appends to it.
    /// </summary>
    private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// Returns the live list, not a copy, so changes made by the caller become part of this
    /// message. Nothing in this class ties the length of Reward to the length of Quantity.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> Reward {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12914)) {
          return IFix.WrappersManagerImpl.GetPatch(12914).__Gen_Wrap_658(this);
        }
        return reward_;
      }
    }

    /// <summary>Field number for the "Quantity" field.</summary>
    public const int QuantityFieldNumber = 16;
    /// <summary>
    /// Field 16 gives tag 16 &lt;&lt; 3 | 2 = 130. Because that is larger than 127, the tag takes
    /// two varint bytes, and the codec handles those bytes itself.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantity_codec
        = pb::FieldCodec.ForInt32(130U, 0);
    /// <summary>
    /// Same ownership rules as reward_: a readonly list that is cloned on copy, appended on merge
    /// and always part of Equals and GetHashCode.
    /// </summary>
    private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> Quantity {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12915)) {
          return IFix.WrappersManagerImpl.GetPatch(12915).__Gen_Wrap_658(this);
        }
        return quantity_;
      }
    }

    /// <summary>Field number for the "RainbowPng" field.</summary>
    public const int RainbowPngFieldNumber = 17;
    /// <summary>
    /// Field 17 is past 15, so its tag 17 &lt;&lt; 3 | 2 = 138 needs two bytes on the wire. That is
    /// why WriteTo uses (138, 1) and CalculateSize adds 2.
    /// </summary>
    private string rainbowPng_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string RainbowPng {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12916)) {
          return IFix.WrappersManagerImpl.GetPatch(12916).__Gen_Wrap_0(this);
        }
        return rainbowPng_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12917)) {
          IFix.WrappersManagerImpl.GetPatch(12917).__Gen_Wrap_2(this, value);
          return;
        }
        rainbowPng_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LimitPackId" field.</summary>
    public const int LimitPackIdFieldNumber = 18;
    /// <summary>
    /// Field 18 gives tag 18 &lt;&lt; 3 = 144. It is written as the two bytes 144, 1 and counted as
    /// 2 in CalculateSize.
    /// </summary>
    private int limitPackId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int LimitPackId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(12918)) {
          return IFix.WrappersManagerImpl.GetPatch(12918).__Gen_Wrap_34(this);
        }
        return limitPackId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(12919)) {
          IFix.WrappersManagerImpl.GetPatch(12919).__Gen_Wrap_8(this, value);
          return;
        }
        limitPackId_ = value;
      }
    }

    /// <summary>
    /// The `as` cast turns any non-LimitPackage argument into null. The typed Equals then returns
    /// false for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(12920)) {
        return IFix.WrappersManagerImpl.GetPatch(12920).__Gen_Wrap_20(this, other);
      }
      return ((global::System.IEquatable<LimitPackage>)this).Equals(other as LimitPackage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<LimitPackage>.Equals(LimitPackage other) {
      if (IFix.WrappersManagerImpl.IsPatched(12921)) {
        return IFix.WrappersManagerImpl.GetPatch(12921).__Gen_Wrap_20(this, other);
      }
      // A null argument never equals an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference: true at once, with no field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ActivityId != other.ActivityId) return false;
      if (Name != other.Name) return false;
      // String != compares by value, not by reference, so two equal strings read separately still
      // match.
      if (Png != other.Png) return false;
      if (Group != other.Group) return false;
      if (Label != other.Label) return false;
      if (Discount != other.Discount) return false;
      if (Sequence != other.Sequence) return false;
      if (CanBuyTime != other.CanBuyTime) return false;
      if (Type != other.Type) return false;
      if (ExistSecond != other.ExistSecond) return false;
      if (IpaId != other.IpaId) return false;
      if (ShowPrice != other.ShowPrice) return false;
      if (Gold != other.Gold) return false;
      // RepeatedField.Equals compares elements in order. [1,2] and [2,1] are not equal, and
      // neither are lists of different lengths.
      if(!reward_.Equals(other.reward_)) return false;
      if(!quantity_.Equals(other.quantity_)) return false;
      if (RainbowPng != other.RainbowPng) return false;
      if (LimitPackId != other.LimitPackId) return false;
      // Static object.Equals: two null sets count as equal, and one null against one non-null does
      // not.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Combines the hashes of the fields with XOR, starting from 1. Fields at their default value
    /// are skipped, which keeps this consistent with Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(12922)) {
        return IFix.WrappersManagerImpl.GetPatch(12922).__Gen_Wrap_34(this);
      }
      int hash = 1;
      // Example: with Id = 3 and every other field unset (both lists empty, no unknown fields),
      // hash is 1 ^ 3.GetHashCode() ^ the two empty-list hashes.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ActivityId != 0) hash ^= ActivityId.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (Png.Length != 0) hash ^= Png.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Label != 0) hash ^= Label.GetHashCode();
      if (Discount.Length != 0) hash ^= Discount.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (CanBuyTime != 0) hash ^= CanBuyTime.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ExistSecond != 0) hash ^= ExistSecond.GetHashCode();
      if (IpaId != 0) hash ^= IpaId.GetHashCode();
      if (ShowPrice.Length != 0) hash ^= ShowPrice.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      // The repeated fields are folded in without a default check, because their hash already
      // reflects their contents, including being empty.
      hash ^= reward_.GetHashCode();
      hash ^= quantity_.GetHashCode();
      if (RainbowPng.Length != 0) hash ^= RainbowPng.GetHashCode();
      if (LimitPackId != 0) hash ^= LimitPackId.GetHashCode();
      // Unknown fields count only when some were kept. That matches Equals, which compares them
      // too.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Gives a JSON-style diagnostic text through JsonFormatter.ToDiagnosticString, which reads the
    /// fields through Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(12923)) {
        return IFix.WrappersManagerImpl.GetPatch(12923).__Gen_Wrap_0(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order, then the unknown fields kept from
    /// parsing. Any field added here must also be added to CalculateSize, because the two must
    /// agree byte for byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(12924)) {
        IFix.WrappersManagerImpl.GetPatch(12924).__Gen_Wrap_2(this, output);
        return;
      }
      // Each raw tag is fieldNumber << 3 | wireType. Here field 1 with varint type 0 gives 8,
      // written just before the value.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (ActivityId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActivityId);
      }
      if (Name != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Name);
      }
      if (Png.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Png);
      }
      if (Group != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Group);
      }
      if (Label != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Label);
      }
      if (Discount.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Discount);
      }
      if (Sequence != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Sequence);
      }
      if (CanBuyTime != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(CanBuyTime);
      }
      if (Type != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Type);
      }
      if (ExistSecond != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ExistSecond);
      }
      if (IpaId != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(IpaId);
      }
      if (ShowPrice.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(ShowPrice);
      }
      if (Gold != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Gold);
      }
      // The codecs write nothing for an empty list. Otherwise they write one packed record per
      // list.
      reward_.WriteTo(output, _repeated_reward_codec);
      quantity_.WriteTo(output, _repeated_quantity_codec);
      if (RainbowPng.Length != 0) {
        // The tag 138 for field 17 does not fit in one varint byte. It is written as 138 (low
        // seven bits plus continuation bit), then 1.
        output.WriteRawTag(138, 1);
        output.WriteString(RainbowPng);
      }
      if (LimitPackId != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(LimitPackId);
      }
      // Unknown fields come last, so fields this class does not understand pass through a
      // read-then-write unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo will emit. Every branch mirrors a branch in
    /// WriteTo, so the two must stay in sync.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(12925)) {
        return IFix.WrappersManagerImpl.GetPatch(12925).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (Id != 0) {
        // The 1 is the one-byte tag used by fields 1–15. The varint size comes next; for example,
        // Id = 300 needs 2 bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (ActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityId);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Png.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Png);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Label != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Label);
      }
      if (Discount.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Discount);
      }
      if (Sequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (CanBuyTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CanBuyTime);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (ExistSecond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExistSecond);
      }
      if (IpaId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IpaId);
      }
      if (ShowPrice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShowPrice);
      }
      if (Gold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
      }
      // The codec size includes the tag, the length prefix and the packed elements, or 0 when the
      // list is empty.
      size += reward_.CalculateSize(_repeated_reward_codec);
      size += quantity_.CalculateSize(_repeated_quantity_codec);
      if (RainbowPng.Length != 0) {
        // Fields 17 and 18 add 2 because their tags, 138 and 144, each take two varint bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RainbowPng);
      }
      if (LimitPackId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LimitPackId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another instance into this one. Scalars and strings are copied only when non-default
    /// in other, the lists are appended, and the unknown fields are merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<LimitPackage>.MergeFrom(LimitPackage other) {
      if (IFix.WrappersManagerImpl.IsPatched(12926)) {
        IFix.WrappersManagerImpl.GetPatch(12926).__Gen_Wrap_2(this, other);
        return;
      }
      // Merging null is a no-op, not an error.
      if (other == null) {
        return;
      }
      // A default value in other never overwrites this one. For example, if this.Gold is 5 and
      // other.Gold is 0, Gold stays 5, so a value cannot be reset to 0 by merging.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ActivityId != 0) {
        ActivityId = other.ActivityId;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.Png.Length != 0) {
        Png = other.Png;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Label != 0) {
        Label = other.Label;
      }
      if (other.Discount.Length != 0) {
        Discount = other.Discount;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.CanBuyTime != 0) {
        CanBuyTime = other.CanBuyTime;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ExistSecond != 0) {
        ExistSecond = other.ExistSecond;
      }
      if (other.IpaId != 0) {
        IpaId = other.IpaId;
      }
      if (other.ShowPrice.Length != 0) {
        ShowPrice = other.ShowPrice;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
      // Appends rather than replaces. Merging [1,2] into [3] gives [3,1,2], and merging twice
      // repeats the entries.
      reward_.Add(other.reward_);
      quantity_.Add(other.quantity_);
      if (other.RainbowPng.Length != 0) {
        RainbowPng = other.RainbowPng;
      }
      if (other.LimitPackId != 0) {
        LimitPackId = other.LimitPackId;
      }
      // Unlike the scalars, unknown fields from both messages are kept together.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until the stream is exhausted, dispatching on the full tag value, which is the
    /// field number plus wire type. Values go through the setters, so a later occurrence of a
    /// scalar replaces an earlier one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(12927)) {
        IFix.WrappersManagerImpl.GetPatch(12927).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not matched below is kept whole in _unknownFields instead of being dropped, so
          // WriteTo can emit it again.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The switch matches exact tag values. A field 1 arriving with some other wire type
            // does not reach this case and is stored as unknown instead.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            ActivityId = input.ReadInt32();
            break;
          }
          case 24: {
            Name = input.ReadInt32();
            break;
          }
          case 34: {
            Png = input.ReadString();
            break;
          }
          case 40: {
            Group = input.ReadInt32();
            break;
          }
          case 48: {
            Label = input.ReadInt32();
            break;
          }
          case 58: {
            Discount = input.ReadString();
            break;
          }
          case 64: {
            Sequence = input.ReadInt32();
            break;
          }
          case 72: {
            CanBuyTime = input.ReadInt32();
            break;
          }
          case 80: {
            Type = input.ReadInt32();
            break;
          }
          case 88: {
            ExistSecond = input.ReadInt32();
            break;
          }
          case 96: {
            IpaId = input.ReadInt32();
            break;
          }
          case 106: {
            ShowPrice = input.ReadString();
            break;
          }
          case 112: {
            Gold = input.ReadInt32();
            break;
          }
          // Both the packed form (122, wire type 2) and one-element-at-a-time entries (120, wire
          // type 0) are accepted. AddEntriesFrom appends either way.
          case 122:
          case 120: {
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
          // Quantity accepts the packed tag 130 and the unpacked tag 128, mirroring the Reward
          // case.
          case 130:
          case 128: {
            quantity_.AddEntriesFrom(input, _repeated_quantity_codec);
            break;
          }
          // ReadTag returns the decoded varint, so the two-byte tag written as 138, 1 appears here
          // as the single value 138.
          case 138: {
            RainbowPng = input.ReadString();
            break;
          }
          case 144: {
            LimitPackId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// These three members call the System.Object versions directly, skipping the value-based
    /// overrides above: reference equality, the identity hash and the type-name string.
    /// </summary>
    public bool BaseEquals(object obj) => base.Equals(obj);
    public int BaseGetHashCode() => base.GetHashCode();
    public string BaseToString() => base.ToString();
  }

}

#endregion Designer generated code
