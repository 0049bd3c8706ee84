/*
 * Defines the BuildingUpgradeSource protobuf message and the static reflection holder whose
 * descriptor it reports. The reflection class builds its file descriptor once and binds it to the
 * message's Parser and property names. The message reads and writes its thirteen fields through
 * Google.Protobuf coded streams, and the required buildings and items arrive as parallel repeated
 * lists. After a message is filled, Init must run to turn those lists into the RequestBuildingInfo
 * and RequestItemInfo arrays, which GetUpgradeNeedList then splits into item pairs and resource
 * pairs. CompareTo orders messages by Lv alone.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using System.Collections.Generic;
using System.Linq;


namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from BuildingUpgradeSource.proto</summary>
  public static class BuildingUpgradeSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for BuildingUpgradeSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any read of this property runs the static constructor first, so the descriptor is never
      // observed unset.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per AppDomain, before the first access to Descriptor; the message's own Descriptor
    /// property reaches it through this class.
    /// </summary>
    static BuildingUpgradeSourceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtCdWlsZGluZ1VwZ3JhZGVTb3VyY2UucHJvdG8irAIKFUJ1aWxkaW5nVXBn",
            "cmFkZVNvdXJjZRIKCgJpZBgBIAEoBRISCgpidWlsZGluZ0lkGAIgASgNEgoK",
            "Amx2GAMgASgNEhgKEHJlcXVlc3RfYnVpbGRpbmcYBCADKA0SGgoScmVxdWVz",
            "dF9idWlsZGluZ2x2GAUgAygNEhQKDHJlcXVlc3RfaXRlbRgGIAMoDRIZChFy",
            "ZXF1ZXN0X2l0ZW1jb3VudBgHIAMoDRIUCgxsZXZlbHVwX3RpbWUYCCABKA0S",
            "DgoGd29ya2VyGAkgASgFEg0KBXBvd2VyGAogASgFEhAKCGNpdHlza2luGAwg",
            "ASgFEhgKEHJlcXVlc3RfaXRlbXR5cGUYDSADKAUSHwoXcmVxdWVzdF9iYXR0",
            "bGVUcm9vcExpc3QYDiABKA1CGaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRi",
            "BnByb3RvMw=="));
      // No dependency descriptors are passed, so the file imports nothing. The name array binds
      // descriptor fields to CLR properties in field order, so it must stay aligned with the
      // message's field declarations.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BuildingUpgradeSource), global::GameEngine.Data.Client.BuildingUpgradeSource.Parser, new[]{ "Id", "BuildingId", "Lv", "RequestBuilding", "RequestBuildinglv", "RequestItem", "RequestItemcount", "LevelupTime", "Worker", "Power", "Cityskin", "RequestItemtype", "RequestBattleTroopList" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class BuildingUpgradeSource : pb::IMessage<BuildingUpgradeSource>, System.IEquatable<BuildingUpgradeSource>, pb::IDeepCloneable<BuildingUpgradeSource>, System.IComparable {
    /// <summary>
    /// The factory yields an empty message that ParseFrom then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BuildingUpgradeSource> _parser = new pb::MessageParser<BuildingUpgradeSource>(() => new BuildingUpgradeSource());
    /// <summary>
    /// Stays null until a tag with no matching case is read; those bytes are then kept and written
    /// back out by WriteTo, so unrecognised data survives a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingUpgradeSource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is used because the descriptor file declares just this one message type.
      get { return global::GameEngine.Data.Client.BuildingUpgradeSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingUpgradeSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingUpgradeSource(BuildingUpgradeSource other) : this() {
      id_ = other.id_;
      buildingId_ = other.buildingId_;
      lv_ = other.lv_;
      requestBuilding_ = other.requestBuilding_.Clone();
      requestBuildinglv_ = other.requestBuildinglv_.Clone();
      requestItem_ = other.requestItem_.Clone();
      requestItemcount_ = other.requestItemcount_.Clone();
      levelupTime_ = other.levelupTime_;
      worker_ = other.worker_;
      power_ = other.power_;
      cityskin_ = other.cityskin_;
      requestItemtype_ = other.requestItemtype_.Clone();
      requestBattleTroopList_ = other.requestBattleTroopList_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    BuildingUpgradeSource pb::IDeepCloneable<BuildingUpgradeSource>.Clone() {
      return new BuildingUpgradeSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 2;
    private uint buildingId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 3;
    private uint lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "request_building" field.</summary>
    public const int RequestBuildingFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, the length-delimited packed form, so WriteTo emits this list
    /// as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_requestBuilding_codec
        = pb::FieldCodec.ForUInt32(34);
    /// <summary>
    /// Readonly: the list instance is never replaced. Callers mutate it in place, and MergeFrom
    /// appends to it rather than swapping it.
    /// </summary>
    private readonly pbc::RepeatedField<uint> requestBuilding_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> RequestBuilding {
      get { return requestBuilding_; }
    }

    /// <summary>Field number for the "request_buildinglv" field.</summary>
    public const int RequestBuildinglvFieldNumber = 5;
    private static readonly pb::FieldCodec<uint> _repeated_requestBuildinglv_codec
        = pb::FieldCodec.ForUInt32(42);
    private readonly pbc::RepeatedField<uint> requestBuildinglv_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> RequestBuildinglv {
      get { return requestBuildinglv_; }
    }

    /// <summary>Field number for the "request_item" field.</summary>
    public const int RequestItemFieldNumber = 6;
    private static readonly pb::FieldCodec<uint> _repeated_requestItem_codec
        = pb::FieldCodec.ForUInt32(50);
    private readonly pbc::RepeatedField<uint> requestItem_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> RequestItem {
      get { return requestItem_; }
    }

    /// <summary>Field number for the "request_itemcount" field.</summary>
    public const int RequestItemcountFieldNumber = 7;
    private static readonly pb::FieldCodec<uint> _repeated_requestItemcount_codec
        = pb::FieldCodec.ForUInt32(58);
    private readonly pbc::RepeatedField<uint> requestItemcount_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> RequestItemcount {
      get { return requestItemcount_; }
    }

    /// <summary>Field number for the "levelupTime" field.</summary>
    public const int LevelupTimeFieldNumber = 8;
    private uint levelupTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LevelupTime {
      get { return levelupTime_; }
      set {
        levelupTime_ = value;
      }
    }

    /// <summary>Field number for the "worker" field.</summary>
    public const int WorkerFieldNumber = 9;
    private int worker_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Worker {
      get { return worker_; }
      set {
        worker_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 10;
    private int power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "cityskin" field.</summary>
    public const int CityskinFieldNumber = 12;
    /// <summary>
    /// Field number 12 follows 10 with no field 11 in this message, so its wire tag is 12 &lt;&lt;
    /// 3 = 96.
    /// </summary>
    private int cityskin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cityskin {
      get { return cityskin_; }
      set {
        cityskin_ = value;
      }
    }

    /// <summary>Field number for the "request_itemtype" field.</summary>
    public const int RequestItemtypeFieldNumber = 13;
    private static readonly pb::FieldCodec<int> _repeated_requestItemtype_codec
        = pb::FieldCodec.ForInt32(106);
    private readonly pbc::RepeatedField<int> requestItemtype_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RequestItemtype {
      get { return requestItemtype_; }
    }

    /// <summary>Field number for the "request_battleTroopList" field.</summary>
    public const int RequestBattleTroopListFieldNumber = 14;
    private uint requestBattleTroopList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RequestBattleTroopList {
      get { return requestBattleTroopList_; }
      set {
        requestBattleTroopList_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, and the typed Equals returns false on null.
      return ((System.IEquatable<BuildingUpgradeSource>)this).Equals(other as BuildingUpgradeSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool System.IEquatable<BuildingUpgradeSource>.Equals(BuildingUpgradeSource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared first; repeated lists then compare element by element in order, so
      // the same values in a different order are not equal. Unknown fields also take part.
      if (Id != other.Id) return false;
      if (BuildingId != other.BuildingId) return false;
      if (Lv != other.Lv) return false;
      if(!requestBuilding_.Equals(other.requestBuilding_)) return false;
      if(!requestBuildinglv_.Equals(other.requestBuildinglv_)) return false;
      if(!requestItem_.Equals(other.requestItem_)) return false;
      if(!requestItemcount_.Equals(other.requestItemcount_)) return false;
      if (LevelupTime != other.LevelupTime) return false;
      if (Worker != other.Worker) return false;
      if (Power != other.Power) return false;
      if (Cityskin != other.Cityskin) return false;
      if(!requestItemtype_.Equals(other.requestItemtype_)) return false;
      if (RequestBattleTroopList != other.RequestBattleTroopList) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Scalars equal to zero are left out of the XOR, matching WriteTo, which omits them. Equal
      // messages therefore always produce equal hashes.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BuildingId != 0) hash ^= BuildingId.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      hash ^= requestBuilding_.GetHashCode();
      hash ^= requestBuildinglv_.GetHashCode();
      hash ^= requestItem_.GetHashCode();
      hash ^= requestItemcount_.GetHashCode();
      if (LevelupTime != 0) hash ^= LevelupTime.GetHashCode();
      if (Worker != 0) hash ^= Worker.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      if (Cityskin != 0) hash ^= Cityskin.GetHashCode();
      hash ^= requestItemtype_.GetHashCode();
      if (RequestBattleTroopList != 0) hash ^= RequestBattleTroopList.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON diagnostic form for logging; it is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Proto3 omits scalars at their default, so zero fields write nothing. Tag 8 is (1 << 3) |
      // 0, a varint for field 1.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BuildingId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(BuildingId);
      }
      if (Lv != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Lv);
      }
      // An empty list writes no bytes. A non-empty one writes its codec tag, a length, then the
      // packed varints.
      requestBuilding_.WriteTo(output, _repeated_requestBuilding_codec);
      requestBuildinglv_.WriteTo(output, _repeated_requestBuildinglv_codec);
      requestItem_.WriteTo(output, _repeated_requestItem_codec);
      requestItemcount_.WriteTo(output, _repeated_requestItemcount_codec);
      if (LevelupTime != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(LevelupTime);
      }
      if (Worker != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Worker);
      }
      if (Power != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Power);
      }
      if (Cityskin != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Cityskin);
      }
      requestItemtype_.WriteTo(output, _repeated_requestItemtype_codec);
      if (RequestBattleTroopList != 0) {
        // Tag 112 is (14 << 3) | 0, the varint form of field 14.
        output.WriteRawTag(112);
        output.WriteUInt32(RequestBattleTroopList);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Every field number here is below 16, so each tag fits in one byte, hence the 1. For
        // example, Id = 300 needs a two-byte varint, so 3 bytes in all; a negative Id takes 10
        // varint bytes, so 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BuildingId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BuildingId);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lv);
      }
      // Must mirror WriteTo exactly. The size reported here is used to lay out the output, so any
      // mismatch corrupts the encoding.
      size += requestBuilding_.CalculateSize(_repeated_requestBuilding_codec);
      size += requestBuildinglv_.CalculateSize(_repeated_requestBuildinglv_codec);
      size += requestItem_.CalculateSize(_repeated_requestItem_codec);
      size += requestItemcount_.CalculateSize(_repeated_requestItemcount_codec);
      if (LevelupTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LevelupTime);
      }
      if (Worker != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Worker);
      }
      if (Power != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      if (Cityskin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cityskin);
      }
      size += requestItemtype_.CalculateSize(_repeated_requestItemtype_codec);
      if (RequestBattleTroopList != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RequestBattleTroopList);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<BuildingUpgradeSource>.MergeFrom(BuildingUpgradeSource other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A non-zero value overwrites the current one, but a zero never does, so a merge cannot
      // reset a field to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BuildingId != 0) {
        BuildingId = other.BuildingId;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      // Lists are appended, not replaced. Merging [1, 2] into [3] gives [3, 1, 2], so the parallel
      // lists stay aligned only if both sides were aligned.
      requestBuilding_.Add(other.requestBuilding_);
      requestBuildinglv_.Add(other.requestBuildinglv_);
      requestItem_.Add(other.requestItem_);
      requestItemcount_.Add(other.requestItemcount_);
      if (other.LevelupTime != 0) {
        LevelupTime = other.LevelupTime;
      }
      if (other.Worker != 0) {
        Worker = other.Worker;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
      if (other.Cityskin != 0) {
        Cityskin = other.Cityskin;
      }
      requestItemtype_.Add(other.requestItemtype_);
      if (other.RequestBattleTroopList != 0) {
        RequestBattleTroopList = other.RequestBattleTroopList;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no case, including field 11 and wrong wire types for known fields, are
            // kept in _unknownFields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            BuildingId = input.ReadUInt32();
            break;
          }
          case 24: {
            Lv = input.ReadUInt32();
            break;
          }
          // Both encodings are accepted: 34 is the packed block and 32 ((4 << 3) | 0) is a single
          // unpacked varint, so data from either writer style parses.
          case 34:
          case 32: {
            requestBuilding_.AddEntriesFrom(input, _repeated_requestBuilding_codec);
            break;
          }
          case 42:
          case 40: {
            requestBuildinglv_.AddEntriesFrom(input, _repeated_requestBuildinglv_codec);
            break;
          }
          case 50:
          case 48: {
            requestItem_.AddEntriesFrom(input, _repeated_requestItem_codec);
            break;
          }
          case 58:
          case 56: {
            requestItemcount_.AddEntriesFrom(input, _repeated_requestItemcount_codec);
            break;
          }
          case 64: {
            LevelupTime = input.ReadUInt32();
            break;
          }
          case 72: {
            Worker = input.ReadInt32();
            break;
          }
          case 80: {
            Power = input.ReadInt32();
            break;
          }
          case 96: {
            Cityskin = input.ReadInt32();
            break;
          }
          case 106:
          case 104: {
            requestItemtype_.AddEntriesFrom(input, _repeated_requestItemtype_codec);
            break;
          }
          case 112: {
            RequestBattleTroopList = input.ReadUInt32();
            break;
          }
        }
      }
    }
    
    public int CompareTo(object obj)
    {
        // The argument must be a BuildingUpgradeSource. Any other type throws
        // InvalidCastException, and null throws when temp.Lv is read.
        var temp = (BuildingUpgradeSource)obj;
        // Only Lv is compared, so two messages for different buildings at the same level return 0
        // and keep no defined relative order in a sort.
        if (Lv > temp.Lv)
            return 1;
        else if (Lv == temp.Lv)
            return 0;
        else
            return -1;
    }
    
    #region 自定义的成员变量

    /// <summary>
    /// Null until Init runs; Init rebuilds it from RequestBuilding and RequestBuildinglv each time
    /// it is called.
    /// </summary>
    public RequestBuilding[] RequestBuildingInfo;

    /// <summary>
    /// Null until Init runs; GetUpgradeNeedList reads it and throws if it is still null.
    /// </summary>
    public RequestItem[] RequestItemInfo;

    #endregion

    #region 自定义的成员代码
    /// <summary>
    /// Must run after the message is filled and before GetUpgradeNeedList. It rebuilds both arrays
    /// from the current lists, so call it again after the lists change.
    /// </summary>
    public void Init()
    {
        Queue<RequestBuilding> requestInfos = new Queue<RequestBuilding>();
        // RequestBuildinglv is read with the same index, so it must be at least as long as
        // RequestBuilding. For example, buildings [5, 0, 7] with levels [2, 0, 3] give two
        // entries, (5, 2) and (7, 3); the zero id is skipped.
        for (int i = 0; i < RequestBuilding.Count; i++)
        {
            if (RequestBuilding[i] != 0)
            {
                requestInfos.Enqueue(new RequestBuilding(RequestBuilding[i], RequestBuildinglv[i]));
            }
        }

        RequestBuildingInfo = requestInfos.ToArray();
        requestInfos.Clear();
        requestInfos = null;

        Queue<RequestItem> requestItemInfos = new Queue<RequestItem>();
        // RequestItemcount and RequestItemtype are read at the same index and must be at least as
        // long as RequestItem.
        for (int i = 0; i < RequestItem.Count; i++)
        {
            // An entry is kept only if its id is non-zero and its count is positive. With items
            // [4, 9, 0] and counts [10, 0, 5], only (4, 10) survives.
            if (RequestItem[i] != 0 && RequestItemcount[i] > 0)
            {
                // The arguments are passed in the order type, id, count, matching the RequestItem
                // constructor as called here.
                requestItemInfos.Enqueue(new RequestItem(RequestItemtype[i], RequestItem[i], RequestItemcount[i]));
            }
        }

        RequestItemInfo = requestItemInfos.ToArray();
        requestItemInfos.Clear();
        requestItemInfos = null;
    }

    /// <summary>
    /// Reads RequestItemInfo, so Init must have run first. Both lists are new on every call, so
    /// callers may keep or change them freely.
    /// </summary>
    public void GetUpgradeNeedList(out List<KeyValuePair<uint, uint>> itemPairList,
        out List<KeyValuePair<uint, uint>> resourcePairList)
    {
        itemPairList = new List<KeyValuePair<uint, uint>>();
        resourcePairList = new List<KeyValuePair<uint, uint>>();
        foreach (var info in RequestItemInfo)
        {
            // Only the Resource and Item reward types are routed; an entry of any other type is
            // left out of both lists.
            if (info.RewardType == Main_TableDefine.RewardType.Resource)
            {
                // Each pair holds the item id as key and the required count as value.
                resourcePairList.Add(new KeyValuePair<uint, uint>(info.ItemId, (uint) info.Count));
            }
            else if (info.RewardType == Main_TableDefine.RewardType.Item)
            {
                itemPairList.Add(new KeyValuePair<uint, uint>(info.ItemId, (uint) info.Count));
            }
        }
    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
