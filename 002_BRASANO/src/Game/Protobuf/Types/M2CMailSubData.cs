/*
 * Holds one mail entry as a protobuf message with 24 numbered fields (ids, text, flags, counts,
 * two Timestamps, two nested messages and one enum) and converts it to and from the protobuf
 * binary wire format. Reading goes through MergeFrom(CodedInputStream), which dispatches on each
 * tag and keeps unrecognised tags in _unknownFields. Writing goes through CalculateSize and
 * WriteTo, which test the fields in the same order and skip any field still at its default. The
 * copy constructor, both merges, Equals and GetHashCode all treat an empty string, zero, false, a
 * null sub-message and the Id enum value as "not set". Most accessors and methods first ask
 * IFix.WrappersManagerImpl whether a patch is registered under their id and, if so, hand the whole
 * call to that patch.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace Game.Protobuf.Types {

  #region Messages
  /// <summary>
  /// The debugger shows an instance through ToString, which yields the JSON diagnostic text; the nq
  /// specifier drops the surrounding quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class M2CMailSubData : pb::IMessage<M2CMailSubData>
  {
    /// <summary>
    /// Shared by every caller. MessageParser builds each result by calling this factory for an
    /// empty instance and then merging the input into it, so parsing always starts from all-default
    /// fields.
    /// </summary>
    private static readonly pb::MessageParser<M2CMailSubData> _parser = new pb::MessageParser<M2CMailSubData>(() => new M2CMailSubData());
    /// <summary>
    /// Stays null until a tag the switch in MergeFrom(CodedInputStream) does not handle is read, or
    /// until one is merged in from another message. Once set, it is re-emitted by WriteTo, counted
    /// by CalculateSize and compared in Equals and GetHashCode.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CMailSubData> Parser {
      get {
        // When IFix reports a patch for this id, the patch's result replaces the built-in value.
        // The same check-then-delegate pattern, each time with its own id, guards the accessors
        // and methods below, so a patched member never reaches the code after its check.
        if (IFix.WrappersManagerImpl.IsPatched(29667)) return IFix.WrappersManagerImpl.GetPatch(29667).__Gen_Wrap_4027();
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29668)) return IFix.WrappersManagerImpl.GetPatch(29668).__Gen_Wrap_1736();
        // Index 4 selects this message from the message types declared in the M2CMailData
        // descriptor file. It depends on the declaration order in that file, so reordering
        // messages there would return the wrong descriptor.
        return global::Game.Protobuf.Types.M2CMailDataReflection.Descriptor.MessageTypes[4];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29669)) return IFix.WrappersManagerImpl.GetPatch(29669).__Gen_Wrap_1737(this);
        // The interface member forwards to the static Descriptor, so code holding only an IMessage
        // gets the same descriptor object.
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CMailSubData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CMailSubData(M2CMailSubData other) : this() {
      mailId_ = other.mailId_;
      sender_ = other.sender_;
      title_ = other.title_;
      // A present Timestamp is cloned so that the copy and the original do not share one mutable
      // Timestamp. A null Timestamp stays null, so an absent time stays absent in the copy.
      sendTime_ = other.sendTime_ != null ? other.sendTime_.Clone() : null;
      subtitle_ = other.subtitle_;
      headIcon_ = other.headIcon_;
      content_ = other.content_;
      isFavorite_ = other.isFavorite_;
      type_ = other.type_;
      storeIn_ = other.storeIn_;
      isRead_ = other.isRead_;
      isGotReward_ = other.isGotReward_;
      rewardNum_ = other.rewardNum_;
      // The nested resource data is passed through ProtobufExtensions.Clone rather than assigned
      // by reference; a null source stays null.
      extraContent_ = other.extraContent_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.extraContent_) : null;
      giftNum_ = other.giftNum_;
      giftContent_ = other.giftContent_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.giftContent_) : null;
      bgPic_ = other.bgPic_;
      canAbuse_ = other.canAbuse_;
      isBlock_ = other.isBlock_;
      meta_ = other.meta_;
      stringType_ = other.stringType_;
      headFrame_ = other.headFrame_;
      expireTime_ = other.expireTime_ != null ? other.expireTime_.Clone() : null;
      link_ = other.link_;
      // Unknown fields are carried into the copy as well, so a round trip through Clone keeps
      // bytes this type does not understand.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CMailSubData pb::IDeepCloneable<M2CMailSubData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(29670)) return IFix.WrappersManagerImpl.GetPatch(29670).__Gen_Wrap_4028(this);
      return new M2CMailSubData(this);
    }

    /// <summary>Field number for the "mail_id" field.</summary>
    public const int MailIdFieldNumber = 1;
    /// <summary>
    /// Field 1. Zero is the proto3 default: it is never written and cannot be told apart from "not
    /// sent" after parsing.
    /// </summary>
    private uint mailId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MailId {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29671)) return IFix.WrappersManagerImpl.GetPatch(29671).__Gen_Wrap_622(this);
        return mailId_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29672)) {
          IFix.WrappersManagerImpl.GetPatch(29672).__Gen_Wrap_530(this, value);
          return;
        }
        mailId_ = value;
      }
    }

    /// <summary>Field number for the "sender" field.</summary>
    public const int SenderFieldNumber = 2;
    /// <summary>
    /// Every string field starts as "" and never null, which lets GetHashCode, WriteTo and
    /// CalculateSize call Length without a null check. The string setters keep this invariant by
    /// rejecting null.
    /// </summary>
    private string sender_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Sender {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29673)) return IFix.WrappersManagerImpl.GetPatch(29673).__Gen_Wrap_0(this);
        return sender_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29674)) {
          IFix.WrappersManagerImpl.GetPatch(29674).__Gen_Wrap_2(this, value);
          return;
        }
        // CheckNotNull throws ArgumentNullException for null, so assign "" to clear the field; an
        // empty value is then skipped on write.
        sender_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 3;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Title {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29675)) return IFix.WrappersManagerImpl.GetPatch(29675).__Gen_Wrap_0(this);
        return title_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29676)) {
          IFix.WrappersManagerImpl.GetPatch(29676).__Gen_Wrap_2(this, value);
          return;
        }
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "send_time" field.</summary>
    public const int SendTimeFieldNumber = 4;
    /// <summary>
    /// Field 4. Null means absent; unlike the string fields, it is written only when an object is
    /// attached. The getter hands out the stored instance itself, so mutating the returned
    /// Timestamp changes this message.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp sendTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp SendTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29677)) return IFix.WrappersManagerImpl.GetPatch(29677).__Gen_Wrap_545(this);
        return sendTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29678)) {
          IFix.WrappersManagerImpl.GetPatch(29678).__Gen_Wrap_2(this, value);
          return;
        }
        // No null check here: assigning null clears the field, so it is neither written nor
        // hashed.
        sendTime_ = value;
      }
    }

    /// <summary>Field number for the "subtitle" field.</summary>
    public const int SubtitleFieldNumber = 5;
    private string subtitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Subtitle {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29679)) return IFix.WrappersManagerImpl.GetPatch(29679).__Gen_Wrap_0(this);
        return subtitle_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29680)) {
          IFix.WrappersManagerImpl.GetPatch(29680).__Gen_Wrap_2(this, value);
          return;
        }
        subtitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "head_icon" field.</summary>
    public const int HeadIconFieldNumber = 6;
    private string headIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string HeadIcon {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29681)) return IFix.WrappersManagerImpl.GetPatch(29681).__Gen_Wrap_0(this);
        return headIcon_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29682)) {
          IFix.WrappersManagerImpl.GetPatch(29682).__Gen_Wrap_2(this, value);
          return;
        }
        headIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 7;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Content {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29683)) return IFix.WrappersManagerImpl.GetPatch(29683).__Gen_Wrap_0(this);
        return content_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29684)) {
          IFix.WrappersManagerImpl.GetPatch(29684).__Gen_Wrap_2(this, value);
          return;
        }
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_favorite" field.</summary>
    public const int IsFavoriteFieldNumber = 8;
    /// <summary>
    /// Field 8. False is the default and is omitted on the wire, so a false sent by the peer and a
    /// missing field parse the same.
    /// </summary>
    private bool isFavorite_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsFavorite {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29685)) return IFix.WrappersManagerImpl.GetPatch(29685).__Gen_Wrap_12(this);
        return isFavorite_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29686)) {
          IFix.WrappersManagerImpl.GetPatch(29686).__Gen_Wrap_32(this, value);
          return;
        }
        isFavorite_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 9;
    /// <summary>
    /// Field 9. A plain uint with no named values here; 0 is the unset default.
    /// </summary>
    private uint type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Type {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29687)) return IFix.WrappersManagerImpl.GetPatch(29687).__Gen_Wrap_622(this);
        return type_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29688)) {
          IFix.WrappersManagerImpl.GetPatch(29688).__Gen_Wrap_530(this, value);
          return;
        }
        type_ = value;
      }
    }

    /// <summary>Field number for the "store_in" field.</summary>
    public const int StoreInFieldNumber = 10;
    private uint storeIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint StoreIn {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29689)) return IFix.WrappersManagerImpl.GetPatch(29689).__Gen_Wrap_622(this);
        return storeIn_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29690)) {
          IFix.WrappersManagerImpl.GetPatch(29690).__Gen_Wrap_530(this, value);
          return;
        }
        storeIn_ = value;
      }
    }

    /// <summary>Field number for the "is_read" field.</summary>
    public const int IsReadFieldNumber = 11;
    private bool isRead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsRead {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29691)) return IFix.WrappersManagerImpl.GetPatch(29691).__Gen_Wrap_12(this);
        return isRead_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29692)) {
          IFix.WrappersManagerImpl.GetPatch(29692).__Gen_Wrap_32(this, value);
          return;
        }
        isRead_ = value;
      }
    }

    /// <summary>Field number for the "is_got_reward" field.</summary>
    public const int IsGotRewardFieldNumber = 12;
    /// <summary>
    /// Field 12. Like the other bools, only true is ever written.
    /// </summary>
    private bool isGotReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsGotReward {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29693)) return IFix.WrappersManagerImpl.GetPatch(29693).__Gen_Wrap_12(this);
        return isGotReward_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29694)) {
          IFix.WrappersManagerImpl.GetPatch(29694).__Gen_Wrap_32(this, value);
          return;
        }
        isGotReward_ = value;
      }
    }

    /// <summary>Field number for the "reward_num" field.</summary>
    public const int RewardNumFieldNumber = 13;
    private uint rewardNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint RewardNum {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29695)) return IFix.WrappersManagerImpl.GetPatch(29695).__Gen_Wrap_622(this);
        return rewardNum_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29696)) {
          IFix.WrappersManagerImpl.GetPatch(29696).__Gen_Wrap_530(this, value);
          return;
        }
        rewardNum_ = value;
      }
    }

    /// <summary>Field number for the "extra_content" field.</summary>
    public const int ExtraContentFieldNumber = 14;
    /// <summary>
    /// Field 14. A nested message that stays null until it is assigned, merged or read from tag
    /// 114.
    /// </summary>
    private global::Game.Protobuf.Types.M2CResourceGatherDatas extraContent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.M2CResourceGatherDatas ExtraContent {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29697)) return IFix.WrappersManagerImpl.GetPatch(29697).__Gen_Wrap_4020(this);
        return extraContent_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29698)) {
          IFix.WrappersManagerImpl.GetPatch(29698).__Gen_Wrap_2(this, value);
          return;
        }
        extraContent_ = value;
      }
    }

    /// <summary>Field number for the "gift_num" field.</summary>
    public const int GiftNumFieldNumber = 15;
    /// <summary>
    /// Field 15. This is the last field whose tag fits in one byte; every field from 16 on needs
    /// two.
    /// </summary>
    private uint giftNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint GiftNum {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29699)) return IFix.WrappersManagerImpl.GetPatch(29699).__Gen_Wrap_622(this);
        return giftNum_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29700)) {
          IFix.WrappersManagerImpl.GetPatch(29700).__Gen_Wrap_530(this, value);
          return;
        }
        giftNum_ = value;
      }
    }

    /// <summary>Field number for the "gift_content" field.</summary>
    public const int GiftContentFieldNumber = 16;
    /// <summary>
    /// Field 16. A nested message that stays null until it is assigned, merged or read from tag
    /// 130.
    /// </summary>
    private global::Game.Protobuf.Types.M2CGiftDatas giftContent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.M2CGiftDatas GiftContent {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29701)) return IFix.WrappersManagerImpl.GetPatch(29701).__Gen_Wrap_4025(this);
        return giftContent_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29702)) {
          IFix.WrappersManagerImpl.GetPatch(29702).__Gen_Wrap_2(this, value);
          return;
        }
        giftContent_ = value;
      }
    }

    /// <summary>Field number for the "bg_pic" field.</summary>
    public const int BgPicFieldNumber = 17;
    private string bgPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BgPic {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29703)) return IFix.WrappersManagerImpl.GetPatch(29703).__Gen_Wrap_0(this);
        return bgPic_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29704)) {
          IFix.WrappersManagerImpl.GetPatch(29704).__Gen_Wrap_2(this, value);
          return;
        }
        bgPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "can_abuse" field.</summary>
    public const int CanAbuseFieldNumber = 18;
    /// <summary>
    /// Field 18. Its tag is two bytes even though the value is a single byte.
    /// </summary>
    private bool canAbuse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CanAbuse {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29705)) return IFix.WrappersManagerImpl.GetPatch(29705).__Gen_Wrap_12(this);
        return canAbuse_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29706)) {
          IFix.WrappersManagerImpl.GetPatch(29706).__Gen_Wrap_32(this, value);
          return;
        }
        canAbuse_ = value;
      }
    }

    /// <summary>Field number for the "is_block" field.</summary>
    public const int IsBlockFieldNumber = 19;
    private bool isBlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsBlock {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29707)) return IFix.WrappersManagerImpl.GetPatch(29707).__Gen_Wrap_12(this);
        return isBlock_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29708)) {
          IFix.WrappersManagerImpl.GetPatch(29708).__Gen_Wrap_32(this, value);
          return;
        }
        isBlock_ = value;
      }
    }

    /// <summary>Field number for the "meta" field.</summary>
    public const int MetaFieldNumber = 20;
    /// <summary>
    /// Field 20. Kept as an opaque string; nothing in this type parses it.
    /// </summary>
    private string meta_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Meta {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29709)) return IFix.WrappersManagerImpl.GetPatch(29709).__Gen_Wrap_0(this);
        return meta_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29710)) {
          IFix.WrappersManagerImpl.GetPatch(29710).__Gen_Wrap_2(this, value);
          return;
        }
        meta_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "string_type" field.</summary>
    public const int StringTypeFieldNumber = 21;
    /// <summary>
    /// Field 21. Starts at Id (0), which is the enum's default and so is never written; only
    /// String, or an out-of-range number, is serialized.
    /// </summary>
    private global::Game.Protobuf.Types.M2CMailSubData.Types.StringType stringType_ = global::Game.Protobuf.Types.M2CMailSubData.Types.StringType.Id;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.M2CMailSubData.Types.StringType StringType {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29711)) return IFix.WrappersManagerImpl.GetPatch(29711).__Gen_Wrap_4029(this);
        return stringType_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29712)) {
          IFix.WrappersManagerImpl.GetPatch(29712).__Gen_Wrap_4030(this, value);
          return;
        }
        stringType_ = value;
      }
    }

    /// <summary>Field number for the "head_frame" field.</summary>
    public const int HeadFrameFieldNumber = 22;
    private string headFrame_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string HeadFrame {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29713)) return IFix.WrappersManagerImpl.GetPatch(29713).__Gen_Wrap_0(this);
        return headFrame_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29714)) {
          IFix.WrappersManagerImpl.GetPatch(29714).__Gen_Wrap_2(this, value);
          return;
        }
        headFrame_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expire_time" field.</summary>
    public const int ExpireTimeFieldNumber = 23;
    /// <summary>
    /// Field 23. Same rules as SendTime: null means absent, and the getter returns the stored
    /// instance.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp expireTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ExpireTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29715)) return IFix.WrappersManagerImpl.GetPatch(29715).__Gen_Wrap_545(this);
        return expireTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29716)) {
          IFix.WrappersManagerImpl.GetPatch(29716).__Gen_Wrap_2(this, value);
          return;
        }
        expireTime_ = value;
      }
    }

    /// <summary>Field number for the "link" field.</summary>
    public const int LinkFieldNumber = 24;
    /// <summary>
    /// Field 24. The highest field number, and so the last known field written by WriteTo.
    /// </summary>
    private string link_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Link {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29717)) return IFix.WrappersManagerImpl.GetPatch(29717).__Gen_Wrap_0(this);
        return link_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29718)) {
          IFix.WrappersManagerImpl.GetPatch(29718).__Gen_Wrap_2(this, value);
          return;
        }
        link_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(29719)) return IFix.WrappersManagerImpl.GetPatch(29719).__Gen_Wrap_20(this, other);
      // The as cast turns any non-M2CMailSubData argument into null, which the typed Equals below
      // answers with false.
      return ((global::System.IEquatable<M2CMailSubData>) this).Equals(other as M2CMailSubData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CMailSubData>.Equals(M2CMailSubData other) {
      if (IFix.WrappersManagerImpl.IsPatched(29720)) return IFix.WrappersManagerImpl.GetPatch(29720).__Gen_Wrap_20(this, other);
      // Checks run in this order: null gives false, the same reference gives true, and then fields
      // are compared in field-number order until the first mismatch returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailId != other.MailId) return false;
      // The string != operator compares by value with an ordinal comparison, not by reference.
      if (Sender != other.Sender) return false;
      if (Title != other.Title) return false;
      // object.Equals returns true when both sides are null and false when only one is; otherwise
      // it uses the Timestamp's own value equality.
      if (!object.Equals(SendTime, other.SendTime)) return false;
      if (Subtitle != other.Subtitle) return false;
      if (HeadIcon != other.HeadIcon) return false;
      if (Content != other.Content) return false;
      if (IsFavorite != other.IsFavorite) return false;
      if (Type != other.Type) return false;
      if (StoreIn != other.StoreIn) return false;
      if (IsRead != other.IsRead) return false;
      if (IsGotReward != other.IsGotReward) return false;
      if (RewardNum != other.RewardNum) return false;
      // Nested messages are compared through their own Equals, so two separate but equal
      // ExtraContent objects match.
      if (!object.Equals(ExtraContent, other.ExtraContent)) return false;
      if (GiftNum != other.GiftNum) return false;
      if (!object.Equals(GiftContent, other.GiftContent)) return false;
      if (BgPic != other.BgPic) return false;
      if (CanAbuse != other.CanAbuse) return false;
      if (IsBlock != other.IsBlock) return false;
      if (Meta != other.Meta) return false;
      // Compares the raw enum values, so two different out-of-range numbers read from the wire
      // count as different.
      if (StringType != other.StringType) return false;
      if (HeadFrame != other.HeadFrame) return false;
      if (!object.Equals(ExpireTime, other.ExpireTime)) return false;
      if (Link != other.Link) return false;
      // Resolves to the static object.Equals, so two null sets are equal. Messages whose known
      // fields match but whose unknown bytes differ are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(29721)) return IFix.WrappersManagerImpl.GetPatch(29721).__Gen_Wrap_34(this);
      // Starts at 1 and XORs in the hash of each non-default field. Skipping defaults keeps the
      // hash consistent with Equals, since an unset field and its default compare equal. XOR lets
      // equal contributions cancel: IsFavorite true gives 1^1 = 0, and IsRead true then gives 0^1
      // = 1, the same as with neither set.
      int hash = 1;
      if (MailId != 0) hash ^= MailId.GetHashCode();
      if (Sender.Length != 0) hash ^= Sender.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      // Tests the backing field for null before calling GetHashCode through the property, so an
      // absent Timestamp adds nothing.
      if (sendTime_ != null) hash ^= SendTime.GetHashCode();
      if (Subtitle.Length != 0) hash ^= Subtitle.GetHashCode();
      if (HeadIcon.Length != 0) hash ^= HeadIcon.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (IsFavorite != false) hash ^= IsFavorite.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (StoreIn != 0) hash ^= StoreIn.GetHashCode();
      if (IsRead != false) hash ^= IsRead.GetHashCode();
      if (IsGotReward != false) hash ^= IsGotReward.GetHashCode();
      if (RewardNum != 0) hash ^= RewardNum.GetHashCode();
      if (extraContent_ != null) hash ^= ExtraContent.GetHashCode();
      if (GiftNum != 0) hash ^= GiftNum.GetHashCode();
      if (giftContent_ != null) hash ^= GiftContent.GetHashCode();
      if (BgPic.Length != 0) hash ^= BgPic.GetHashCode();
      if (CanAbuse != false) hash ^= CanAbuse.GetHashCode();
      if (IsBlock != false) hash ^= IsBlock.GetHashCode();
      if (Meta.Length != 0) hash ^= Meta.GetHashCode();
      if (StringType != global::Game.Protobuf.Types.M2CMailSubData.Types.StringType.Id) hash ^= StringType.GetHashCode();
      if (HeadFrame.Length != 0) hash ^= HeadFrame.GetHashCode();
      if (expireTime_ != null) hash ^= ExpireTime.GetHashCode();
      if (Link.Length != 0) hash ^= Link.GetHashCode();
      // Unknown fields join the hash only when a set exists, matching the Equals rule that two
      // null sets are equal.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(29722)) return IFix.WrappersManagerImpl.GetPatch(29722).__Gen_Wrap_0(this);
      // Renders the message as JSON through JsonFormatter's diagnostic form, which is also what
      // the debugger display shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(29723)) {
        IFix.WrappersManagerImpl.GetPatch(29723).__Gen_Wrap_2(this, output);
        return;
      }
      // Each field is written only when it differs from its default, in ascending field-number
      // order. The tag is the varint of (field number << 3) | wire type; for MailId that is (1 <<
      // 3) | 0 = 8.
      if (MailId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(MailId);
      }
      if (Sender.Length != 0) {
        // Length-delimited wire type 2: (2 << 3) | 2 = 18. WriteString then emits the UTF-8 byte
        // length followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(Sender);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Title);
      }
      if (sendTime_ != null) {
        // Sub-messages are also length-delimited: (4 << 3) | 2 = 34. WriteMessage writes the
        // Timestamp's size before its body.
        output.WriteRawTag(34);
        output.WriteMessage(SendTime);
      }
      if (Subtitle.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Subtitle);
      }
      if (HeadIcon.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(HeadIcon);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Content);
      }
      if (IsFavorite != false) {
        // A bool goes out as a one-byte varint under (8 << 3) | 0 = 64.
        output.WriteRawTag(64);
        output.WriteBool(IsFavorite);
      }
      if (Type != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Type);
      }
      if (StoreIn != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(StoreIn);
      }
      if (IsRead != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsRead);
      }
      if (IsGotReward != false) {
        output.WriteRawTag(96);
        output.WriteBool(IsGotReward);
      }
      if (RewardNum != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(RewardNum);
      }
      if (extraContent_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(ExtraContent);
      }
      if (GiftNum != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(GiftNum);
      }
      if (giftContent_ != null) {
        // (16 << 3) | 2 = 130 exceeds 127, so the tag varint needs two bytes: the low seven bits
        // with the continuation bit (130) and then 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(GiftContent);
      }
      if (BgPic.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(BgPic);
      }
      if (CanAbuse != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(CanAbuse);
      }
      if (IsBlock != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(IsBlock);
      }
      if (Meta.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(Meta);
      }
      if (StringType != global::Game.Protobuf.Types.M2CMailSubData.Types.StringType.Id) {
        output.WriteRawTag(168, 1);
        // The enum is written as its int value under (21 << 3) | 0 = 168, encoded as bytes 168 and
        // 1. An out-of-range number that was cast in during parsing is written back unchanged.
        output.WriteEnum((int) StringType);
      }
      if (HeadFrame.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(HeadFrame);
      }
      if (expireTime_ != null) {
        // (23 << 3) | 2 = 186, encoded as bytes 186 and 1.
        output.WriteRawTag(186, 1);
        output.WriteMessage(ExpireTime);
      }
      if (Link.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(Link);
      }
      if (_unknownFields != null) {
        // Unknown fields are always appended after all known fields, whatever their position was
        // in the input.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(29724)) return IFix.WrappersManagerImpl.GetPatch(29724).__Gen_Wrap_34(this);
      // Must use exactly the same conditions as WriteTo; if the two disagree, the length prefix an
      // enclosing message writes for this one no longer matches the bytes that follow. Tags cost 1
      // byte for fields 1 to 15 and 2 bytes for fields 16 to 24.
      int size = 0;
      if (MailId != 0) {
        // The varint size grows with the value. For example, MailId 300 takes 2 bytes, giving 1 +
        // 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MailId);
      }
      if (Sender.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "abc" is 1 + 3 = 4, so
        // the field costs 5 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sender);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (sendTime_ != null) {
        // ComputeMessageSize includes the sub-message's own length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SendTime);
      }
      if (Subtitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Subtitle);
      }
      if (HeadIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadIcon);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (IsFavorite != false) {
        // A bool is always one byte on the wire, so no compute call is needed: 1 tag byte plus 1
        // value byte.
        size += 1 + 1;
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Type);
      }
      if (StoreIn != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StoreIn);
      }
      if (IsRead != false) {
        size += 1 + 1;
      }
      if (IsGotReward != false) {
        size += 1 + 1;
      }
      if (RewardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RewardNum);
      }
      if (extraContent_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtraContent);
      }
      if (GiftNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GiftNum);
      }
      if (giftContent_ != null) {
        // Two tag bytes from field 16 onward, as the (130, 1) tag in WriteTo shows.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GiftContent);
      }
      if (BgPic.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BgPic);
      }
      if (CanAbuse != false) {
        // Two tag bytes plus the single bool byte gives 3.
        size += 2 + 1;
      }
      if (IsBlock != false) {
        size += 2 + 1;
      }
      if (Meta.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Meta);
      }
      if (StringType != global::Game.Protobuf.Types.M2CMailSubData.Types.StringType.Id) {
        // StringType.String (1) is a one-byte varint, so the field costs 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) StringType);
      }
      if (HeadFrame.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(HeadFrame);
      }
      if (expireTime_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ExpireTime);
      }
      if (Link.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Link);
      }
      if (_unknownFields != null) {
        // Unknown fields add their own encoded size, tags included.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CMailSubData>.MergeFrom(M2CMailSubData other) {
      if (IFix.WrappersManagerImpl.IsPatched(29725)) {
        IFix.WrappersManagerImpl.GetPatch(29725).__Gen_Wrap_2(this, other);
        return;
      }
      // Merging from null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // A scalar or string overwrites only when other holds a non-default value, so a merge can
      // never reset a field back to 0, "" or false. For example, with this.MailId 5, other.MailId
      // 0 leaves 5, while other.MailId 7 gives 7.
      if (other.MailId != 0) {
        MailId = other.MailId;
      }
      if (other.Sender.Length != 0) {
        Sender = other.Sender;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.sendTime_ != null) {
        // An absent Timestamp is created empty and then merged into rather than assigned, so this
        // message never shares other's instance, and an existing Timestamp keeps any part other
        // leaves unset.
        if (sendTime_ == null) {
          SendTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        SendTime.MergeFrom(other.SendTime);
      }
      if (other.Subtitle.Length != 0) {
        Subtitle = other.Subtitle;
      }
      if (other.HeadIcon.Length != 0) {
        HeadIcon = other.HeadIcon;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.IsFavorite != false) {
        IsFavorite = other.IsFavorite;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.StoreIn != 0) {
        StoreIn = other.StoreIn;
      }
      if (other.IsRead != false) {
        IsRead = other.IsRead;
      }
      if (other.IsGotReward != false) {
        IsGotReward = other.IsGotReward;
      }
      if (other.RewardNum != 0) {
        RewardNum = other.RewardNum;
      }
      if (other.extraContent_ != null) {
        // Same create-then-merge rule for the nested message, carried out through
        // ProtobufExtensions.MergeFrom.
        if (extraContent_ == null) {
          ExtraContent = new global::Game.Protobuf.Types.M2CResourceGatherDatas();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(ExtraContent, other.ExtraContent);
      }
      if (other.GiftNum != 0) {
        GiftNum = other.GiftNum;
      }
      if (other.giftContent_ != null) {
        if (giftContent_ == null) {
          GiftContent = new global::Game.Protobuf.Types.M2CGiftDatas();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(GiftContent, other.GiftContent);
      }
      if (other.BgPic.Length != 0) {
        BgPic = other.BgPic;
      }
      if (other.CanAbuse != false) {
        CanAbuse = other.CanAbuse;
      }
      if (other.IsBlock != false) {
        IsBlock = other.IsBlock;
      }
      if (other.Meta.Length != 0) {
        Meta = other.Meta;
      }
      // Id counts as unset here too, so a merge can change Id to String but never String back to
      // Id.
      if (other.StringType != global::Game.Protobuf.Types.M2CMailSubData.Types.StringType.Id) {
        StringType = other.StringType;
      }
      if (other.HeadFrame.Length != 0) {
        HeadFrame = other.HeadFrame;
      }
      if (other.expireTime_ != null) {
        if (expireTime_ == null) {
          ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ExpireTime.MergeFrom(other.ExpireTime);
      }
      if (other.Link.Length != 0) {
        Link = other.Link;
      }
      // Combines both unknown-field sets, so bytes this type does not understand survive the
      // merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(29726)) {
        IFix.WrappersManagerImpl.GetPatch(29726).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 once the input, or the current length-limited sub-message, is used up,
      // which ends the loop. Each tag value seen here is the decoded varint, so the two-byte (130,
      // 1) arrives as 130.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below is kept in _unknownFields instead of being dropped. This
            // includes a known field number arriving with a different wire type, because the cases
            // match the whole tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // When a scalar field appears more than once in the input, the last occurrence wins.
            MailId = input.ReadUInt32();
            break;
          }
          case 18: {
            Sender = input.ReadString();
            break;
          }
          case 26: {
            Title = input.ReadString();
            break;
          }
          case 34: {
            // A repeated or already-set message field is merged into the existing Timestamp rather
            // than replaced, so parsing into a populated message combines the two values.
            if (sendTime_ == null) {
              SendTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(SendTime);
            break;
          }
          case 42: {
            Subtitle = input.ReadString();
            break;
          }
          case 50: {
            HeadIcon = input.ReadString();
            break;
          }
          case 58: {
            Content = input.ReadString();
            break;
          }
          case 64: {
            IsFavorite = input.ReadBool();
            break;
          }
          case 72: {
            Type = input.ReadUInt32();
            break;
          }
          case 80: {
            StoreIn = input.ReadUInt32();
            break;
          }
          case 88: {
            IsRead = input.ReadBool();
            break;
          }
          case 96: {
            IsGotReward = input.ReadBool();
            break;
          }
          case 104: {
            RewardNum = input.ReadUInt32();
            break;
          }
          case 114: {
            if (extraContent_ == null) {
              ExtraContent = new global::Game.Protobuf.Types.M2CResourceGatherDatas();
            }
            input.ReadMessage(ExtraContent);
            break;
          }
          case 120: {
            GiftNum = input.ReadUInt32();
            break;
          }
          // 130 is field 16 with wire type 2, which on the wire was the two bytes 130 and 1.
          case 130: {
            if (giftContent_ == null) {
              GiftContent = new global::Game.Protobuf.Types.M2CGiftDatas();
            }
            input.ReadMessage(GiftContent);
            break;
          }
          case 138: {
            BgPic = input.ReadString();
            break;
          }
          case 144: {
            CanAbuse = input.ReadBool();
            break;
          }
          case 152: {
            IsBlock = input.ReadBool();
            break;
          }
          case 162: {
            Meta = input.ReadString();
            break;
          }
          case 168: {
            // The int is cast with no range check, so a number other than 0 or 1 is kept as that
            // raw value and written back by WriteTo, since it is not Id.
            StringType = (global::Game.Protobuf.Types.M2CMailSubData.Types.StringType) input.ReadEnum();
            break;
          }
          case 178: {
            HeadFrame = input.ReadString();
            break;
          }
          case 186: {
            // Same create-if-absent-then-merge rule as the other Timestamp field.
            if (expireTime_ == null) {
              ExpireTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ExpireTime);
            break;
          }
          case 194: {
            Link = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// These three members expose object's reference equality, default hash and type-name ToString,
    /// bypassing the value-based overrides above.
    /// </summary>
    public bool BaseEquals(object obj) => base.Equals(obj);
    public int BaseGetHashCode() => base.GetHashCode();
    public string BaseToString() => base.ToString();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Nested enum for field 21. Id = 0 is the default and is never written; OriginalName records
      /// each member's name as it appears in the proto definition, for reflection and JSON.
      /// </summary>
      public enum StringType {
        [pbr::OriginalName("Id")] Id = 0,
        [pbr::OriginalName("String")] String = 1,
      }
    }
  }
  #endregion

}
