/*
 * Defines VipSource, a protobuf message holding one VIP level record: six unsigned scalars, six
 * signed scalars and six repeated number lists. Data comes in through Parser and
 * MergeFrom(CodedInputStream), which read wire tags into the fields. It goes out through WriteTo,
 * and CalculateSize must give the same byte count as WriteTo. Every public member first asks
 * IFix.WrappersManagerImpl whether its own number is patched; if so, it returns or forwards to the
 * GetPatch wrapper instead of running its own body. Zero scalars count as absent, so they are
 * never written, hashed or merged.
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
  /// Besides encoding, the message supports value equality, hashing, deep cloning and merging, and
  /// each of these covers all seventeen fields plus the unknown-field set.
  /// </summary>
  public sealed class VipSource : pb::IMessage<VipSource>, pb::IMessage, global::System.IEquatable<VipSource>, pb::IDeepCloneable<VipSource> {
    /// <summary>
    /// Holds fields read with tags this class does not handle. It stays null until one arrives, and
    /// is then copied, compared, hashed, merged and written back out, so such data survives a
    /// read/write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Scalar fields start at 0, and 0 doubles as "not set": WriteTo skips it and MergeFrom never
    /// copies it over an existing value.
    /// </summary>
    private uint id_;

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private uint level_;

    /// <summary>Field number for the "needPoint" field.</summary>
    public const int NeedPointFieldNumber = 3;
    private uint needPoint_;

    /// <summary>Field number for the "dailyPoint" field.</summary>
    public const int DailyPointFieldNumber = 4;
    private uint dailyPoint_;

    /// <summary>Field number for the "continueBonus" field.</summary>
    public const int ContinueBonusFieldNumber = 5;
    private uint continueBonus_;

    /// <summary>Field number for the "dailyMaxPoint" field.</summary>
    public const int DailyMaxPointFieldNumber = 6;
    private uint dailyMaxPoint_;

    /// <summary>Field number for the "freeItemId" field.</summary>
    public const int FreeItemIdFieldNumber = 7;

    /// <summary>Field number for the "freeItemQuantity" field.</summary>
    public const int FreeItemQuantityFieldNumber = 8;

    /// <summary>Field number for the "chestItemId" field.</summary>
    public const int ChestItemIdFieldNumber = 9;

    /// <summary>Field number for the "chestItemQuantity" field.</summary>
    public const int ChestItemQuantityFieldNumber = 10;

    /// <summary>Field number for the "iapId" field.</summary>
    public const int IapIdFieldNumber = 11;
    /// <summary>
    /// Signed scalars use ReadInt32/WriteInt32, so a negative value such as -1 is encoded as a
    /// 10-byte varint rather than rejected.
    /// </summary>
    private int iapId_;

    /// <summary>Field number for the "rewardBuff" field.</summary>
    public const int RewardBuffFieldNumber = 12;

    /// <summary>Field number for the "secondWorker" field.</summary>
    public const int SecondWorkerFieldNumber = 13;
    private int secondWorker_;

    /// <summary>Field number for the "altarMax" field.</summary>
    public const int AltarMaxFieldNumber = 14;
    private int altarMax_;

    /// <summary>Field number for the "altarGold" field.</summary>
    public const int AltarGoldFieldNumber = 15;

    /// <summary>Field number for the "showText" field.</summary>
    public const int ShowTextFieldNumber = 16;
    private int showText_;

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 17;
    private int power_;
    /// <summary>
    /// The repeated lists are created with the object and are never null. Being readonly with
    /// getters only, callers change them in place but cannot replace them; only the copy
    /// constructor rebinds them, to clones.
    /// </summary>
    private readonly pbc::RepeatedField<uint> freeItemId_ = new pbc::RepeatedField<uint>();
    private readonly pbc::RepeatedField<uint> freeItemQuantity_ = new pbc::RepeatedField<uint>();
    private readonly pbc::RepeatedField<uint> chestItemId_ = new pbc::RepeatedField<uint>();
    private readonly pbc::RepeatedField<uint> chestItemQuantity_ = new pbc::RepeatedField<uint>();
    private readonly pbc::RepeatedField<uint> rewardBuff_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// This is the one repeated list of signed ints. It pairs with the ForInt32 codec, while the
    /// other five lists use ForUInt32.
    /// </summary>
    private readonly pbc::RepeatedField<int> altarGold_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        // When IsPatched reports this member's number, the GetPatch wrapper's result is returned
        // and the lookup below is skipped. Every accessor and method in the class repeats this
        // check with its own number.
        if (IFix.WrappersManagerImpl.IsPatched(14320)) {
          return IFix.WrappersManagerImpl.GetPatch(14320).__Gen_Wrap_1736();
        }
        // Takes the first message type of the VipSourceReflection file descriptor; this class is
        // tied to index 0 there.
        return global::GameEngine.Data.Client.VipSourceReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14321)) {
          return IFix.WrappersManagerImpl.GetPatch(14321).__Gen_Wrap_1737(this);
        }
        // The interface form hands back the same static descriptor, so instance and static lookups
        // always agree.
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public VipSource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public VipSource(VipSource other) : this() {
      // Scalars copy by value.
      id_ = other.id_;
      level_ = other.level_;
      needPoint_ = other.needPoint_;
      dailyPoint_ = other.dailyPoint_;
      continueBonus_ = other.continueBonus_;
      dailyMaxPoint_ = other.dailyMaxPoint_;
      // Each repeated list is cloned, so adding to or removing from the copy's list leaves the
      // source's list untouched.
      freeItemId_ = other.freeItemId_.Clone();
      freeItemQuantity_ = other.freeItemQuantity_.Clone();
      chestItemId_ = other.chestItemId_.Clone();
      chestItemQuantity_ = other.chestItemQuantity_.Clone();
      iapId_ = other.iapId_;
      rewardBuff_ = other.rewardBuff_.Clone();
      secondWorker_ = other.secondWorker_;
      altarMax_ = other.altarMax_;
      altarGold_ = other.altarGold_.Clone();
      showText_ = other.showText_;
      power_ = other.power_;
      // The unknown fields are cloned as well, so the copy re-emits them on write without sharing
      // the set with the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    VipSource pb::IDeepCloneable<VipSource>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(14322)) {
        return IFix.WrappersManagerImpl.GetPatch(14322).__Gen_Wrap_2339(this);
      }
      // Deep cloning is simply the copy constructor applied to this instance.
      return new VipSource(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14323)) {
          return IFix.WrappersManagerImpl.GetPatch(14323).__Gen_Wrap_622(this);
        }
        return id_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14324)) {
          IFix.WrappersManagerImpl.GetPatch(14324).__Gen_Wrap_530(this, value);
          return;
        }
        // The setter does no validation; any uint is stored. Setting 0 makes the field vanish from
        // the encoded output.
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Level {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14325)) {
          return IFix.WrappersManagerImpl.GetPatch(14325).__Gen_Wrap_622(this);
        }
        return level_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14326)) {
          IFix.WrappersManagerImpl.GetPatch(14326).__Gen_Wrap_530(this, value);
          return;
        }
        // Level has the same zero-means-absent rule as the other scalars.
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint NeedPoint {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14327)) {
          return IFix.WrappersManagerImpl.GetPatch(14327).__Gen_Wrap_622(this);
        }
        return needPoint_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14328)) {
          IFix.WrappersManagerImpl.GetPatch(14328).__Gen_Wrap_530(this, value);
          return;
        }
        // NeedPoint is stored as given; nothing here checks it against Level or other fields.
        needPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DailyPoint {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14329)) {
          return IFix.WrappersManagerImpl.GetPatch(14329).__Gen_Wrap_622(this);
        }
        return dailyPoint_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14330)) {
          IFix.WrappersManagerImpl.GetPatch(14330).__Gen_Wrap_530(this, value);
          return;
        }
        // DailyPoint is not checked against DailyMaxPoint here.
        dailyPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ContinueBonus {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14331)) {
          return IFix.WrappersManagerImpl.GetPatch(14331).__Gen_Wrap_622(this);
        }
        return continueBonus_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14332)) {
          IFix.WrappersManagerImpl.GetPatch(14332).__Gen_Wrap_530(this, value);
          return;
        }
        continueBonus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DailyMaxPoint {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14333)) {
          return IFix.WrappersManagerImpl.GetPatch(14333).__Gen_Wrap_622(this);
        }
        return dailyMaxPoint_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14334)) {
          IFix.WrappersManagerImpl.GetPatch(14334).__Gen_Wrap_530(this, value);
          return;
        }
        // DailyMaxPoint is stored independently of DailyPoint.
        dailyMaxPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> FreeItemId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14335)) {
          return IFix.WrappersManagerImpl.GetPatch(14335).__Gen_Wrap_765(this);
        }
        // Returns the live list, not a copy. Edits made through it change this message directly,
        // including its equality, hash and encoding.
        return freeItemId_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> FreeItemQuantity {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14336)) {
          return IFix.WrappersManagerImpl.GetPatch(14336).__Gen_Wrap_765(this);
        }
        // Nothing here keeps FreeItemQuantity the same length as FreeItemId; each list is read,
        // written and merged on its own.
        return freeItemQuantity_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> ChestItemId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14337)) {
          return IFix.WrappersManagerImpl.GetPatch(14337).__Gen_Wrap_765(this);
        }
        // ChestItemId and ChestItemQuantity are also independent lists with no length check
        // between them.
        return chestItemId_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> ChestItemQuantity {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14338)) {
          return IFix.WrappersManagerImpl.GetPatch(14338).__Gen_Wrap_765(this);
        }
        return chestItemQuantity_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int IapId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14339)) {
          return IFix.WrappersManagerImpl.GetPatch(14339).__Gen_Wrap_34(this);
        }
        return iapId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14340)) {
          IFix.WrappersManagerImpl.GetPatch(14340).__Gen_Wrap_8(this, value);
          return;
        }
        // IapId accepts any int, negatives included.
        iapId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> RewardBuff {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14341)) {
          return IFix.WrappersManagerImpl.GetPatch(14341).__Gen_Wrap_765(this);
        }
        // RewardBuff is returned live, like the other repeated lists.
        return rewardBuff_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SecondWorker {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14342)) {
          return IFix.WrappersManagerImpl.GetPatch(14342).__Gen_Wrap_34(this);
        }
        return secondWorker_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14343)) {
          IFix.WrappersManagerImpl.GetPatch(14343).__Gen_Wrap_8(this, value);
          return;
        }
        // Nothing constrains SecondWorker beyond int range.
        secondWorker_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int AltarMax {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14344)) {
          return IFix.WrappersManagerImpl.GetPatch(14344).__Gen_Wrap_34(this);
        }
        return altarMax_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14345)) {
          IFix.WrappersManagerImpl.GetPatch(14345).__Gen_Wrap_8(this, value);
          return;
        }
        // AltarMax is not checked against the number of AltarGold entries.
        altarMax_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> AltarGold {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14346)) {
          return IFix.WrappersManagerImpl.GetPatch(14346).__Gen_Wrap_658(this);
        }
        // AltarGold is returned live, and because its elements are signed they may be negative.
        return altarGold_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ShowText {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14347)) {
          return IFix.WrappersManagerImpl.GetPatch(14347).__Gen_Wrap_34(this);
        }
        return showText_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14348)) {
          IFix.WrappersManagerImpl.GetPatch(14348).__Gen_Wrap_8(this, value);
          return;
        }
        // ShowText is field 16, so its tag takes two bytes when written.
        showText_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Power {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(14349)) {
          return IFix.WrappersManagerImpl.GetPatch(14349).__Gen_Wrap_34(this);
        }
        return power_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(14350)) {
          IFix.WrappersManagerImpl.GetPatch(14350).__Gen_Wrap_8(this, value);
          return;
        }
        // Power is field 17, which also has a two-byte tag.
        power_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(14351)) {
        return IFix.WrappersManagerImpl.GetPatch(14351).__Gen_Wrap_20(this, other);
      }
      // The as-cast yields null both for a null argument and for an object that does not implement
      // IEquatable<VipSource>, and either case returns false.
      global::System.IEquatable<VipSource> equatable = other as global::System.IEquatable<VipSource>;
      if (ReferenceEquals(equatable, null)) {
        return false;
      }
      // The comparison is delegated to the other object's typed Equals, with this passed in, so
      // both directions share one rule.
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<VipSource>.Equals(VipSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(14352)) {
        return IFix.WrappersManagerImpl.GetPatch(14352).__Gen_Wrap_20(this, other);
      }
      // A null argument is never equal. The same instance short-circuits to true without comparing
      // any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared through their properties, so a patched getter affects equality.
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      if (NeedPoint != other.NeedPoint) return false;
      if (DailyPoint != other.DailyPoint) return false;
      if (ContinueBonus != other.ContinueBonus) return false;
      if (DailyMaxPoint != other.DailyMaxPoint) return false;
      // RepeatedField equality is element by element in order: [1,2] and [2,1] differ.
      if(!freeItemId_.Equals(other.freeItemId_)) return false;
      if(!freeItemQuantity_.Equals(other.freeItemQuantity_)) return false;
      if(!chestItemId_.Equals(other.chestItemId_)) return false;
      if(!chestItemQuantity_.Equals(other.chestItemQuantity_)) return false;
      if (IapId != other.IapId) return false;
      if(!rewardBuff_.Equals(other.rewardBuff_)) return false;
      if (SecondWorker != other.SecondWorker) return false;
      if (AltarMax != other.AltarMax) return false;
      if(!altarGold_.Equals(other.altarGold_)) return false;
      if (ShowText != other.ShowText) return false;
      if (Power != other.Power) return false;
      // The static object.Equals treats two null unknown-field sets as equal and a null versus a
      // non-null one as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(14353)) {
        return IFix.WrappersManagerImpl.GetPatch(14353).__Gen_Wrap_34(this);
      }
      // The hash starts at 1, and each contribution is XORed in. Zero scalars are skipped, which
      // matches their being treated as absent.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (NeedPoint != 0) hash ^= NeedPoint.GetHashCode();
      if (DailyPoint != 0) hash ^= DailyPoint.GetHashCode();
      if (ContinueBonus != 0) hash ^= ContinueBonus.GetHashCode();
      if (DailyMaxPoint != 0) hash ^= DailyMaxPoint.GetHashCode();
      // Repeated lists are always mixed in; an empty list still contributes its own hash.
      hash ^= freeItemId_.GetHashCode();
      hash ^= freeItemQuantity_.GetHashCode();
      hash ^= chestItemId_.GetHashCode();
      hash ^= chestItemQuantity_.GetHashCode();
      if (IapId != 0) hash ^= IapId.GetHashCode();
      hash ^= rewardBuff_.GetHashCode();
      if (SecondWorker != 0) hash ^= SecondWorker.GetHashCode();
      if (AltarMax != 0) hash ^= AltarMax.GetHashCode();
      hash ^= altarGold_.GetHashCode();
      if (ShowText != 0) hash ^= ShowText.GetHashCode();
      if (Power != 0) hash ^= Power.GetHashCode();
      // Unknown fields affect the hash only when the set exists, which keeps the hash consistent
      // with Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(14354)) {
        return IFix.WrappersManagerImpl.GetPatch(14354).__Gen_Wrap_0(this);
      }
      // The text is the library's JSON diagnostic rendering of the fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// The parser's factory creates a fresh empty message for each parse, then fills it through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<VipSource> _parser = new pb::MessageParser<VipSource>(() => new VipSource());
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2: field 7 as a length-delimited, packed block. Likewise 66, 74,
    /// 82, 98 and 122 are fields 8, 9, 10, 12 and 15.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_freeItemId_codec = pb::FieldCodec.ForUInt32(58);
    private static readonly pb::FieldCodec<uint> _repeated_freeItemQuantity_codec = pb::FieldCodec.ForUInt32(66);
    private static readonly pb::FieldCodec<uint> _repeated_chestItemId_codec = pb::FieldCodec.ForUInt32(74);
    private static readonly pb::FieldCodec<uint> _repeated_chestItemQuantity_codec = pb::FieldCodec.ForUInt32(82);
    private static readonly pb::FieldCodec<uint> _repeated_rewardBuff_codec = pb::FieldCodec.ForUInt32(98);
    private static readonly pb::FieldCodec<int> _repeated_altarGold_codec = pb::FieldCodec.ForInt32(122);

    /// <summary>Parser for this message.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<VipSource> Parser { get {
      // This is the shared static parser, unless a patch supplies another one.
      if (IFix.WrappersManagerImpl.IsPatched(14319)) {
        return IFix.WrappersManagerImpl.GetPatch(14319).__Gen_Wrap_2338();
      }
      return _parser;
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(14355)) {
        IFix.WrappersManagerImpl.GetPatch(14355).__Gen_Wrap_2(this, output);
        return;
      }
      // Tag 8 is (1 << 3) | 0, field 1 as a varint. Fields go out in ascending field number, and
      // zero scalars emit nothing.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Level);
      }
      if (NeedPoint != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(NeedPoint);
      }
      if (DailyPoint != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(DailyPoint);
      }
      if (ContinueBonus != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(ContinueBonus);
      }
      if (DailyMaxPoint != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(DailyMaxPoint);
      }
      // Through the packed codec, an empty list writes nothing. A non-empty list writes one tag,
      // one length, then all its varints.
      freeItemId_.WriteTo(output, _repeated_freeItemId_codec);
      freeItemQuantity_.WriteTo(output, _repeated_freeItemQuantity_codec);
      chestItemId_.WriteTo(output, _repeated_chestItemId_codec);
      chestItemQuantity_.WriteTo(output, _repeated_chestItemQuantity_codec);
      if (IapId != 0) {
        // Tag 88 is (11 << 3) | 0, field 11 as a varint.
        output.WriteRawTag(88);
        output.WriteInt32(IapId);
      }
      rewardBuff_.WriteTo(output, _repeated_rewardBuff_codec);
      if (SecondWorker != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(SecondWorker);
      }
      if (AltarMax != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(AltarMax);
      }
      altarGold_.WriteTo(output, _repeated_altarGold_codec);
      if (ShowText != 0) {
        // Field 16 gives tag value 128, which needs two varint bytes: 0x80 followed by 0x01.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ShowText);
      }
      if (Power != 0) {
        // Field 17 gives tag 136, again two bytes: 0x88 followed by 0x01.
        output.WriteRawTag(136, 1);
        output.WriteInt32(Power);
      }
      // Unknown fields are appended after all known ones, so data read from unfamiliar tags is
      // passed through.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(14356)) {
        return IFix.WrappersManagerImpl.GetPatch(14356).__Gen_Wrap_34(this);
      }
      // The total must match WriteTo byte for byte, so any field added to one method must be added
      // to the other.
      int size = 0;
      if (Id != 0) {
        // The size is 1 tag byte plus the varint length. For example, Id 300 takes 2 varint bytes,
        // so 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Level);
      }
      if (NeedPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NeedPoint);
      }
      if (DailyPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DailyPoint);
      }
      if (ContinueBonus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ContinueBonus);
      }
      if (DailyMaxPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DailyMaxPoint);
      }
      // Each packed list contributes its tag, its length prefix and its elements, or 0 when empty.
      size += freeItemId_.CalculateSize(_repeated_freeItemId_codec);
      size += freeItemQuantity_.CalculateSize(_repeated_freeItemQuantity_codec);
      size += chestItemId_.CalculateSize(_repeated_chestItemId_codec);
      size += chestItemQuantity_.CalculateSize(_repeated_chestItemQuantity_codec);
      if (IapId != 0) {
        // For a negative IapId, ComputeInt32Size returns 10, which matches the sign-extended
        // encoding WriteInt32 produces.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IapId);
      }
      size += rewardBuff_.CalculateSize(_repeated_rewardBuff_codec);
      if (SecondWorker != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SecondWorker);
      }
      if (AltarMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AltarMax);
      }
      size += altarGold_.CalculateSize(_repeated_altarGold_codec);
      if (ShowText != 0) {
        // The 2 here is the two-byte tag of field 16; Power below uses the same count.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShowText);
      }
      if (Power != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Power);
      }
      if (_unknownFields != null) {
        // The unknown-field bytes are counted too, since WriteTo emits them.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<VipSource>.MergeFrom(VipSource other) {
      if (IFix.WrappersManagerImpl.IsPatched(14357)) {
        IFix.WrappersManagerImpl.GetPatch(14357).__Gen_Wrap_2(this, other);
        return;
      }
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Only nonzero scalars overwrite, so a merge can never reset a field to 0. For example,
      // merging Level 0 onto Level 5 keeps 5.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.NeedPoint != 0) {
        NeedPoint = other.NeedPoint;
      }
      if (other.DailyPoint != 0) {
        DailyPoint = other.DailyPoint;
      }
      if (other.ContinueBonus != 0) {
        ContinueBonus = other.ContinueBonus;
      }
      if (other.DailyMaxPoint != 0) {
        DailyMaxPoint = other.DailyMaxPoint;
      }
      // Lists are appended, not replaced: merging [1,2] into [3] gives [3,1,2].
      freeItemId_.Add(other.freeItemId_);
      freeItemQuantity_.Add(other.freeItemQuantity_);
      chestItemId_.Add(other.chestItemId_);
      chestItemQuantity_.Add(other.chestItemQuantity_);
      if (other.IapId != 0) {
        IapId = other.IapId;
      }
      rewardBuff_.Add(other.rewardBuff_);
      if (other.SecondWorker != 0) {
        SecondWorker = other.SecondWorker;
      }
      if (other.AltarMax != 0) {
        AltarMax = other.AltarMax;
      }
      altarGold_.Add(other.altarGold_);
      if (other.ShowText != 0) {
        ShowText = other.ShowText;
      }
      if (other.Power != 0) {
        Power = other.Power;
      }
      // The two unknown-field sets are combined, and the result stays null if both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(14358)) {
        IFix.WrappersManagerImpl.GetPatch(14358).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields may arrive in any order
      // and may repeat.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognized tag is read into _unknownFields rather than discarded, so it is
            // written back later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated scalar tag overwrites the earlier value; the last one wins.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Level = input.ReadUInt32();
            break;
          }
          case 24: {
            NeedPoint = input.ReadUInt32();
            break;
          }
          case 32: {
            DailyPoint = input.ReadUInt32();
            break;
          }
          case 40: {
            ContinueBonus = input.ReadUInt32();
            break;
          }
          case 48: {
            DailyMaxPoint = input.ReadUInt32();
            break;
          }
          // Both the packed form (58) and single unpacked varints (56 = 7 << 3) are accepted, and
          // either appends to the list.
          case 58:
          case 56: {
            freeItemId_.AddEntriesFrom(input, _repeated_freeItemId_codec);
            break;
          }
          case 66:
          case 64: {
            freeItemQuantity_.AddEntriesFrom(input, _repeated_freeItemQuantity_codec);
            break;
          }
          case 74:
          case 72: {
            chestItemId_.AddEntriesFrom(input, _repeated_chestItemId_codec);
            break;
          }
          case 82:
          case 80: {
            chestItemQuantity_.AddEntriesFrom(input, _repeated_chestItemQuantity_codec);
            break;
          }
          case 88: {
            // A ReadInt32 value such as 0xFFFFFFFF reads back as -1.
            IapId = input.ReadInt32();
            break;
          }
          case 98:
          case 96: {
            rewardBuff_.AddEntriesFrom(input, _repeated_rewardBuff_codec);
            break;
          }
          case 104: {
            SecondWorker = input.ReadInt32();
            break;
          }
          case 112: {
            AltarMax = input.ReadInt32();
            break;
          }
          case 122:
          case 120: {
            // AltarGold accepts packed (122) or single (120) entries, which are read as signed
            // ints.
            altarGold_.AddEntriesFrom(input, _repeated_altarGold_codec);
            break;
          }
          // Tag 128 is field 16 as a varint. ReadTag returns the full decoded value, so its two
          // bytes arrive as one number.
          case 128: {
            ShowText = input.ReadInt32();
            break;
          }
          case 136: {
            // Tag 136 is field 17 as a varint.
            Power = input.ReadInt32();
            break;
          }
        }
      }
    }

    public bool BaseEquals(object other)
    {
        // Exposes object's own Equals, which is reference identity and bypasses the field-by-field
        // override.
        return base.Equals(other);
    }
    public int BaseGetHashCode()
    {
        // Returns object's identity-based hash code rather than the field-based one.
        return base.GetHashCode();
    }
    public string BaseToString()
    {
        // Returns object's default ToString, which is the type's full name, not the JSON
        // rendering.
        return base.ToString();
    }
  }

  #endregion
}

#endregion Designer generated code
