/*
 * Holds one record of 22 numbered fields as a Protocol Buffers message: seventeen int32 scalars,
 * four strings and one repeated int32 list. Incoming bytes go through Parser into
 * MergeFrom(CodedInputStream), which sends each tag to the matching property setter. Outgoing,
 * CalculateSize and WriteTo walk the same fields in field-number order and skip values equal to
 * their defaults. Equals, GetHashCode, the copy constructor and MergeFrom(other) all cover the
 * same field set plus _unknownFields, which keeps tags this class does not recognise so they
 * survive a read-and-write round trip. Every property and method except the two constructors first
 * asks IFix.WrappersManagerImpl whether its numeric slot is patched; if it is, the call is handed
 * to the object returned by GetPatch and the local body is skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  /// <summary>
  /// Sealed message type: each field is a private backing member behind a property, and the
  /// Google.Protobuf runtime reaches it only through the IMessage, IEquatable and IDeepCloneable
  /// members below.
  /// </summary>
  public sealed class BattlefieldWalledCityRow : pb::IMessage<BattlefieldWalledCityRow> {
    /// <summary>
    /// One shared parser whose factory makes a fresh empty row for each parse, so parsed rows never
    /// share mutable state such as the repeated list.
    /// </summary>
    private static readonly pb::MessageParser<BattlefieldWalledCityRow> _parser = new pb::MessageParser<BattlefieldWalledCityRow>(() => new BattlefieldWalledCityRow());
    /// <summary>
    /// Stays null until a tag with no matching case is read or unknown fields are merged in; the
    /// hash, size and write code check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Gives callers the shared parser unless slot 10787 is patched, in which case the
    /// replacement's result is returned instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BattlefieldWalledCityRow> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(10787)) {return IFix.WrappersManagerImpl.GetPatch(10787).__Gen_Wrap_2118();} return _parser; } }

    /// <summary>
    /// Looks up this message's descriptor as entry 0 of the file-level descriptor's MessageTypes,
    /// so the message must stay first in that file's type list for the index to hold.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(10788)) {return IFix.WrappersManagerImpl.GetPatch(10788).__Gen_Wrap_1736();} return global::GameEngine.Data.Client.BattlefieldWalledCityRowReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface form that returns the static Descriptor, so code holding only an IMessage
    /// reaches the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(10789)) {return IFix.WrappersManagerImpl.GetPatch(10789).__Gen_Wrap_1737(this);} return Descriptor; }
    }

    /// <summary>
    /// Leaves every scalar at its default (0 or the empty string) and the repeated list empty,
    /// which is the state a parse starts from.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BattlefieldWalledCityRow() {
    }

    /// <summary>
    /// Deep copy: ints and strings are assigned directly, which is enough because strings are
    /// immutable, while the repeated list and the unknown-field set are cloned so later changes to
    /// the copy never reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BattlefieldWalledCityRow(BattlefieldWalledCityRow other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      explain_ = other.explain_;
      camp_ = other.camp_;
      castleModel_ = other.castleModel_;
      protectionEffect_ = other.protectionEffect_;
      mapIcon_ = other.mapIcon_;
      rulePic_ = other.rulePic_;
      arrowtowerHp_ = other.arrowtowerHp_;
      arrowtowerAtk_ = other.arrowtowerAtk_;
      armies_ = other.armies_;
      garrisonMax_ = other.garrisonMax_;
      troopMax_ = other.troopMax_;
      succesPoint_ = other.succesPoint_;
      failedPoint_ = other.failedPoint_;
      firstProtectBuff_ = other.firstProtectBuff_;
      functionIcon_ = other.functionIcon_;
      fractionTip_ = other.fractionTip_;
      // Cloning matters here because RepeatedField is mutable; if the reference were shared,
      // adding to one row's list would change the other row's list as well.
      cannotsiegeRanking_ = other.cannotsiegeRanking_.Clone();
      positionX_ = other.positionX_;
      positionY_ = other.positionY_;
      settingGroup_ = other.settingGroup_;
      // Clone of a null set gives null, so a source with no unknown fields yields a copy with
      // none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Deep-clone entry used by the protobuf runtime; unless slot 10790 is patched it delegates to
    /// the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    BattlefieldWalledCityRow pb::IDeepCloneable<BattlefieldWalledCityRow>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(10790)) {return IFix.WrappersManagerImpl.GetPatch(10790).__Gen_Wrap_2119(this);} return new BattlefieldWalledCityRow(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which also means absent: WriteTo omits it, CalculateSize does not count it,
    /// and MergeFrom(other) does not copy a 0 over an existing value.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      // Each int property follows this pattern: the getter returns the backing field and the
      // setter stores any int32 without checks, unless the slot for that accessor is patched.
      get { if (IFix.WrappersManagerImpl.IsPatched(10791)) {return IFix.WrappersManagerImpl.GetPatch(10791).__Gen_Wrap_34(this);} return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10792)) {IFix.WrappersManagerImpl.GetPatch(10792).__Gen_Wrap_8(this, value); return;} id_ = value; }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private int name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(10793)) {return IFix.WrappersManagerImpl.GetPatch(10793).__Gen_Wrap_34(this);} return name_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10794)) {IFix.WrappersManagerImpl.GetPatch(10794).__Gen_Wrap_8(this, value); return;} name_ = value; }
    }

    /// <summary>Field number for the "explain" field.</summary>
    public const int ExplainFieldNumber = 3;
    private int explain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Explain {
      get { if (IFix.WrappersManagerImpl.IsPatched(10795)) {return IFix.WrappersManagerImpl.GetPatch(10795).__Gen_Wrap_34(this);} return explain_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10796)) {IFix.WrappersManagerImpl.GetPatch(10796).__Gen_Wrap_8(this, value); return;} explain_ = value; }
    }

    /// <summary>Field number for the "camp" field.</summary>
    public const int CampFieldNumber = 4;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Camp {
      get { if (IFix.WrappersManagerImpl.IsPatched(10797)) {return IFix.WrappersManagerImpl.GetPatch(10797).__Gen_Wrap_34(this);} return camp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10798)) {IFix.WrappersManagerImpl.GetPatch(10798).__Gen_Wrap_8(this, value); return;} camp_ = value; }
    }

    /// <summary>Field number for the "castle_model" field.</summary>
    public const int CastleModelFieldNumber = 5;
    /// <summary>
    /// String fields start as the empty string rather than null, so the Length checks in hashing,
    /// sizing, writing and merging never meet a null.
    /// </summary>
    private string castleModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CastleModel {
      get { if (IFix.WrappersManagerImpl.IsPatched(10799)) {return IFix.WrappersManagerImpl.GetPatch(10799).__Gen_Wrap_0(this);} return castleModel_; }
      // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule for the
      // whole life of the object; clear the field with "" instead.
      set { if (IFix.WrappersManagerImpl.IsPatched(10800)) {IFix.WrappersManagerImpl.GetPatch(10800).__Gen_Wrap_2(this, value); return;} castleModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "protection_effect" field.</summary>
    public const int ProtectionEffectFieldNumber = 6;
    private string protectionEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProtectionEffect {
      get { if (IFix.WrappersManagerImpl.IsPatched(10801)) {return IFix.WrappersManagerImpl.GetPatch(10801).__Gen_Wrap_0(this);} return protectionEffect_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10802)) {IFix.WrappersManagerImpl.GetPatch(10802).__Gen_Wrap_2(this, value); return;} protectionEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "map_icon" field.</summary>
    public const int MapIconFieldNumber = 7;
    private string mapIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MapIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(10803)) {return IFix.WrappersManagerImpl.GetPatch(10803).__Gen_Wrap_0(this);} return mapIcon_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10804)) {IFix.WrappersManagerImpl.GetPatch(10804).__Gen_Wrap_2(this, value); return;} mapIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "rule_pic" field.</summary>
    public const int RulePicFieldNumber = 8;
    private string rulePic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RulePic {
      get { if (IFix.WrappersManagerImpl.IsPatched(10805)) {return IFix.WrappersManagerImpl.GetPatch(10805).__Gen_Wrap_0(this);} return rulePic_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10806)) {IFix.WrappersManagerImpl.GetPatch(10806).__Gen_Wrap_2(this, value); return;} rulePic_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    /// <summary>Field number for the "arrowtower_hp" field.</summary>
    public const int ArrowtowerHpFieldNumber = 9;
    /// <summary>
    /// Plain int32 like the other scalars; a negative value is still legal but is sent as a
    /// ten-byte varint by the int32 encoding.
    /// </summary>
    private int arrowtowerHp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ArrowtowerHp {
      get { if (IFix.WrappersManagerImpl.IsPatched(10807)) {return IFix.WrappersManagerImpl.GetPatch(10807).__Gen_Wrap_34(this);} return arrowtowerHp_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10808)) {IFix.WrappersManagerImpl.GetPatch(10808).__Gen_Wrap_8(this, value); return;} arrowtowerHp_ = value; }
    }

    /// <summary>Field number for the "arrowtower_atk" field.</summary>
    public const int ArrowtowerAtkFieldNumber = 10;
    private int arrowtowerAtk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ArrowtowerAtk {
      get { if (IFix.WrappersManagerImpl.IsPatched(10809)) {return IFix.WrappersManagerImpl.GetPatch(10809).__Gen_Wrap_34(this);} return arrowtowerAtk_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10810)) {IFix.WrappersManagerImpl.GetPatch(10810).__Gen_Wrap_8(this, value); return;} arrowtowerAtk_ = value; }
    }

    /// <summary>Field number for the "armies" field.</summary>
    public const int ArmiesFieldNumber = 11;
    private int armies_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Armies {
      get { if (IFix.WrappersManagerImpl.IsPatched(10811)) {return IFix.WrappersManagerImpl.GetPatch(10811).__Gen_Wrap_34(this);} return armies_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10812)) {IFix.WrappersManagerImpl.GetPatch(10812).__Gen_Wrap_8(this, value); return;} armies_ = value; }
    }

    /// <summary>Field number for the "garrison_max" field.</summary>
    public const int GarrisonMaxFieldNumber = 12;
    private int garrisonMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GarrisonMax {
      get { if (IFix.WrappersManagerImpl.IsPatched(10813)) {return IFix.WrappersManagerImpl.GetPatch(10813).__Gen_Wrap_34(this);} return garrisonMax_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10814)) {IFix.WrappersManagerImpl.GetPatch(10814).__Gen_Wrap_8(this, value); return;} garrisonMax_ = value; }
    }

    /// <summary>Field number for the "troop_max" field.</summary>
    public const int TroopMaxFieldNumber = 13;
    private int troopMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TroopMax {
      get { if (IFix.WrappersManagerImpl.IsPatched(10815)) {return IFix.WrappersManagerImpl.GetPatch(10815).__Gen_Wrap_34(this);} return troopMax_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10816)) {IFix.WrappersManagerImpl.GetPatch(10816).__Gen_Wrap_8(this, value); return;} troopMax_ = value; }
    }

    /// <summary>Field number for the "succes_point" field.</summary>
    public const int SuccesPointFieldNumber = 14;
    private int succesPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SuccesPoint {
      get { if (IFix.WrappersManagerImpl.IsPatched(10817)) {return IFix.WrappersManagerImpl.GetPatch(10817).__Gen_Wrap_34(this);} return succesPoint_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10818)) {IFix.WrappersManagerImpl.GetPatch(10818).__Gen_Wrap_8(this, value); return;} succesPoint_ = value; }
    }

    /// <summary>Field number for the "failed_point" field.</summary>
    public const int FailedPointFieldNumber = 15;
    private int failedPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FailedPoint {
      get { if (IFix.WrappersManagerImpl.IsPatched(10819)) {return IFix.WrappersManagerImpl.GetPatch(10819).__Gen_Wrap_34(this);} return failedPoint_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10820)) {IFix.WrappersManagerImpl.GetPatch(10820).__Gen_Wrap_8(this, value); return;} failedPoint_ = value; }
    }

    /// <summary>Field number for the "first_protect_buff" field.</summary>
    public const int FirstProtectBuffFieldNumber = 16;
    private int firstProtectBuff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FirstProtectBuff {
      get { if (IFix.WrappersManagerImpl.IsPatched(10821)) {return IFix.WrappersManagerImpl.GetPatch(10821).__Gen_Wrap_34(this);} return firstProtectBuff_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10822)) {IFix.WrappersManagerImpl.GetPatch(10822).__Gen_Wrap_8(this, value); return;} firstProtectBuff_ = value; }
    }

    /// <summary>Field number for the "function_icon" field.</summary>
    public const int FunctionIconFieldNumber = 17;
    private int functionIcon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FunctionIcon {
      get { if (IFix.WrappersManagerImpl.IsPatched(10823)) {return IFix.WrappersManagerImpl.GetPatch(10823).__Gen_Wrap_34(this);} return functionIcon_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10824)) {IFix.WrappersManagerImpl.GetPatch(10824).__Gen_Wrap_8(this, value); return;} functionIcon_ = value; }
    }

    /// <summary>Field number for the "fraction_tip" field.</summary>
    public const int FractionTipFieldNumber = 18;
    private int fractionTip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int FractionTip {
      get { if (IFix.WrappersManagerImpl.IsPatched(10825)) {return IFix.WrappersManagerImpl.GetPatch(10825).__Gen_Wrap_34(this);} return fractionTip_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10826)) {IFix.WrappersManagerImpl.GetPatch(10826).__Gen_Wrap_8(this, value); return;} fractionTip_ = value; }
    }

    /// <summary>Field number for the "cannotsiege_ranking" field.</summary>
    public const int CannotsiegeRankingFieldNumber = 19;
    /// <summary>
    /// Codec for field 19 built with tag 154, which is (19 &lt;&lt; 3) | 2, the length-delimited
    /// wire type, so the writer emits the list in packed form as one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cannotsiegeRanking_codec
        = pb::FieldCodec.ForInt32(154);
    /// <summary>
    /// Readonly and created here, so the property below exposes the same list object for the row's
    /// whole life; callers change its contents, not the reference.
    /// </summary>
    private readonly pbc::RepeatedField<int> cannotsiegeRanking_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> CannotsiegeRanking {
      // Getter only: there is no setter, so to replace the contents a caller clears the returned
      // list and adds to it.
      get { if (IFix.WrappersManagerImpl.IsPatched(10827)) {return IFix.WrappersManagerImpl.GetPatch(10827).__Gen_Wrap_658(this);} return cannotsiegeRanking_; }
    }

    /// <summary>Field number for the "position_x" field.</summary>
    public const int PositionXFieldNumber = 20;
    private int positionX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PositionX {
      get { if (IFix.WrappersManagerImpl.IsPatched(10828)) {return IFix.WrappersManagerImpl.GetPatch(10828).__Gen_Wrap_34(this);} return positionX_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10829)) {IFix.WrappersManagerImpl.GetPatch(10829).__Gen_Wrap_8(this, value); return;} positionX_ = value; }
    }

    /// <summary>Field number for the "position_y" field.</summary>
    public const int PositionYFieldNumber = 21;
    private int positionY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PositionY {
      get { if (IFix.WrappersManagerImpl.IsPatched(10830)) {return IFix.WrappersManagerImpl.GetPatch(10830).__Gen_Wrap_34(this);} return positionY_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10831)) {IFix.WrappersManagerImpl.GetPatch(10831).__Gen_Wrap_8(this, value); return;} positionY_ = value; }
    }

    /// <summary>Field number for the "setting_group" field.</summary>
    public const int SettingGroupFieldNumber = 22;
    private int settingGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SettingGroup {
      get { if (IFix.WrappersManagerImpl.IsPatched(10832)) {return IFix.WrappersManagerImpl.GetPatch(10832).__Gen_Wrap_34(this);} return settingGroup_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(10833)) {IFix.WrappersManagerImpl.GetPatch(10833).__Gen_Wrap_8(this, value); return;} settingGroup_ = value; }
    }

    /// <summary>
    /// Object equality: the argument counts only if it implements IEquatable of this row type, and
    /// the comparison is then run from the argument's side with this row passed in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(10834)) {return IFix.WrappersManagerImpl.GetPatch(10834).__Gen_Wrap_20(this, other);}
      // The as cast gives null for null or any other type, and that gives false below rather than
      // an exception.
      global::System.IEquatable<BattlefieldWalledCityRow> equatable = other as global::System.IEquatable<BattlefieldWalledCityRow>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      return equatable.Equals(this);
    }

    /// <summary>
    /// Value equality over all 22 fields and the unknown-field set, checked in field-number order
    /// and stopping at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<BattlefieldWalledCityRow>.Equals(BattlefieldWalledCityRow other) {
      if (IFix.WrappersManagerImpl.IsPatched(10835)) {return IFix.WrappersManagerImpl.GetPatch(10835).__Gen_Wrap_20(this, other);}
      // Null is never equal, and the same reference is always equal, which skips the
      // field-by-field check.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Explain != other.Explain) return false;
      if (Camp != other.Camp) return false;
      // String fields use the == operator, which compares contents, so two rows with separately
      // built but identical strings are still equal.
      if (CastleModel != other.CastleModel) return false;
      if (ProtectionEffect != other.ProtectionEffect) return false;
      if (MapIcon != other.MapIcon) return false;
      if (RulePic != other.RulePic) return false;
      if (ArrowtowerHp != other.ArrowtowerHp) return false;
      if (ArrowtowerAtk != other.ArrowtowerAtk) return false;
      if (Armies != other.Armies) return false;
      if (GarrisonMax != other.GarrisonMax) return false;
      if (TroopMax != other.TroopMax) return false;
      if (SuccesPoint != other.SuccesPoint) return false;
      if (FailedPoint != other.FailedPoint) return false;
      if (FirstProtectBuff != other.FirstProtectBuff) return false;
      if (FunctionIcon != other.FunctionIcon) return false;
      if (FractionTip != other.FractionTip) return false;
      // RepeatedField equality compares count and elements in order, so [1,2] and [2,1] make two
      // rows unequal.
      if(!cannotsiegeRanking_.Equals(other.cannotsiegeRanking_)) return false;
      if (PositionX != other.PositionX) return false;
      if (PositionY != other.PositionY) return false;
      if (SettingGroup != other.SettingGroup) return false;
      // The static object.Equals treats two null unknown-field sets as equal, and a null set as
      // unequal to a non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Hash built to agree with Equals: it starts at 1 and XORs in the hash of each field that
    /// holds a non-default value. Example: a row with only Id = 5 starts at 1 and, since
    /// Int32.GetHashCode returns the value, gets 1 ^ 5 = 4 before the list's hash is mixed in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(10836)) {return IFix.WrappersManagerImpl.GetPatch(10836).__Gen_Wrap_34(this);}
      // Skipping zero and empty values means a default field adds nothing, so a row with a field
      // left unset hashes the same as one where it was set to 0 or "".
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (Explain != 0) hash ^= Explain.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      // Strings are tested by Length, not compared to "", since the setter never allows null.
      if (CastleModel.Length != 0) hash ^= CastleModel.GetHashCode();
      if (ProtectionEffect.Length != 0) hash ^= ProtectionEffect.GetHashCode();
      if (MapIcon.Length != 0) hash ^= MapIcon.GetHashCode();
      if (RulePic.Length != 0) hash ^= RulePic.GetHashCode();
      if (ArrowtowerHp != 0) hash ^= ArrowtowerHp.GetHashCode();
      if (ArrowtowerAtk != 0) hash ^= ArrowtowerAtk.GetHashCode();
      if (Armies != 0) hash ^= Armies.GetHashCode();
      if (GarrisonMax != 0) hash ^= GarrisonMax.GetHashCode();
      if (TroopMax != 0) hash ^= TroopMax.GetHashCode();
      if (SuccesPoint != 0) hash ^= SuccesPoint.GetHashCode();
      if (FailedPoint != 0) hash ^= FailedPoint.GetHashCode();
      if (FirstProtectBuff != 0) hash ^= FirstProtectBuff.GetHashCode();
      if (FunctionIcon != 0) hash ^= FunctionIcon.GetHashCode();
      if (FractionTip != 0) hash ^= FractionTip.GetHashCode();
      // The list is mixed in without a check because it is never null; its hash depends on its
      // elements, so changing them changes the row's hash.
      hash ^= cannotsiegeRanking_.GetHashCode();
      if (PositionX != 0) hash ^= PositionX.GetHashCode();
      if (PositionY != 0) hash ^= PositionY.GetHashCode();
      if (SettingGroup != 0) hash ^= SettingGroup.GetHashCode();
      // Only a row that has met unknown tags carries this set, so the check keeps rows without one
      // from touching a null.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the row as diagnostic JSON through JsonFormatter, which is meant for logs and
    /// debugging, not as a stored format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(10837)) {return IFix.WrappersManagerImpl.GetPatch(10837).__Gen_Wrap_0(this);} return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the row in protobuf binary form. Each present field is a precomputed tag byte, (field
    /// number &lt;&lt; 3) | wire type, followed by its value. Fields are written in ascending
    /// field-number order, and CalculateSize must count exactly the same bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // When slot 10838 is patched the replacement does all the writing and nothing below runs.
      if (IFix.WrappersManagerImpl.IsPatched(10838)) {IFix.WrappersManagerImpl.GetPatch(10838).__Gen_Wrap_2(this, output); return;}
      // Tag 8 is (1 << 3) | 0: field 1 with varint wire type. The other int32 fields follow the
      // same rule: 16 for field 2 up to 120 for field 15.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Name);
      }
      if (Explain != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Explain);
      }
      if (Camp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Camp);
      }
      // Tag 42 is (5 << 3) | 2: strings use the length-delimited wire type, and WriteString writes
      // the UTF-8 byte length followed by the bytes.
      if (CastleModel.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CastleModel);
      }
      if (ProtectionEffect.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ProtectionEffect);
      }
      if (MapIcon.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(MapIcon);
      }
      if (RulePic.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(RulePic);
      }
      if (ArrowtowerHp != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ArrowtowerHp);
      }
      if (ArrowtowerAtk != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ArrowtowerAtk);
      }
      if (Armies != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Armies);
      }
      if (GarrisonMax != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(GarrisonMax);
      }
      if (TroopMax != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TroopMax);
      }
      if (SuccesPoint != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(SuccesPoint);
      }
      if (FailedPoint != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(FailedPoint);
      }
      if (FirstProtectBuff != 0) {
        // From field 16 on, the tag value reaches 128 and no longer fits in one varint byte. (16
        // << 3) | 0 = 128 is written as the two bytes 128 and 1, which is why CalculateSize adds 2
        // for these fields.
        output.WriteRawTag(128, 1);
        output.WriteInt32(FirstProtectBuff);
      }
      if (FunctionIcon != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(FunctionIcon);
      }
      if (FractionTip != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(FractionTip);
      }
      // The list is written between fields 18 and 20 to keep field order. An empty list writes
      // nothing, and a non-empty one is written as one packed block using the codec's tag 154.
      cannotsiegeRanking_.WriteTo(output, _repeated_cannotsiegeRanking_codec);
      if (PositionX != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(PositionX);
      }
      if (PositionY != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(PositionY);
      }
      if (SettingGroup != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(SettingGroup);
      }
      // Unknown fields go last, in their raw form, so a tag this class does not know passes
      // through a parse-and-write unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Byte count that WriteTo will produce: each present field costs its tag bytes plus its
    /// encoded value, and the total must match WriteTo byte for byte, or a length prefix written
    /// from it will be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(10839)) {return IFix.WrappersManagerImpl.GetPatch(10839).__Gen_Wrap_34(this);}
      // Starts at 0, so a row whose fields are all default and which has no unknown fields
      // measures 0 bytes and WriteTo writes nothing.
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint length of the value. Example: Id = 300 encodes as the two
        // varint bytes 0xAC 0x02, so this adds 1 + 2 = 3; a negative Id adds 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Explain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Explain);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (CastleModel.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes. Example: "ab" gives 1 +
        // 2 = 3, plus the tag byte = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CastleModel);
      }
      if (ProtectionEffect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProtectionEffect);
      }
      if (MapIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapIcon);
      }
      if (RulePic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RulePic);
      }
      if (ArrowtowerHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowtowerHp);
      }
      if (ArrowtowerAtk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowtowerAtk);
      }
      if (Armies != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armies);
      }
      if (GarrisonMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GarrisonMax);
      }
      if (TroopMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TroopMax);
      }
      if (SuccesPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SuccesPoint);
      }
      if (FailedPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FailedPoint);
      }
      if (FirstProtectBuff != 0) {
        // Two bytes for the tag because field numbers 16 and above give tag values of 128 or more;
        // this must stay in step with the two-byte WriteRawTag calls in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FirstProtectBuff);
      }
      if (FunctionIcon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FunctionIcon);
      }
      if (FractionTip != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FractionTip);
      }
      // The codec sizes the packed block: its tag, the length prefix and each element's varint. An
      // empty list adds 0.
      size += cannotsiegeRanking_.CalculateSize(_repeated_cannotsiegeRanking_codec);
      if (PositionX != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PositionX);
      }
      if (PositionY != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PositionY);
      }
      if (SettingGroup != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SettingGroup);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another row into this one using proto3 rules. Scalars are copied only when the source
    /// value is non-default, so a 0 or "" in other never clears a value already set here. The list
    /// is appended, not replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<BattlefieldWalledCityRow>.MergeFrom(BattlefieldWalledCityRow other) {
      if (IFix.WrappersManagerImpl.IsPatched(10840)) {IFix.WrappersManagerImpl.GetPatch(10840).__Gen_Wrap_2(this, other); return;}
      // Merging from null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // Example: if this row has Id = 7 and other has Id = 0, Id stays 7; if other has Id = 9, Id
      // becomes 9.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.Explain != 0) {
        Explain = other.Explain;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      // Assigning through the property runs the setter's null check, but other's string is already
      // non-null, so the check always passes here.
      if (other.CastleModel.Length != 0) {
        CastleModel = other.CastleModel;
      }
      if (other.ProtectionEffect.Length != 0) {
        ProtectionEffect = other.ProtectionEffect;
      }
      if (other.MapIcon.Length != 0) {
        MapIcon = other.MapIcon;
      }
      if (other.RulePic.Length != 0) {
        RulePic = other.RulePic;
      }
      if (other.ArrowtowerHp != 0) {
        ArrowtowerHp = other.ArrowtowerHp;
      }
      if (other.ArrowtowerAtk != 0) {
        ArrowtowerAtk = other.ArrowtowerAtk;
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
      if (other.SuccesPoint != 0) {
        SuccesPoint = other.SuccesPoint;
      }
      if (other.FailedPoint != 0) {
        FailedPoint = other.FailedPoint;
      }
      if (other.FirstProtectBuff != 0) {
        FirstProtectBuff = other.FirstProtectBuff;
      }
      if (other.FunctionIcon != 0) {
        FunctionIcon = other.FunctionIcon;
      }
      if (other.FractionTip != 0) {
        FractionTip = other.FractionTip;
      }
      // Appends other's elements after this row's own, so merging two rows with [1] gives [1,1],
      // with duplicates kept.
      cannotsiegeRanking_.Add(other.cannotsiegeRanking_);
      if (other.PositionX != 0) {
        PositionX = other.PositionX;
      }
      if (other.PositionY != 0) {
        PositionY = other.PositionY;
      }
      if (other.SettingGroup != 0) {
        SettingGroup = other.SettingGroup;
      }
      // Combines both unknown-field sets; if both are null the result stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length limit. Each known tag sets its field through the property, so a field seen twice
    /// keeps the last value read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // A patched slot 10841 takes over the whole read, including handling of unknown tags.
      if (IFix.WrappersManagerImpl.IsPatched(10841)) {IFix.WrappersManagerImpl.GetPatch(10841).__Gen_Wrap_2(this, input); return;}
      uint tag;
      // Because this method merges rather than resets, reading into a row that already holds data
      // keeps any field the input does not mention, and appends to the list.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not matched below, whether an unknown field number or a known number with an
          // unexpected wire type, is stored in _unknownFields instead of being dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Each case value is (field number << 3) | wire type, the same tags that WriteTo emits,
          // so the two switches must change together.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Name = input.ReadInt32();
            break;
          }
          case 24: {
            Explain = input.ReadInt32();
            break;
          }
          case 32: {
            Camp = input.ReadInt32();
            break;
          }
          // ReadString reads a length prefix and then that many bytes as UTF-8; the result is
          // never null, so the setter accepts it.
          case 42: {
            CastleModel = input.ReadString();
            break;
          }
          case 50: {
            ProtectionEffect = input.ReadString();
            break;
          }
          case 58: {
            MapIcon = input.ReadString();
            break;
          }
          case 66: {
            RulePic = input.ReadString();
            break;
          }
          case 72: {
            ArrowtowerHp = input.ReadInt32();
            break;
          }
          case 80: {
            ArrowtowerAtk = input.ReadInt32();
            break;
          }
          case 88: {
            Armies = input.ReadInt32();
            break;
          }
          case 96: {
            GarrisonMax = input.ReadInt32();
            break;
          }
          case 104: {
            TroopMax = input.ReadInt32();
            break;
          }
          case 112: {
            SuccesPoint = input.ReadInt32();
            break;
          }
          case 120: {
            FailedPoint = input.ReadInt32();
            break;
          }
          // ReadTag returns the whole varint-decoded tag, so the two bytes 128 and 1 written for
          // field 16 arrive here as the single value 128.
          case 128: {
            FirstProtectBuff = input.ReadInt32();
            break;
          }
          case 136: {
            FunctionIcon = input.ReadInt32();
            break;
          }
          case 144: {
            FractionTip = input.ReadInt32();
            break;
          }
          // Both encodings of field 19 are accepted: 152 is (19 << 3) | 0 for one unpacked element
          // and 154 is (19 << 3) | 2 for a packed block. AddEntriesFrom handles either and appends
          // to the list, so input written in either form parses the same way.
          case 152:
          case 154: {
            cannotsiegeRanking_.AddEntriesFrom(input, _repeated_cannotsiegeRanking_codec);
            break;
          }
          case 160: {
            PositionX = input.ReadInt32();
            break;
          }
          case 168: {
            PositionY = input.ReadInt32();
            break;
          }
          case 176: {
            SettingGroup = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  #endregion
}
#endregion Designer generated code
