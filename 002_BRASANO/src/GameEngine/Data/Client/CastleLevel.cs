/*
 * Holds one row of castle-level settings (ids, level, arrow-tower stats, garrison and march
 * limits, experience values, two resource lists and asset names) and converts it to and from the
 * protobuf binary format. Reading goes through Parser or MergeFrom(CodedInputStream), which sends
 * each wire tag to a property setter. Writing goes through CalculateSize and then WriteTo, which
 * must agree byte for byte. Equals, GetHashCode, the copy constructor and both MergeFrom overloads
 * each walk the same field list, so a new field has to be added to all of them. Each member first
 * asks IFix.WrappersManagerImpl whether its integer key is patched and, if so, returns or acts
 * through that patch's wrapper instead of its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>
  ///攻城等级表
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CastleLevel : pb::IMessage<CastleLevel> {
    /// <summary>
    /// One parser is shared by all callers, but its factory creates a new empty CastleLevel for
    /// each parse, so parsed messages never share state. The Parser getter below hands back this
    /// instance unless key 11206 is patched.
    /// </summary>
    private static readonly pb::MessageParser<CastleLevel> _parser = new pb::MessageParser<CastleLevel>(() => new CastleLevel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CastleLevel> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(11206)) { return IFix.WrappersManagerImpl.GetPatch(11206).__Gen_Wrap_2140(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // When key 11207 is patched, the descriptor comes from the patch wrapper and the reflection
      // lookup below is skipped.
      get { if (IFix.WrappersManagerImpl.IsPatched(11207)) { return IFix.WrappersManagerImpl.GetPatch(11207).__Gen_Wrap_1736(); }
 // Takes index 0 of the message types listed in CastleLevelReflection's file descriptor, so this
 // lookup depends on that list's order.
 return global::GameEngine.Data.Client.CastleLevelReflection.Descriptor.MessageTypes[0]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The instance-level descriptor required by IMessage forwards to the static one, so lookups
      // by type and by instance give the same descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(11208)) { return IFix.WrappersManagerImpl.GetPatch(11208).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    /// <summary>
    /// Holds fields read from the wire that this class does not map. It stays null until the first
    /// such field arrives. WriteTo and CalculateSize add it after all known fields, so unmapped
    /// data survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CastleLevel() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CastleLevel(CastleLevel other) : this() {
      // Scalar fields are copied by value. String fields share the same instance, which is
      // harmless because .NET strings are immutable.
      id_ = other.id_;
      castleId_ = other.castleId_;
      castleLv_ = other.castleLv_;
      arrowtowerHp_ = other.arrowtowerHp_;
      arrowtowerAtk_ = other.arrowtowerAtk_;
      arrowtowerText_ = other.arrowtowerText_;
      armies_ = other.armies_;
      garrisonMax_ = other.garrisonMax_;
      troopMax_ = other.troopMax_;
      donateGetExp_ = other.donateGetExp_;
      reqExp_ = other.reqExp_;
      loseExp_ = other.loseExp_;
      castleModel_ = other.castleModel_;
      // The repeated lists are cloned rather than shared, so adding to the copy's GetResourceId or
      // GetResourceCount leaves the source message unchanged.
      getResourceId_ = other.getResourceId_.Clone();
      getResourceCount_ = other.getResourceCount_.Clone();
      protectionEffect_ = other.protectionEffect_;
      mapIcon_ = other.mapIcon_;
      guildIcon_ = other.guildIcon_;
      // Unknown fields are cloned as well, so merging more unknown data into the copy does not
      // reach back into the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    CastleLevel pb::IDeepCloneable<CastleLevel>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(11209)) { return IFix.WrappersManagerImpl.GetPatch(11209).__Gen_Wrap_2141(this); }
 return new CastleLevel(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// As with every numeric field here, 0 is the default and is treated as absent. WriteTo skips
    /// it, GetHashCode ignores it, and MergeFrom(CastleLevel) does not copy it over an existing
    /// value.
    /// </summary>
    private int id_;
    /// <summary>
    /// 唯一ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(11210)) { return IFix.WrappersManagerImpl.GetPatch(11210).__Gen_Wrap_34(this); }
 return id_; }
      // The getter and setter check separate patch keys (11210 and 11211). A patched setter
      // returns before id_ is assigned, so the stored field is then left unchanged.
      set { if (IFix.WrappersManagerImpl.IsPatched(11211)) { IFix.WrappersManagerImpl.GetPatch(11211).__Gen_Wrap_8(this, value); return;} 
id_ = value; }
    }

    /// <summary>Field number for the "castleId" field.</summary>
    public const int CastleIdFieldNumber = 2;
    private int castleId_;
    /// <summary>
    /// 主城ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CastleId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11212)) { return IFix.WrappersManagerImpl.GetPatch(11212).__Gen_Wrap_34(this); }
 return castleId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11213)) { IFix.WrappersManagerImpl.GetPatch(11213).__Gen_Wrap_8(this, value); return;} 
castleId_ = value; }
    }

    /// <summary>Field number for the "castleLv" field.</summary>
    public const int CastleLvFieldNumber = 3;
    private int castleLv_;
    /// <summary>
    /// 主城等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CastleLv {
      get { if (IFix.WrappersManagerImpl.IsPatched(11214)) { return IFix.WrappersManagerImpl.GetPatch(11214).__Gen_Wrap_34(this); }
 return castleLv_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11215)) { IFix.WrappersManagerImpl.GetPatch(11215).__Gen_Wrap_8(this, value); return;} 
castleLv_ = value; }
    }

    /// <summary>Field number for the "arrowtowerHp" field.</summary>
    public const int ArrowtowerHpFieldNumber = 4;
    /// <summary>
    /// Stored as a signed int32 and written as a varint. A negative value takes the full ten-byte
    /// varint on the wire, unlike small positive values, which take one or two bytes.
    /// </summary>
    private int arrowtowerHp_;
    /// <summary>
    /// 箭塔耐久度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ArrowtowerHp {
      get { if (IFix.WrappersManagerImpl.IsPatched(11216)) { return IFix.WrappersManagerImpl.GetPatch(11216).__Gen_Wrap_34(this); }
 return arrowtowerHp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11217)) { IFix.WrappersManagerImpl.GetPatch(11217).__Gen_Wrap_8(this, value); return;} 
arrowtowerHp_ = value; }
    }

    /// <summary>Field number for the "arrowtowerAtk" field.</summary>
    public const int ArrowtowerAtkFieldNumber = 5;
    private int arrowtowerAtk_;
    /// <summary>
    /// 箭塔伤害
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ArrowtowerAtk {
      get { if (IFix.WrappersManagerImpl.IsPatched(11218)) { return IFix.WrappersManagerImpl.GetPatch(11218).__Gen_Wrap_34(this); }
 return arrowtowerAtk_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11219)) { IFix.WrappersManagerImpl.GetPatch(11219).__Gen_Wrap_8(this, value); return;} 
arrowtowerAtk_ = value; }
    }

    /// <summary>Field number for the "arrowtowerText" field.</summary>
    public const int ArrowtowerTextFieldNumber = 6;
    private int arrowtowerText_;
    /// <summary>
    /// 箭塔文字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ArrowtowerText {
      get { if (IFix.WrappersManagerImpl.IsPatched(11220)) { return IFix.WrappersManagerImpl.GetPatch(11220).__Gen_Wrap_34(this); }
 return arrowtowerText_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11221)) { IFix.WrappersManagerImpl.GetPatch(11221).__Gen_Wrap_8(this, value); return;} 
arrowtowerText_ = value; }
    }

    /// <summary>Field number for the "armies" field.</summary>
    public const int ArmiesFieldNumber = 7;
    private int armies_;
    /// <summary>
    /// 守城部队上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Armies {
      get { if (IFix.WrappersManagerImpl.IsPatched(11222)) { return IFix.WrappersManagerImpl.GetPatch(11222).__Gen_Wrap_34(this); }
 return armies_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11223)) { IFix.WrappersManagerImpl.GetPatch(11223).__Gen_Wrap_8(this, value); return;} 
armies_ = value; }
    }

    /// <summary>Field number for the "garrison_max" field.</summary>
    public const int GarrisonMaxFieldNumber = 8;
    /// <summary>
    /// This field is unsigned and uses WriteUInt32 and ReadUInt32 with tag 64 = (8 &lt;&lt; 3) | 0.
    /// Negative values cannot be stored here.
    /// </summary>
    private uint garrisonMax_;
    /// <summary>
    /// 中小型城市驻防数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint GarrisonMax {
      get { if (IFix.WrappersManagerImpl.IsPatched(11224)) { return IFix.WrappersManagerImpl.GetPatch(11224).__Gen_Wrap_622(this); }
 return garrisonMax_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11225)) { IFix.WrappersManagerImpl.GetPatch(11225).__Gen_Wrap_530(this, value); return;} 
garrisonMax_ = value; }
    }

    /// <summary>Field number for the "troop_max" field.</summary>
    public const int TroopMaxFieldNumber = 9;
    private uint troopMax_;
    /// <summary>
    /// 中小型城市行军上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint TroopMax {
      get { if (IFix.WrappersManagerImpl.IsPatched(11226)) { return IFix.WrappersManagerImpl.GetPatch(11226).__Gen_Wrap_622(this); }
 return troopMax_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11227)) { IFix.WrappersManagerImpl.GetPatch(11227).__Gen_Wrap_530(this, value); return;} 
troopMax_ = value; }
    }

    /// <summary>Field number for the "donateGetExp" field.</summary>
    public const int DonateGetExpFieldNumber = 15;
    /// <summary>
    /// Field 15 is the highest number whose tag fits in one byte: (15 &lt;&lt; 3) | 0 = 120. This
    /// is why CalculateSize adds 1 for it and 2 for every later field.
    /// </summary>
    private int donateGetExp_;
    /// <summary>
    /// 捐献后获得的主城经验
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DonateGetExp {
      get { if (IFix.WrappersManagerImpl.IsPatched(11228)) { return IFix.WrappersManagerImpl.GetPatch(11228).__Gen_Wrap_34(this); }
 return donateGetExp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11229)) { IFix.WrappersManagerImpl.GetPatch(11229).__Gen_Wrap_8(this, value); return;} 
donateGetExp_ = value; }
    }

    /// <summary>Field number for the "reqExp" field.</summary>
    public const int ReqExpFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first that needs a two-byte tag. (16 &lt;&lt; 3) | 0 = 128 is written as the
    /// varint bytes 128, 1.
    /// </summary>
    private int reqExp_;
    /// <summary>
    /// 每级所需经验
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ReqExp {
      get { if (IFix.WrappersManagerImpl.IsPatched(11230)) { return IFix.WrappersManagerImpl.GetPatch(11230).__Gen_Wrap_34(this); }
 return reqExp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11231)) { IFix.WrappersManagerImpl.GetPatch(11231).__Gen_Wrap_8(this, value); return;} 
reqExp_ = value; }
    }

    /// <summary>Field number for the "loseExp" field.</summary>
    public const int LoseExpFieldNumber = 17;
    /// <summary>
    /// Unlike the other numeric fields, this is a float. It travels as fixed32, so when present it
    /// always takes four value bytes. Equals compares it bitwise rather than with ==.
    /// </summary>
    private float loseExp_;
    /// <summary>
    /// 失败减少经验
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float LoseExp {
      get { if (IFix.WrappersManagerImpl.IsPatched(11232)) { return IFix.WrappersManagerImpl.GetPatch(11232).__Gen_Wrap_4(this); }
 return loseExp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11233)) { IFix.WrappersManagerImpl.GetPatch(11233).__Gen_Wrap_15(this, value); return;} 
loseExp_ = value; }
    }

    /// <summary>Field number for the "castleModel" field.</summary>
    public const int CastleModelFieldNumber = 20;
    /// <summary>
    /// Defaults to "" rather than null. Together with the null check in the setter, this lets the
    /// Length tests in WriteTo, CalculateSize, GetHashCode and MergeFrom read Length without a null
    /// check.
    /// </summary>
    private string castleModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CastleModel {
      get { if (IFix.WrappersManagerImpl.IsPatched(1330)) { return IFix.WrappersManagerImpl.GetPatch(1330).__Gen_Wrap_0(this); }
 return castleModel_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11234)) { IFix.WrappersManagerImpl.GetPatch(11234).__Gen_Wrap_2(this, value); return;} 
// CheckNotNull throws ArgumentNullException for a null value, which keeps the field from ever
// holding null.
castleModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "getResourceId" field.</summary>
    public const int GetResourceIdFieldNumber = 21;
    /// <summary>
    /// Tag 170 = (21 &lt;&lt; 3) | 2, the length-delimited wire type. WriteTo therefore emits the
    /// whole list as a single packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_getResourceId_codec
        = pb::FieldCodec.ForInt32(170);
    /// <summary>
    /// The list is readonly and exposed without a setter. Callers change its contents in place but
    /// cannot replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<int> getResourceId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> GetResourceId {
      get { if (IFix.WrappersManagerImpl.IsPatched(11235)) { return IFix.WrappersManagerImpl.GetPatch(11235).__Gen_Wrap_658(this); }
 return getResourceId_; }
    }

    /// <summary>Field number for the "GetResourceCount" field.</summary>
    public const int GetResourceCountFieldNumber = 22;
    /// <summary>
    /// Tag 178 = (22 &lt;&lt; 3) | 2, so this list is also written packed. No code in this class
    /// checks that its length matches GetResourceId.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_getResourceCount_codec
        = pb::FieldCodec.ForInt32(178);
    private readonly pbc::RepeatedField<int> getResourceCount_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> GetResourceCount {
      get { if (IFix.WrappersManagerImpl.IsPatched(11236)) { return IFix.WrappersManagerImpl.GetPatch(11236).__Gen_Wrap_658(this); }
 return getResourceCount_; }
    }

    /// <summary>Field number for the "protectionEffect" field.</summary>
    public const int ProtectionEffectFieldNumber = 23;
    /// <summary>
    /// Like the other string fields, this defaults to "" and is written only when non-empty.
    /// </summary>
    private string protectionEffect_ = "";
    /// <summary>
    /// 保护罩特效
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ProtectionEffect {
      get { if (IFix.WrappersManagerImpl.IsPatched(11237)) { return IFix.WrappersManagerImpl.GetPatch(11237).__Gen_Wrap_0(this); }
 return protectionEffect_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11238)) { IFix.WrappersManagerImpl.GetPatch(11238).__Gen_Wrap_2(this, value); return;} 
protectionEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "mapIcon" field.</summary>
    public const int MapIconFieldNumber = 24;
    private string mapIcon_ = "";
    /// <summary>
    /// 地图图标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MapIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(11239)) { return IFix.WrappersManagerImpl.GetPatch(11239).__Gen_Wrap_0(this); }
 return mapIcon_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11240)) { IFix.WrappersManagerImpl.GetPatch(11240).__Gen_Wrap_2(this, value); return;} 
mapIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "GuildIcon" field.</summary>
    public const int GuildIconFieldNumber = 25;
    private string guildIcon_ = "";
    /// <summary>
    /// 联盟图标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string GuildIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(11241)) { return IFix.WrappersManagerImpl.GetPatch(11241).__Gen_Wrap_0(this); }
 return guildIcon_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(11242)) { IFix.WrappersManagerImpl.GetPatch(11242).__Gen_Wrap_2(this, value); return;} 
guildIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(11243)) { return IFix.WrappersManagerImpl.GetPatch(11243).__Gen_Wrap_20(this, other); }
 // The as-cast turns any non-CastleLevel argument into null, and the typed Equals returns false
 // for null.
 return ((global::System.IEquatable<CastleLevel>)this).Equals(other as CastleLevel); }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    bool global::System.IEquatable<CastleLevel>.Equals(CastleLevel other) { if (IFix.WrappersManagerImpl.IsPatched(11244)) { return IFix.WrappersManagerImpl.GetPatch(11244).__Gen_Wrap_20(this, other); }
 
      // A null argument is never equal. The reference check that follows lets a message compare
      // equal to itself without walking its fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CastleId != other.CastleId) return false;
      if (CastleLv != other.CastleLv) return false;
      if (ArrowtowerHp != other.ArrowtowerHp) return false;
      if (ArrowtowerAtk != other.ArrowtowerAtk) return false;
      if (ArrowtowerText != other.ArrowtowerText) return false;
      if (Armies != other.Armies) return false;
      if (GarrisonMax != other.GarrisonMax) return false;
      if (TroopMax != other.TroopMax) return false;
      if (DonateGetExp != other.DonateGetExp) return false;
      if (ReqExp != other.ReqExp) return false;
      // The bitwise comparison treats NaN as equal to a NaN with the same bits, but treats 0.0 and
      // -0.0 as different, unlike ==.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LoseExp, other.LoseExp)) return false;
      if (CastleModel != other.CastleModel) return false;
      // RepeatedField equality compares elements in order, so [1, 2] and [2, 1] are not equal.
      if(!getResourceId_.Equals(other.getResourceId_)) return false;
      if(!getResourceCount_.Equals(other.getResourceCount_)) return false;
      if (ProtectionEffect != other.ProtectionEffect) return false;
      if (MapIcon != other.MapIcon) return false;
      if (GuildIcon != other.GuildIcon) return false;
      // Unknown fields also take part in equality, so two messages with identical known fields
      // differ if one carried extra wire data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(11245)) { return IFix.WrappersManagerImpl.GetPatch(11245).__Gen_Wrap_34(this); }
 
      // Starts at 1 and XORs in the hash of each non-default field. For example, with only Id = 3
      // set, the result is 1 ^ 3 = 2, because int.GetHashCode returns the value itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CastleId != 0) hash ^= CastleId.GetHashCode();
      if (CastleLv != 0) hash ^= CastleLv.GetHashCode();
      if (ArrowtowerHp != 0) hash ^= ArrowtowerHp.GetHashCode();
      if (ArrowtowerAtk != 0) hash ^= ArrowtowerAtk.GetHashCode();
      if (ArrowtowerText != 0) hash ^= ArrowtowerText.GetHashCode();
      if (Armies != 0) hash ^= Armies.GetHashCode();
      if (GarrisonMax != 0) hash ^= GarrisonMax.GetHashCode();
      if (TroopMax != 0) hash ^= TroopMax.GetHashCode();
      if (DonateGetExp != 0) hash ^= DonateGetExp.GetHashCode();
      if (ReqExp != 0) hash ^= ReqExp.GetHashCode();
      if (LoseExp != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LoseExp);
      if (CastleModel.Length != 0) hash ^= CastleModel.GetHashCode();
      // The repeated lists are XORed in unconditionally, even when empty, unlike the scalar and
      // string fields.
      hash ^= getResourceId_.GetHashCode();
      hash ^= getResourceCount_.GetHashCode();
      if (ProtectionEffect.Length != 0) hash ^= ProtectionEffect.GetHashCode();
      if (MapIcon.Length != 0) hash ^= MapIcon.GetHashCode();
      if (GuildIcon.Length != 0) hash ^= GuildIcon.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(11246)) { return IFix.WrappersManagerImpl.GetPatch(11246).__Gen_Wrap_0(this); }
 // Renders the message as diagnostic JSON through the protobuf JsonFormatter, which is meant for
 // logs rather than for parsing back.
 return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(11247)) { IFix.WrappersManagerImpl.GetPatch(11247).__Gen_Wrap_2(this, output); return;}
 
      // Each tag is (field number << 3) | wire type. Here 8 = (1 << 3) | 0, a varint. Fields are
      // written in ascending field-number order.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (CastleId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CastleId);
      }
      if (CastleLv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CastleLv);
      }
      if (ArrowtowerHp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ArrowtowerHp);
      }
      if (ArrowtowerAtk != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ArrowtowerAtk);
      }
      if (ArrowtowerText != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ArrowtowerText);
      }
      if (Armies != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Armies);
      }
      if (GarrisonMax != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(GarrisonMax);
      }
      if (TroopMax != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(TroopMax);
      }
      if (DonateGetExp != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(DonateGetExp);
      }
      if (ReqExp != 0) {
        // The two-byte tag for field 16 is passed as raw bytes. 128, 1 is the varint encoding of
        // 128.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ReqExp);
      }
      if (LoseExp != 0F) {
        // 141 = (17 << 3) | 5, the fixed32 wire type that a float needs. As a varint it is the two
        // bytes 141, 1.
        output.WriteRawTag(141, 1);
        output.WriteFloat(LoseExp);
      }
      if (CastleModel.Length != 0) {
        // 162 = (20 << 3) | 2. The string is written with its length prefix followed by its UTF-8
        // bytes.
        output.WriteRawTag(162, 1);
        output.WriteString(CastleModel);
      }
      // The codecs handle tags and packing for the repeated fields. An empty list writes nothing
      // at all.
      getResourceId_.WriteTo(output, _repeated_getResourceId_codec);
      getResourceCount_.WriteTo(output, _repeated_getResourceCount_codec);
      if (ProtectionEffect.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(ProtectionEffect);
      }
      if (MapIcon.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(MapIcon);
      }
      if (GuildIcon.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(GuildIcon);
      }
      if (_unknownFields != null) {
        // Unmapped fields kept from parsing are re-emitted after all known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(11248)) { return IFix.WrappersManagerImpl.GetPatch(11248).__Gen_Wrap_34(this); }
 
      // The total must equal exactly what WriteTo emits, because protobuf uses it for length
      // prefixes and buffer sizing. For example, Id = 300 adds 1 tag byte plus
      // ComputeInt32Size(300) = 2, giving 3.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CastleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CastleId);
      }
      if (CastleLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CastleLv);
      }
      if (ArrowtowerHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowtowerHp);
      }
      if (ArrowtowerAtk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowtowerAtk);
      }
      if (ArrowtowerText != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowtowerText);
      }
      if (Armies != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armies);
      }
      if (GarrisonMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GarrisonMax);
      }
      if (TroopMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TroopMax);
      }
      if (DonateGetExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DonateGetExp);
      }
      if (ReqExp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ReqExp);
      }
      if (LoseExp != 0F) {
        // LoseExp adds 2 tag bytes plus 4 fixed float bytes, whatever its value.
        size += 2 + 4;
      }
      if (CastleModel.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CastleModel);
      }
      // The codecs size the packed lists, including the tag and the length prefix. An empty list
      // adds 0.
      size += getResourceId_.CalculateSize(_repeated_getResourceId_codec);
      size += getResourceCount_.CalculateSize(_repeated_getResourceCount_codec);
      if (ProtectionEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ProtectionEffect);
      }
      if (MapIcon.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(MapIcon);
      }
      if (GuildIcon.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GuildIcon);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IMessage<CastleLevel>.MergeFrom(CastleLevel other) { if (IFix.WrappersManagerImpl.IsPatched(11249)) { IFix.WrappersManagerImpl.GetPatch(11249).__Gen_Wrap_2(this, other); return;}
 
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite the current ones, so a zero in other cannot reset a
      // field. For example, this.ReqExp = 500 merged with other.ReqExp = 0 stays 500.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CastleId != 0) {
        CastleId = other.CastleId;
      }
      if (other.CastleLv != 0) {
        CastleLv = other.CastleLv;
      }
      if (other.ArrowtowerHp != 0) {
        ArrowtowerHp = other.ArrowtowerHp;
      }
      if (other.ArrowtowerAtk != 0) {
        ArrowtowerAtk = other.ArrowtowerAtk;
      }
      if (other.ArrowtowerText != 0) {
        ArrowtowerText = other.ArrowtowerText;
      }
      if (other.Armies != 0) {
        Armies = other.Armies;
      }
      if (other.GarrisonMax != 0) {
        GarrisonMax = other.GarrisonMax;
      }
      if (other.TroopMax != 0) {
        TroopMax = other.TroopMax;
      }
      if (other.DonateGetExp != 0) {
        DonateGetExp = other.DonateGetExp;
      }
      if (other.ReqExp != 0) {
        ReqExp = other.ReqExp;
      }
      if (other.LoseExp != 0F) {
        LoseExp = other.LoseExp;
      }
      if (other.CastleModel.Length != 0) {
        CastleModel = other.CastleModel;
      }
      // Repeated fields are appended, not replaced. For example, [1, 2] merged with [3] becomes
      // [1, 2, 3], and merging the same message twice duplicates its entries.
      getResourceId_.Add(other.getResourceId_);
      getResourceCount_.Add(other.getResourceCount_);
      if (other.ProtectionEffect.Length != 0) {
        ProtectionEffect = other.ProtectionEffect;
      }
      if (other.MapIcon.Length != 0) {
        MapIcon = other.MapIcon;
      }
      if (other.GuildIcon.Length != 0) {
        GuildIcon = other.GuildIcon;
      }
      // Combines both unknown-field sets, creating one if this message had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(11250)) { IFix.WrappersManagerImpl.GetPatch(11250).__Gen_Wrap_2(this, input); return;}
 
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each other tag is handled by
      // exactly one case.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unmatched tag is stored in _unknownFields instead of being dropped. This
            // includes a known field arriving with an unexpected wire type, such as field 1 as tag
            // 10 = (1 << 3) | 2.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a scalar field appears more than once in the input, each occurrence overwrites
            // the previous one, so the last value wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            CastleId = input.ReadInt32();
            break;
          }
          case 24: {
            CastleLv = input.ReadInt32();
            break;
          }
          case 32: {
            ArrowtowerHp = input.ReadInt32();
            break;
          }
          case 40: {
            ArrowtowerAtk = input.ReadInt32();
            break;
          }
          case 48: {
            ArrowtowerText = input.ReadInt32();
            break;
          }
          case 56: {
            Armies = input.ReadInt32();
            break;
          }
          case 64: {
            GarrisonMax = input.ReadUInt32();
            break;
          }
          case 72: {
            TroopMax = input.ReadUInt32();
            break;
          }
          case 120: {
            DonateGetExp = input.ReadInt32();
            break;
          }
          // ReadTag decodes the two-byte varint tag, so the case matches its full value of 128
          // rather than the raw bytes.
          case 128: {
            ReqExp = input.ReadInt32();
            break;
          }
          // 141 decodes the fixed32 float of field 17. A float sent for field 17 under any other
          // wire type falls to the default case.
          case 141: {
            LoseExp = input.ReadFloat();
            break;
          }
          case 162: {
            CastleModel = input.ReadString();
            break;
          }
          // Both the packed form (170) and the unpacked form (168 = (21 << 3) | 0) are accepted,
          // and either one appends to the existing list.
          case 170:
          case 168: {
            getResourceId_.AddEntriesFrom(input, _repeated_getResourceId_codec);
            break;
          }
          // The same dual handling applies to field 22: 178 is packed and 176 = (22 << 3) | 0 is a
          // single varint entry.
          case 178:
          case 176: {
            getResourceCount_.AddEntriesFrom(input, _repeated_getResourceCount_codec);
            break;
          }
          case 186: {
            ProtectionEffect = input.ReadString();
            break;
          }
          case 194: {
            MapIcon = input.ReadString();
            break;
          }
          case 202: {
            GuildIcon = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// This value is derived rather than stored. It is not serialized and takes no part in Equals
    /// or GetHashCode, so it always follows the current CastleModel.
    /// </summary>
    public string MapInfoIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(11251)) { return IFix.WrappersManagerImpl.GetPatch(11251).__Gen_Wrap_0(this); }
 // Replaces every occurrence of "md_castle". For example, "md_castle_01" becomes "MapInfo_01". A
 // model name without that substring, including "", is returned unchanged.
 return CastleModel.Replace("md_castle", "MapInfo"); }
    }

  }

}

#endregion Designer generated code
