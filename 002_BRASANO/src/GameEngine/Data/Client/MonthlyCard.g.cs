#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from MonthlyCard.proto</summary>
  public static class MonthlyCardReflection {

    #region Descriptor
    /// <summary>File descriptor for MonthlyCard.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13121))
      {
          return IFix.WrappersManagerImpl.GetPatch(13121).__Gen_Wrap_1734();
      }
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static MonthlyCardReflection() {
      descriptor = pbr::FileDescriptor.FromGeneratedCode(global::System.Convert.FromBase64String(string.Concat("ChFNb250aGx5Q2FyZC5wcm90byK+AQoLTW9udGhseUNhcmQSCgoCaWQYASAB", "KA0SDQoFZ3JvdXAYAiABKAUSDQoFdGl0bGUYAyABKA0SDAoEdGlwcxgEIAEo", "DRILCgNwaWMYBSABKAkSDQoFaXBhSWQYBiABKAUSDgoGcmV3YXJkGAcgASgF", "EhAKCHF1YW50aXR5GAggASgFEhIKCnJld2FyZFR5cGUYCSABKAgSDwoHdGlw", "aW5mbxgKIAEoDRIUCgxzaG93RGlzY291bnQYCyABKAhCGaoCFkdhbWVFbmdp", "bmUuRGF0YS5DbGllbnRiBnByb3RvMw==")),
          new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.MonthlyCard), global::GameEngine.Data.Client.MonthlyCard.Parser, new[]{ "Id", "Group", "Title", "Tips", "Pic", "IpaId", "Reward", "Quantity", "RewardType", "Tipinfo", "ShowDiscount" }, null, null, null, null)
        }));
    }
    #endregion

  }
  #region Messages
  public sealed class MonthlyCard : pb::IMessage<MonthlyCard> {
    private static readonly pb::MessageParser<MonthlyCard> _parser = new pb::MessageParser<MonthlyCard>(() => new MonthlyCard());
    private pb::UnknownFieldSet _unknownFields;
    #region Portable static methods

    /// <summary>Parser for this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<MonthlyCard> Parser { get {
      if (IFix.WrappersManagerImpl.IsPatched(13122))
      {
          return IFix.WrappersManagerImpl.GetPatch(13122).__Gen_Wrap_2260();
      }
      return _parser;
    } }

    /// <summary>Descriptor for this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get {
      if (IFix.WrappersManagerImpl.IsPatched(13123))
      {
          return IFix.WrappersManagerImpl.GetPatch(13123).__Gen_Wrap_1736();
      }
      return global::GameEngine.Data.Client.MonthlyCardReflection.Descriptor.MessageTypes[0];
    } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13124))
      {
          return IFix.WrappersManagerImpl.GetPatch(13124).__Gen_Wrap_1737(this);
      }
      return Descriptor; }
    }
    #endregion

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MonthlyCard() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MonthlyCard(MonthlyCard other) : this() {
      id_ = other.id_;
      group_ = other.group_;
      title_ = other.title_;
      tips_ = other.tips_;
      pic_ = other.pic_;
      ipaId_ = other.ipaId_;
      reward_ = other.reward_;
      quantity_ = other.quantity_;
      rewardType_ = other.rewardType_;
      tipinfo_ = other.tipinfo_;
      showDiscount_ = other.showDiscount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    MonthlyCard pb::IDeepCloneable<MonthlyCard>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(13125))
      {
          return IFix.WrappersManagerImpl.GetPatch(13125).__Gen_Wrap_2261(this);
      }
      return new MonthlyCard(this);
    }
    #endregion

    #region Fields
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Id {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13126))
      {
          return IFix.WrappersManagerImpl.GetPatch(13126).__Gen_Wrap_622(this);
      }
      return id_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13127))
      {
          IFix.WrappersManagerImpl.GetPatch(13127).__Gen_Wrap_530(this, value);
          return;
      }
      id_ = value;
      }
    }

    public const int GroupFieldNumber = 2;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Group {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13128))
      {
          return IFix.WrappersManagerImpl.GetPatch(13128).__Gen_Wrap_34(this);
      }
      return group_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13129))
      {
          IFix.WrappersManagerImpl.GetPatch(13129).__Gen_Wrap_8(this, value);
          return;
      }
      group_ = value;
      }
    }

    public const int TitleFieldNumber = 3;
    private uint title_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Title {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13130))
      {
          return IFix.WrappersManagerImpl.GetPatch(13130).__Gen_Wrap_622(this);
      }
      return title_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13131))
      {
          IFix.WrappersManagerImpl.GetPatch(13131).__Gen_Wrap_530(this, value);
          return;
      }
      title_ = value;
      }
    }

    public const int TipsFieldNumber = 4;
    private uint tips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Tips {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13132))
      {
          return IFix.WrappersManagerImpl.GetPatch(13132).__Gen_Wrap_622(this);
      }
      return tips_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13133))
      {
          IFix.WrappersManagerImpl.GetPatch(13133).__Gen_Wrap_530(this, value);
          return;
      }
      tips_ = value;
      }
    }

    public const int PicFieldNumber = 5;
    private string pic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Pic {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13134))
      {
          return IFix.WrappersManagerImpl.GetPatch(13134).__Gen_Wrap_0(this);
      }
      return pic_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13135))
      {
          IFix.WrappersManagerImpl.GetPatch(13135).__Gen_Wrap_2(this, value);
          return;
      }
      pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IpaIdFieldNumber = 6;
    private int ipaId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int IpaId {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13136))
      {
          return IFix.WrappersManagerImpl.GetPatch(13136).__Gen_Wrap_34(this);
      }
      return ipaId_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13137))
      {
          IFix.WrappersManagerImpl.GetPatch(13137).__Gen_Wrap_8(this, value);
          return;
      }
      ipaId_ = value;
      }
    }

    public const int RewardFieldNumber = 7;
    private int reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Reward {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13138))
      {
          return IFix.WrappersManagerImpl.GetPatch(13138).__Gen_Wrap_34(this);
      }
      return reward_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13139))
      {
          IFix.WrappersManagerImpl.GetPatch(13139).__Gen_Wrap_8(this, value);
          return;
      }
      reward_ = value;
      }
    }

    public const int QuantityFieldNumber = 8;
    private int quantity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Quantity {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13140))
      {
          return IFix.WrappersManagerImpl.GetPatch(13140).__Gen_Wrap_34(this);
      }
      return quantity_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13141))
      {
          IFix.WrappersManagerImpl.GetPatch(13141).__Gen_Wrap_8(this, value);
          return;
      }
      quantity_ = value;
      }
    }

    public const int RewardTypeFieldNumber = 9;
    private bool rewardType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool RewardType {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13142))
      {
          return IFix.WrappersManagerImpl.GetPatch(13142).__Gen_Wrap_12(this);
      }
      return rewardType_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13143))
      {
          IFix.WrappersManagerImpl.GetPatch(13143).__Gen_Wrap_32(this, value);
          return;
      }
      rewardType_ = value;
      }
    }

    public const int TipinfoFieldNumber = 10;
    private uint tipinfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Tipinfo {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13144))
      {
          return IFix.WrappersManagerImpl.GetPatch(13144).__Gen_Wrap_622(this);
      }
      return tipinfo_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13145))
      {
          IFix.WrappersManagerImpl.GetPatch(13145).__Gen_Wrap_530(this, value);
          return;
      }
      tipinfo_ = value;
      }
    }

    public const int ShowDiscountFieldNumber = 11;
    private bool showDiscount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool ShowDiscount {
      get {
      if (IFix.WrappersManagerImpl.IsPatched(13146))
      {
          return IFix.WrappersManagerImpl.GetPatch(13146).__Gen_Wrap_12(this);
      }
      return showDiscount_; }
      set {
      if (IFix.WrappersManagerImpl.IsPatched(13147))
      {
          IFix.WrappersManagerImpl.GetPatch(13147).__Gen_Wrap_32(this, value);
          return;
      }
      showDiscount_ = value;
      }
    }

    #endregion

    #region Equality
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(13148))
      {
          return IFix.WrappersManagerImpl.GetPatch(13148).__Gen_Wrap_20(this, other);
      }
      return ((global::System.IEquatable<MonthlyCard>)this).Equals(other as MonthlyCard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<MonthlyCard>.Equals(MonthlyCard other) {
      if (IFix.WrappersManagerImpl.IsPatched(13149))
      {
          return IFix.WrappersManagerImpl.GetPatch(13149).__Gen_Wrap_20(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Group != other.Group) return false;
      if (Title != other.Title) return false;
      if (Tips != other.Tips) return false;
      if (Pic != other.Pic) return false;
      if (IpaId != other.IpaId) return false;
      if (Reward != other.Reward) return false;
      if (Quantity != other.Quantity) return false;
      if (RewardType != other.RewardType) return false;
      if (Tipinfo != other.Tipinfo) return false;
      if (ShowDiscount != other.ShowDiscount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(13150))
      {
          return IFix.WrappersManagerImpl.GetPatch(13150).__Gen_Wrap_34(this);
      }
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Title != 0) hash ^= Title.GetHashCode();
      if (Tips != 0) hash ^= Tips.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (IpaId != 0) hash ^= IpaId.GetHashCode();
      if (Reward != 0) hash ^= Reward.GetHashCode();
      if (Quantity != 0) hash ^= Quantity.GetHashCode();
      if (RewardType != false) hash ^= RewardType.GetHashCode();
      if (Tipinfo != 0) hash ^= Tipinfo.GetHashCode();
      if (ShowDiscount != false) hash ^= ShowDiscount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(13151))
      {
          return IFix.WrappersManagerImpl.GetPatch(13151).__Gen_Wrap_0(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(13152))
      {
          IFix.WrappersManagerImpl.GetPatch(13152).__Gen_Wrap_2(this, output);
          return;
      }
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (Title != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Title);
      }
      if (Tips != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Tips);
      }
      if (Pic.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Pic);
      }
      if (IpaId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IpaId);
      }
      if (Reward != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Reward);
      }
      if (Quantity != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Quantity);
      }
      if (RewardType != false) {
        output.WriteRawTag(72);
        output.WriteBool(RewardType);
      }
      if (Tipinfo != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Tipinfo);
      }
      if (ShowDiscount != false) {
        output.WriteRawTag(88);
        output.WriteBool(ShowDiscount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(13153))
      {
          return IFix.WrappersManagerImpl.GetPatch(13153).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Title != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Title);
      }
      if (Tips != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tips);
      }
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (IpaId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IpaId);
      }
      if (Reward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward);
      }
      if (Quantity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quantity);
      }
      if (RewardType != false) {
        size += 1 + 1;
      }
      if (Tipinfo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tipinfo);
      }
      if (ShowDiscount != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<MonthlyCard>.MergeFrom(MonthlyCard other) {
      if (IFix.WrappersManagerImpl.IsPatched(13154))
      {
          IFix.WrappersManagerImpl.GetPatch(13154).__Gen_Wrap_2(this, other);
          return;
      }
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Title != 0) {
        Title = other.Title;
      }
      if (other.Tips != 0) {
        Tips = other.Tips;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.IpaId != 0) {
        IpaId = other.IpaId;
      }
      if (other.Reward != 0) {
        Reward = other.Reward;
      }
      if (other.Quantity != 0) {
        Quantity = other.Quantity;
      }
      if (other.RewardType != false) {
        RewardType = other.RewardType;
      }
      if (other.Tipinfo != 0) {
        Tipinfo = other.Tipinfo;
      }
      if (other.ShowDiscount != false) {
        ShowDiscount = other.ShowDiscount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(13155))
      {
          IFix.WrappersManagerImpl.GetPatch(13155).__Gen_Wrap_2(this, input);
          return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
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
            Title = input.ReadUInt32();
            break;
          }
          case 32: {
            Tips = input.ReadUInt32();
            break;
          }
          case 42: {
            Pic = input.ReadString();
            break;
          }
          case 48: {
            IpaId = input.ReadInt32();
            break;
          }
          case 56: {
            Reward = input.ReadInt32();
            break;
          }
          case 64: {
            Quantity = input.ReadInt32();
            break;
          }
          case 72: {
            RewardType = input.ReadBool();
            break;
          }
          case 80: {
            Tipinfo = input.ReadUInt32();
            break;
          }
          case 88: {
            ShowDiscount = input.ReadBool();
            break;
          }
        }
      }
    }

    #endregion

      public bool dzh(object P0)
      {
  return base.Equals(P0);
}

public int dzi()
{
  return base.GetHashCode();
}

public string dzj()
{
  return base.ToString();
}
  }

  #endregion

}

#endregion Designer generated code
