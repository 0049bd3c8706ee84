/*
 * Holds one package configuration record as a protobuf message and converts it to and from the
 * protobuf wire format. Scalar fields and the Pic string are written only when they differ from
 * zero or empty. Reward and Quantity are repeated int lists encoded through shared static codecs.
 * CalculateSize, WriteTo and the stream MergeFrom must agree on the same tags, and tags the reader
 * does not recognize are kept in _unknownFields so they survive a read-then-write round trip.
 * Equality, hashing and the copy constructor cover every field, including the unknown-field set.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
#region Messages
public sealed class Package : pb::IMessage<Package>, pb::IDeepCloneable<Package>, global::System.IEquatable<Package> 
{
  /// <summary>
  /// Stays null until an unrecognized tag is read or merged in, so every method below checks for
  /// null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private uint id_;
  /// <summary>
  ///对应server 包裹配置ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "group" field.</summary>
  public const int GroupFieldNumber = 2;
  private int group_;
  /// <summary>
  ///礼包类型
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int Group {
    get { return group_; }
    set {
      group_ = value;
    }
  }

  /// <summary>Field number for the "mission" field.</summary>
  public const int MissionFieldNumber = 3;
  private uint mission_;
  /// <summary>
  ///购买要求--关卡限制/vip等级限制等，如果有要求，此项必填
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint Mission {
    get { return mission_; }
    set {
      mission_ = value;
    }
  }

  /// <summary>Field number for the "reward" field.</summary>
  public const int RewardFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2 = 34), so rewards are written packed as
  /// one length-prefixed block.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_reward_codec
      = pb::FieldCodec.ForInt32(34);
  /// <summary>
  /// Readonly with no setter: callers change the list's contents, and the reference itself never
  /// changes after construction.
  /// </summary>
  private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
  /// <summary>
  ///奖励内容-----资源类：1-钻石2-金币3-摇杆4-奥祭5-联盟贡献6-关卡battletoken7-配置礼包（Reward_Configure）0-无
  ///---道具类：1000-体力1001-地产大亨Free Bonus（王国礼包随机宝箱）1002-地产大亨Free Spin1003-烈火战车技能点1004-烈火战车专属卡包1005-免费钻石卡1006-免费现金卡1007-免费装备卡1008-10钻匹配骰子1009-10金匹配骰子1010-低级扫荡券1011-高级扫荡券1012-钻石礼包宝箱1013-金币礼包宝箱1014-高级金币礼包宝箱
  ///可以填多个
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<int> Reward {
    get { return reward_; }
  }

  /// <summary>Field number for the "quantity" field.</summary>
  public const int QuantityFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2 = 42), so quantities are also written
  /// packed.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_quantity_codec
      = pb::FieldCodec.ForInt32(42);
  /// <summary>
  /// Nothing in this class keeps Quantity the same length as Reward, because each list is read,
  /// written and merged on its own.
  /// </summary>
  private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
  /// <summary>
  ///奖励内容数量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<int> Quantity {
    get { return quantity_; }
  }

  /// <summary>Field number for the "open_tips" field.</summary>
  public const int OpenTipsFieldNumber = 6;
  private uint openTips_;
  /// <summary>
  ///购买成功提示语
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint OpenTips {
    get { return openTips_; }
    set {
      openTips_ = value;
    }
  }

  /// <summary>Field number for the "ipa_id" field.</summary>
  public const int IpaIdFieldNumber = 7;
  private uint ipaId_;
  /// <summary>
  /// 国内商品ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint IpaId {
    get { return ipaId_; }
    set {
      ipaId_ = value;
    }
  }

  /// <summary>Field number for the "limit_times" field.</summary>
  public const int LimitTimesFieldNumber = 8;
  private uint limitTimes_;
  /// <summary>
  ///售卖数量限制--Control_Panel_Switch为0时：固定字段,字段设置次数控制玩家显示包裹总次数，0-不限制-1-限制；Control_Panel_Switch为1时：售卖数量限制-该礼包购买次数---如果是随机礼包，限制为0
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint LimitTimes {
    get { return limitTimes_; }
    set {
      limitTimes_ = value;
    }
  }

  /// <summary>Field number for the "gold_num" field.</summary>
  public const int GoldNumFieldNumber = 9;
  private uint goldNum_;
  /// <summary>
  ///金币礼包对应的金币数量---用于做货币换算
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint GoldNum {
    get { return goldNum_; }
    set {
      goldNum_ = value;
    }
  }

  /// <summary>Field number for the "pic" field.</summary>
  public const int PicFieldNumber = 10;
  /// <summary>
  /// Starts as an empty string rather than null, so the Pic.Length checks below never see null, and
  /// the setter throws ArgumentNullException on null through CheckNotNull.
  /// </summary>
  private string pic_ = "";
  /// <summary>
  ///平板礼包图片--对应Server_Mail_Rewards表，多个图片资源截取需要展示的部分，1-10连续
  ///可以理解为number编号
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string Pic {
    get { return pic_; }
    set {
      pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// The factory lambda gives each parse a fresh Package, which MergeFrom then fills from the
  /// input.
  /// </summary>
  private static readonly pb::MessageParser<Package> _parser = new pb::MessageParser<Package>(() => new Package());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<Package> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Returns the first message type declared in PackageReflection's file descriptor.
    get { return global::GameEngine.Data.Client.PackageReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Package() {
  }

  /// <summary>
  /// The repeated fields are cloned so the copy and the source never share a list. The string is
  /// copied by reference, which is harmless because strings are immutable.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public Package(Package other) : this() {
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  Package pb::IDeepCloneable<Package>.Clone() {
    return new Package(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return ((global::System.IEquatable<Package>)this).Equals(other as Package);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  bool global::System.IEquatable<Package>.Equals(Package other) {
    // A null argument is never equal, and the same instance is always equal, before any field is
    // compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Group != other.Group) return false;
    if (Mission != other.Mission) return false;
    // RepeatedField.Equals compares element by element in order, so [1,2] and [2,1] differ.
    if(!reward_.Equals(other.reward_)) return false;
    if(!quantity_.Equals(other.quantity_)) return false;
    if (OpenTips != other.OpenTips) return false;
    if (IpaId != other.IpaId) return false;
    if (LimitTimes != other.LimitTimes) return false;
    if (GoldNum != other.GoldNum) return false;
    if (Pic != other.Pic) return false;
    // The static object.Equals treats two null unknown-field sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Zero and empty values are skipped, mirroring what WriteTo omits. The lists are always folded
    // in, even when empty.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Group != 0) hash ^= Group.GetHashCode();
    if (Mission != 0) hash ^= Mission.GetHashCode();
    hash ^= reward_.GetHashCode();
    hash ^= quantity_.GetHashCode();
    if (OpenTips != 0) hash ^= OpenTips.GetHashCode();
    if (IpaId != 0) hash ^= IpaId.GetHashCode();
    if (LimitTimes != 0) hash ^= LimitTimes.GetHashCode();
    if (GoldNum != 0) hash ^= GoldNum.GetHashCode();
    if (Pic.Length != 0) hash ^= Pic.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    // Produces JSON text for debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (Group != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Group);
    }
    if (Mission != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Mission);
    }
    // An empty list writes nothing, so a package with no rewards adds no bytes here.
    reward_.WriteTo(output, _repeated_reward_codec);
    quantity_.WriteTo(output, _repeated_quantity_codec);
    if (OpenTips != 0) {
      output.WriteRawTag(48);
      output.WriteUInt32(OpenTips);
    }
    if (IpaId != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(IpaId);
    }
    if (LimitTimes != 0) {
      output.WriteRawTag(64);
      output.WriteUInt32(LimitTimes);
    }
    if (GoldNum != 0) {
      output.WriteRawTag(72);
      output.WriteUInt32(GoldNum);
    }
    if (Pic.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(Pic);
    }
    // Unknown fields are appended last, after all the known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  int pb::IMessage.CalculateSize() {
    // Each non-default scalar costs one tag byte plus its varint length. For example, GoldNum =
    // 300 needs 1 + 2 = 3 bytes, because 300 exceeds 127 but fits in two 7-bit groups.
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (Group != 0) {
      // A negative Group is sign-extended to 64 bits and so takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
    }
    if (Mission != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Mission);
    }
    size += reward_.CalculateSize(_repeated_reward_codec);
    size += quantity_.CalculateSize(_repeated_quantity_codec);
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
    if (Pic.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage<Package>.MergeFrom(Package other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Group != 0) {
      Group = other.Group;
    }
    if (other.Mission != 0) {
      Mission = other.Mission;
    }
    reward_.Add(other.reward_);
    quantity_.Add(other.quantity_);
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
    if (other.Pic.Length != 0) {
      Pic = other.Pic;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each tag encodes field << 3
    // | wire type.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unrecognized tag is stored rather than skipped, so WriteTo can reproduce it.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If a scalar tag appears more than once, the last value read wins.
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
        // Tag 34 is the packed form and tag 32 is one unpacked varint (4 << 3 | 0), and both are
        // accepted for the same list.
        case 34:
        case 32: {
          reward_.AddEntriesFrom(input, _repeated_reward_codec);
          break;
        }
        // Tag 42 is packed and tag 40 is unpacked, mirroring the reward handling.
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
        // Tag 82 is field 10 with wire type 2 (10 << 3 | 2), a length-prefixed UTF-8 string.
        case 82: {
          Pic = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion
}
