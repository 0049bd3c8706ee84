/*
 * Defines a proto3 message type, TheWayOfKings, with nine single int, uint or bool fields and
 * three repeated int fields, plus a static holder that builds a protobuf file descriptor from
 * embedded bytes. Bytes enter through Parser, whose fresh instances are filled tag by tag in
 * MergeFrom(CodedInputStream), and leave through WriteTo, whose byte count CalculateSize must
 * predict exactly. Clone, MergeFrom(TheWayOfKings), Equals and GetHashCode all work over the same
 * private backing fields and the _unknownFields set. Nearly every member first asks
 * IFix.WrappersManagerImpl whether its numeric id is patched and, if so, returns or acts through
 * the patch wrapper instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from TheWayOfKingsMission.proto</summary>
  public static class TheWayOfKingsMissionReflection {
    #region Descriptor
    /// <summary>File descriptor for TheWayOfKingsMission.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // When id 14241 is patched the wrapper supplies the descriptor; otherwise the value built
      // once by the static constructor is returned.
      get { if (IFix.WrappersManagerImpl.IsPatched(14241))
                  {
                      return IFix.WrappersManagerImpl.GetPatch(14241).__Gen_Wrap_1734();
                  } return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before the first access to
    /// Descriptor, so the unpatched getter never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded serialized descriptor and registers the generated CLR type, its parser
    /// and its property names against it.
    /// </summary>
    static TheWayOfKingsMissionReflection() {
      // The Base64 text is joined into one string and decoded into the raw descriptor bytes that
      // FromGeneratedCode consumes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpUaGVXYXlPZktpbmdzTWlzc2lvbi5wcm90byKDAQoUVGhlV2F5T2ZLaW5n",
            "c01pc3Npb24SCgoCaWQYASABKA0SCwoDZGF5GAIgASgFEg0KBWxhYmVsGAMg",
            "ASgFEhAKCHNlcXVlbmNlGAQgASgFEg8KB21pc3Npb24YBSABKA0SDgoGcmV3",
            "YXJkGAYgAygFEhAKCHF1YW50aXR5GAcgAygFQhmqAhZHYW1lRW5naW5lLkRh",
            "dGEuQ2xpZW50YgZwcm90bzM="));
      // The empty FileDescriptor array means the descriptor is built with no dependencies on other
      // proto files; the type info maps the listed property names onto TheWayOfKingsMission.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.TheWayOfKingsMission), global::GameEngine.Data.Client.TheWayOfKingsMission.Parser, new[]{ "Id", "Day", "Label", "Sequence", "Mission", "Reward", "Quantity" }, null, null, null)
          }));
    }
    #endregion
  }

  /// <summary>
  /// Sealed message class implementing IMessage&lt;TheWayOfKings&gt;; default-valued fields are
  /// neither written nor hashed, matching proto3 behaviour.
  /// </summary>
  public sealed class TheWayOfKings : pb::IMessage<TheWayOfKings>
  {
    /// <summary>
    /// The factory lambda gives each parse a new empty instance, which MergeFrom(CodedInputStream)
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<TheWayOfKings> _parser = new pb::MessageParser<TheWayOfKings>(() => new TheWayOfKings());
    /// <summary>
    /// Holds fields read from the wire that no case in MergeFrom recognises; stays null until one
    /// arrives, and every method that uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TheWayOfKings> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(14208))
                    {
                        // With id 14208 patched the wrapper's parser is handed out instead of the
                        // shared static one.
                        return IFix.WrappersManagerImpl.GetPatch(14208).__Gen_Wrap_2330();
                    } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(14209))
                    {
                        // The unpatched path returns the first message type of
                        // TheWayOfKingsReflection.Descriptor, not of the holder class defined
                        // above.
                        return IFix.WrappersManagerImpl.GetPatch(14209).__Gen_Wrap_1736();
                    } return global::GameEngine.Data.Client.TheWayOfKingsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation so code holding only an IMessage reaches the same static
      // descriptor as the typed property.
      get { if (IFix.WrappersManagerImpl.IsPatched(14210))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14210).__Gen_Wrap_1737(this);
                    } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TheWayOfKings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TheWayOfKings(TheWayOfKings other) : this() {
      // Scalars are value types and are copied directly.
      id_ = other.id_;
      activityName_ = other.activityName_;
      activitySwitch_ = other.activitySwitch_;
      missionDay_ = other.missionDay_;
      activityMission_ = other.activityMission_;
      targetItem_ = other.targetItem_;
      targetQuantity_ = other.targetQuantity_;
      // The repeated lists are cloned so the copy and the source never share a list; adding to one
      // leaves the other unchanged.
      reward_ = other.reward_.Clone();
      quantity_ = other.quantity_.Clone();
      pageName_ = other.pageName_.Clone();
      rewardTip_ = other.rewardTip_;
      displayHero_ = other.displayHero_;
      // UnknownFieldSet.Clone copies the unknown fields so they are not shared either.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TheWayOfKings Clone() {if (IFix.WrappersManagerImpl.IsPatched(14211))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14211).__Gen_Wrap_2331(this);
                    }
  // Clone delegates to the copy constructor, so the result is deep for the lists and unknown
  // fields.
  return new TheWayOfKings(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Proto3 default is 0; a zero Id is never written, hashed or merged.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(14212))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14212).__Gen_Wrap_622(this);
                    } return id_; }
      // When id 14213 is patched the value goes only to the wrapper and id_ is not assigned here;
      // every other setter in the class follows the same pattern.
      set {if (IFix.WrappersManagerImpl.IsPatched(14213))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14213).__Gen_Wrap_530(this, value);
                    } else {
        id_ = value;
      } }
    }

    /// <summary>Field number for the "activity_name" field.</summary>
    public const int ActivityNameFieldNumber = 2;
    private int activityName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActivityName {
      get { if (IFix.WrappersManagerImpl.IsPatched(14214))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14214).__Gen_Wrap_34(this);
                    } return activityName_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(14215))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14215).__Gen_Wrap_8(this, value);
                    } else {
        activityName_ = value;
      } }
    }

    /// <summary>Field number for the "activity_switch" field.</summary>
    public const int ActivitySwitchFieldNumber = 3;
    /// <summary>
    /// False is the default; only true is serialized, as one tag byte and one value byte.
    /// </summary>
    private bool activitySwitch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ActivitySwitch {
      get { if (IFix.WrappersManagerImpl.IsPatched(14216))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14216).__Gen_Wrap_12(this);
                    } return activitySwitch_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(14217))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14217).__Gen_Wrap_32(this, value);
                    } else {
        activitySwitch_ = value;
      } }
    }

    /// <summary>Field number for the "mission_day" field.</summary>
    public const int MissionDayFieldNumber = 4;
    private int missionDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MissionDay {
      get { if (IFix.WrappersManagerImpl.IsPatched(14218))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14218).__Gen_Wrap_34(this);
                    } return missionDay_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(14219))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14219).__Gen_Wrap_8(this, value);
                    } else {
        missionDay_ = value;
      } }
    }

    /// <summary>Field number for the "activity_mission" field.</summary>
    public const int ActivityMissionFieldNumber = 5;
    private int activityMission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActivityMission {
      get { if (IFix.WrappersManagerImpl.IsPatched(14220))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14220).__Gen_Wrap_34(this);
                    } return activityMission_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(14221))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14221).__Gen_Wrap_8(this, value);
                    } else {
        activityMission_ = value;
      } }
    }

    /// <summary>Field number for the "target_item" field.</summary>
    public const int TargetItemFieldNumber = 8;
    /// <summary>
    /// Field number 8; numbers 6 and 7 are not declared on this message.
    /// </summary>
    private int targetItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TargetItem {
      get { if (IFix.WrappersManagerImpl.IsPatched(14222))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14222).__Gen_Wrap_34(this);
                    } return targetItem_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(14223))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14223).__Gen_Wrap_8(this, value);
                    } else {
        targetItem_ = value;
      } }
    }

    /// <summary>Field number for the "target_quantity" field.</summary>
    public const int TargetQuantityFieldNumber = 9;
    private int targetQuantity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TargetQuantity {
      get { if (IFix.WrappersManagerImpl.IsPatched(14224))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14224).__Gen_Wrap_34(this);
                    } return targetQuantity_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(14225))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14225).__Gen_Wrap_8(this, value);
                    } else {
        targetQuantity_ = value;
      } }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 10;
    /// <summary>
    /// Tag 82 is (10 &lt;&lt; 3) | 2, the length-delimited wire type, so Reward is written packed:
    /// one tag, a byte length, then all values back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_reward_codec
        = pb::FieldCodec.ForInt32(82);
    /// <summary>
    /// Readonly and exposed with no setter, so callers add to or clear this same list; the
    /// reference handed out by Reward stays valid after merges and parses.
    /// </summary>
    private readonly pbc::RepeatedField<int> reward_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Reward {
      get { if (IFix.WrappersManagerImpl.IsPatched(14226))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14226).__Gen_Wrap_658(this);
                    } return reward_; }
    }

    /// <summary>Field number for the "quantity" field.</summary>
    public const int QuantityFieldNumber = 11;
    /// <summary>
    /// Tag 90 is (11 &lt;&lt; 3) | 2, making Quantity packed the same way.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_quantity_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> quantity_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Quantity {
      get { if (IFix.WrappersManagerImpl.IsPatched(14227))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14227).__Gen_Wrap_658(this);
                    } return quantity_; }
    }

    /// <summary>Field number for the "page_name" field.</summary>
    public const int PageNameFieldNumber = 12;
    /// <summary>
    /// Tag 98 is (12 &lt;&lt; 3) | 2, making PageName packed too.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_pageName_codec
        = pb::FieldCodec.ForInt32(98);
    private readonly pbc::RepeatedField<int> pageName_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> PageName {
      get { if (IFix.WrappersManagerImpl.IsPatched(14228))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14228).__Gen_Wrap_658(this);
                    } return pageName_; }
    }

    /// <summary>Field number for the "reward_tip" field.</summary>
    public const int RewardTipFieldNumber = 13;
    private int rewardTip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RewardTip {
      get { if (IFix.WrappersManagerImpl.IsPatched(14229))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14229).__Gen_Wrap_34(this);
                    } return rewardTip_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(14230))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14230).__Gen_Wrap_8(this, value);
                    } else {
        rewardTip_ = value;
      } }
    }

    /// <summary>Field number for the "display_hero" field.</summary>
    public const int DisplayHeroFieldNumber = 14;
    /// <summary>
    /// Field number 14, the highest here, so every tag in this message fits in one byte.
    /// </summary>
    private int displayHero_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int DisplayHero {
      get { if (IFix.WrappersManagerImpl.IsPatched(14231))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14231).__Gen_Wrap_34(this);
                    } return displayHero_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(14232))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14232).__Gen_Wrap_8(this, value);
                    } else {
        displayHero_ = value;
      } }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(14233))
                    {
                        // The patched path handles the object overload through the same wrapper id
                        // style as the typed overload.
                        return IFix.WrappersManagerImpl.GetPatch(14233).__Gen_Wrap_20(this, other);
                    } return Equals(other as TheWayOfKings); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TheWayOfKings other) {if (IFix.WrappersManagerImpl.IsPatched(14234))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14234).__Gen_Wrap_20(this, other);
                    }
  // A null argument is unequal rather than throwing.
  if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-circuits to true without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first mismatch returns false.
      if (Id != other.Id) return false;
      if (ActivityName != other.ActivityName) return false;
      if (ActivitySwitch != other.ActivitySwitch) return false;
      if (MissionDay != other.MissionDay) return false;
      if (ActivityMission != other.ActivityMission) return false;
      if (TargetItem != other.TargetItem) return false;
      if (TargetQuantity != other.TargetQuantity) return false;
      // RepeatedField equality compares counts and then elements in order, so [1,2] and [2,1]
      // differ.
      if(!reward_.Equals(other.reward_)) return false;
      if(!quantity_.Equals(other.quantity_)) return false;
      if(!pageName_.Equals(other.pageName_)) return false;
      if (RewardTip != other.RewardTip) return false;
      if (DisplayHero != other.DisplayHero) return false;
      // The static object.Equals treats two null unknown-field sets as equal, and a null set as
      // unequal to a non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {if (IFix.WrappersManagerImpl.IsPatched(14235))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14235).__Gen_Wrap_34(this);
                    }
  // Starting from 1, each non-default field XORs its own hash in; for example only Id = 5 gives 1
  // ^ 5 = 4.
  int hash = 1;
      // Skipping zero values makes an instance with defaults hash the same as an untouched one,
      // consistent with Equals.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ActivityName != 0) hash ^= ActivityName.GetHashCode();
      if (ActivitySwitch != false) hash ^= ActivitySwitch.GetHashCode();
      if (MissionDay != 0) hash ^= MissionDay.GetHashCode();
      if (ActivityMission != 0) hash ^= ActivityMission.GetHashCode();
      if (TargetItem != 0) hash ^= TargetItem.GetHashCode();
      if (TargetQuantity != 0) hash ^= TargetQuantity.GetHashCode();
      // The repeated lists are hashed unconditionally, so even empty lists contribute their hash.
      hash ^= reward_.GetHashCode();
      hash ^= quantity_.GetHashCode();
      hash ^= pageName_.GetHashCode();
      if (RewardTip != 0) hash ^= RewardTip.GetHashCode();
      if (DisplayHero != 0) hash ^= DisplayHero.GetHashCode();
      // The unknown fields only affect the hash once the set has been created.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(14236))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14236).__Gen_Wrap_0(this);
                    } return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // A patched WriteTo writes through the wrapper and returns before any field is written.
      if(IFix.WrappersManagerImpl.IsPatched(14237))
      {IFix.WrappersManagerImpl.GetPatch(14237).__Gen_Wrap_2(this, output);return;}
      // Tag 8 is (1 << 3) | 0, field 1 with the varint wire type; fields are emitted in ascending
      // field-number order.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (ActivityName != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActivityName);
      }
      // Bool is written as a single varint byte after tag 24, which is (3 << 3) | 0.
      if (ActivitySwitch != false) {
        output.WriteRawTag(24);
        output.WriteBool(ActivitySwitch);
      }
      if (MissionDay != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MissionDay);
      }
      if (ActivityMission != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ActivityMission);
      }
      if (TargetItem != 0) {
        // Tag 64 is (8 << 3) | 0; tags 72, 104 and 112 below follow the same rule for fields 9, 13
        // and 14.
        output.WriteRawTag(64);
        output.WriteInt32(TargetItem);
      }
      if (TargetQuantity != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TargetQuantity);
      }
      // With packed codecs an empty list writes nothing, and a non-empty one writes a single
      // length-delimited record.
      reward_.WriteTo(output, _repeated_reward_codec);
      quantity_.WriteTo(output, _repeated_quantity_codec);
      pageName_.WriteTo(output, _repeated_pageName_codec);
      if (RewardTip != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(RewardTip);
      }
      if (DisplayHero != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(DisplayHero);
      }
      // Unknown fields are written last, so data read from a newer sender survives a
      // read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {if (IFix.WrappersManagerImpl.IsPatched(14238))
                    {
                        return IFix.WrappersManagerImpl.GetPatch(14238).__Gen_Wrap_34(this);
                    }
  // Must add up exactly what WriteTo emits, field by field and with the same zero checks; a change
  // to one method needs the same change in the other.
  int size = 0;
      if (Id != 0) {
        // The leading 1 is the one-byte tag; for example Id = 300 needs a two-byte varint, giving
        // 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (ActivityName != 0) {
        // A negative int32 is sign-extended to ten varint bytes, so ActivityName = -1 costs 1 + 10
        // = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityName);
      }
      if (ActivitySwitch != false) {
        // A true bool always costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (MissionDay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionDay);
      }
      if (ActivityMission != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityMission);
      }
      if (TargetItem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetItem);
      }
      if (TargetQuantity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetQuantity);
      }
      // The packed lists report their tag, length prefix and payload together, and zero for an
      // empty list.
      size += reward_.CalculateSize(_repeated_reward_codec);
      size += quantity_.CalculateSize(_repeated_quantity_codec);
      size += pageName_.CalculateSize(_repeated_pageName_codec);
      if (RewardTip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardTip);
      }
      if (DisplayHero != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DisplayHero);
      }
      // The unknown-field bytes are counted only when the set exists, mirroring WriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TheWayOfKings other) {if (IFix.WrappersManagerImpl.IsPatched(14239))
                    {
                        // A patched merge runs through the wrapper and returns without touching
                        // any field here.
                        IFix.WrappersManagerImpl.GetPatch(14239).__Gen_Wrap_2(this, other);return;
                    }
  // Merging from null leaves this instance unchanged.
  if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source holds a non-default value, so a merge can
      // never reset a field back to 0 or false.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ActivityName != 0) {
        ActivityName = other.ActivityName;
      }
      if (other.ActivitySwitch != false) {
        ActivitySwitch = other.ActivitySwitch;
      }
      if (other.MissionDay != 0) {
        MissionDay = other.MissionDay;
      }
      if (other.ActivityMission != 0) {
        ActivityMission = other.ActivityMission;
      }
      if (other.TargetItem != 0) {
        TargetItem = other.TargetItem;
      }
      if (other.TargetQuantity != 0) {
        TargetQuantity = other.TargetQuantity;
      }
      // Repeated fields are appended, not replaced: Reward [1,2] merged with [3] becomes [1,2,3].
      reward_.Add(other.reward_);
      quantity_.Add(other.quantity_);
      pageName_.Add(other.pageName_);
      if (other.RewardTip != 0) {
        RewardTip = other.RewardTip;
      }
      if (other.DisplayHero != 0) {
        DisplayHero = other.DisplayHero;
      }
      // Combines both unknown-field sets into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) { if(IFix.WrappersManagerImpl.IsPatched(14240))
                    {
                        IFix.WrappersManagerImpl.GetPatch(14240).__Gen_Wrap_2(this, input);return;
                    }
  uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields may arrive in any
      // order, and a repeated scalar tag keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unrecognised tags, including those for field numbers 6 and 7 (48 and 56), are
              // stored in _unknownFields rather than dropped.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            // Each case value is (field number << 3) | wire type; 8 is field 1 as a varint.
            case 8: {
              Id = input.ReadUInt32();
              break;
            }
            case 16: {
              ActivityName = input.ReadInt32();
              break;
            }
            case 24: {
              ActivitySwitch = input.ReadBool();
              break;
            }
            case 32: {
              MissionDay = input.ReadInt32();
              break;
            }
            case 40: {
              ActivityMission = input.ReadInt32();
              break;
            }
            case 64: {
              TargetItem = input.ReadInt32();
              break;
            }
            case 72: {
              TargetQuantity = input.ReadInt32();
              break;
            }
            // Both encodings are accepted: 82 is a packed length-delimited run and 80 a single
            // unpacked varint; for example 80 followed by 5 adds 5, while 82, length 2, 5, 7 adds
            // both 5 and 7.
            case 82:
            case 80: {
              reward_.AddEntriesFrom(input, _repeated_reward_codec);
              break;
            }
            // The same pair for field 11: 90 packed and 88 unpacked.
            case 90:
            case 88: {
              quantity_.AddEntriesFrom(input, _repeated_quantity_codec);
              break;
            }
            // The same pair for field 12: 98 packed and 96 unpacked.
            case 98:
            case 96: {
              pageName_.AddEntriesFrom(input, _repeated_pageName_codec);
              break;
            }
            // Tag 104 is field 13 as a varint; 112 below is field 14.
            case 104: {
              RewardTip = input.ReadInt32();
              break;
            }
            case 112: {
              DisplayHero = input.ReadInt32();
              break;
            }
          }
      }
    }

  }
}

#endregion Designer generated code
