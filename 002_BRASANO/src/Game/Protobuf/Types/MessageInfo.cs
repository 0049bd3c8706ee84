/*
 * Defines a chat message record that Google.Protobuf serializes: a message type, text content, a
 * send time, share details (title, X and Z coordinates, a uid), and four optional nested records
 * for world boss, guild city, guild chest and gacha data. Values reach an instance through the
 * copy constructor, the property setters, MergeFrom from another instance, or MergeFrom from a
 * CodedInputStream. They leave through WriteTo, and CalculateSize gives the byte count that
 * WriteTo will produce. Every public entry point except the constructors first asks
 * IFix.WrappersManagerImpl.IsPatched with its own fixed id. When that returns true, the call goes
 * to the wrapper from GetPatch and the body below it does not run. A field at its default value
 * (Text, empty string, 0, or null) is treated as absent: it is not written, hashed or merged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  ///头文件
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class MessageInfo : pb::IMessage<MessageInfo> {
    /// <summary>
    /// A single shared parser whose factory makes an empty MessageInfo; parsing through it creates
    /// that instance and then fills it with MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MessageInfo> _parser = new pb::MessageParser<MessageInfo>(() => new MessageInfo());
    /// <summary>
    /// Holds fields read from the wire whose tags this class has no case for; stays null until one
    /// arrives, and is kept so WriteTo can emit them again.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns the shared parser unless the IFix check for id 30398 diverts the call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<MessageInfo> Parser { get { 
        // Every member below repeats this guard with its own id; when IsPatched is true, the
        // wrapper's result is returned and the normal body is skipped entirely.
        if (IFix.WrappersManagerImpl.IsPatched(30398)) { 
 return IFix.WrappersManagerImpl.GetPatch(30398).__Gen_Wrap_4111();
        }
 return _parser; } }

    /// <summary>
    /// Looks up this message's schema descriptor by position in the reflection class's list of
    /// message types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30399)) { 
 return IFix.WrappersManagerImpl.GetPatch(30399).__Gen_Wrap_1736();
        }
 // Position 4 must match where this message sits in MessageInfoReflection's descriptor; reordering
 // messages there without updating this index would return the wrong descriptor.
 return global::Game.Protobuf.Types.MessageInfoReflection.Descriptor.MessageTypes[4]; }
    }

    /// <summary>
    /// Instance-level descriptor required by IMessage; it just forwards to the static Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30400)) { 
 return IFix.WrappersManagerImpl.GetPatch(30400).__Gen_Wrap_1737(this);
        }
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MessageInfo() {
    }

    /// <summary>
    /// Makes a deep copy of other: strings are shared because they are immutable, while the
    /// timestamp, the four nested records and the unknown-field set are cloned. As a result, later
    /// merges into the copy do not touch the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public MessageInfo(MessageInfo other) : this() {
      type_ = other.type_;
      content_ = other.content_;
      // A null source timestamp stays null, so an absent Time remains absent in the copy rather
      // than becoming an empty Timestamp.
      time_ = other.time_ != null ? other.time_.Clone() : null;
      shareTitle_ = other.shareTitle_;
      shareCoordinateX_ = other.shareCoordinateX_;
      shareCoordinateZ_ = other.shareCoordinateZ_;
      shareUid_ = other.shareUid_;
      // Each nested record is cloned only when present; the same null check keeps absent nested
      // records absent for the next three fields.
      worldBossInfo_ = other.worldBossInfo_ != null ? pb::Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.WorldBossInfo>(other.worldBossInfo_) : null;
      guildCityInfo_ = other.guildCityInfo_ != null ? pb::Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.GuildCityInfo>(other.guildCityInfo_) : null;
      guildChestInfo_ = other.guildChestInfo_ != null ? pb::Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.GuildChestInfo>(other.guildChestInfo_) : null;
      gachaInfo_ = other.gachaInfo_ != null ? pb::Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.GachaInfo>(other.gachaInfo_) : null;
      // UnknownFieldSet.Clone is given a possibly null set; the result is stored directly, so
      // unknown fields read from the wire survive copying.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// IDeepCloneable entry point; apart from the IFix check, it simply runs the copy constructor
    /// above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    MessageInfo pb::IDeepCloneable<MessageInfo>.Clone() { 
      if (IFix.WrappersManagerImpl.IsPatched(30401)) { 
 return IFix.WrappersManagerImpl.GetPatch(30401).__Gen_Wrap_3671(this);
      }
      return new MessageInfo(this);
    }

    /// <summary>
    ///消息类型
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts as Text, the enum's zero value, which is also the value the serializer treats as
    /// absent.
    /// </summary>
    private global::Game.Protobuf.Types.MessageInfo.Types.MsgType type_ = global::Game.Protobuf.Types.MessageInfo.Types.MsgType.Text;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.MessageInfo.Types.MsgType Type {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30402)) { 
 return IFix.WrappersManagerImpl.GetPatch(30402).__Gen_Wrap_4112(this);
        }
 return type_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30403)) { 
 IFix.WrappersManagerImpl.GetPatch(30403).__Gen_Wrap_4113(this, value); return; }
        this.type_ = value;
      }
    }

    /// <summary>
    ///文字图片表情贴纸语音
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int ContentFieldNumber = 2;
    /// <summary>
    /// Initialised to the empty string so Content.Length checks elsewhere never meet null.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Content {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30404)) { 
 return IFix.WrappersManagerImpl.GetPatch(30404).__Gen_Wrap_0(this);
        }
 return content_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30405)) { 
 IFix.WrappersManagerImpl.GetPatch(30405).__Gen_Wrap_2(this, value); return; }
        // CheckNotNull throws on null, which keeps the empty-string invariant that WriteTo,
        // CalculateSize and GetHashCode rely on when they read Length.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///发送时间
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int TimeFieldNumber = 3;
    /// <summary>
    /// Null means no send time was set; WriteTo, CalculateSize and GetHashCode test this field
    /// rather than the property to decide presence.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Time {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30406)) { 
 return IFix.WrappersManagerImpl.GetPatch(30406).__Gen_Wrap_545(this);
        }
 return time_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30407)) { 
 IFix.WrappersManagerImpl.GetPatch(30407).__Gen_Wrap_2(this, value); return; }
        // Unlike the string setters, this accepts null, which clears the time so that it is no
        // longer serialized.
        this.time_ = value;
      }
    }

    /// <summary>
    ///分享标题
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int ShareTitleFieldNumber = 4;
    private string shareTitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ShareTitle {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30408)) { 
 return IFix.WrappersManagerImpl.GetPatch(30408).__Gen_Wrap_0(this);
        }
 return shareTitle_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30409)) { 
 IFix.WrappersManagerImpl.GetPatch(30409).__Gen_Wrap_2(this, value); return; }
        // Same null guard as Content: an empty title means absent, but null is rejected.
        shareTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///分享坐标X
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int ShareCoordinateXFieldNumber = 5;
    /// <summary>
    /// 0F is the absent value for this coordinate; any non-zero value, including NaN, counts as
    /// present.
    /// </summary>
    private float shareCoordinateX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float ShareCoordinateX {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30410)) { 
 return IFix.WrappersManagerImpl.GetPatch(30410).__Gen_Wrap_4(this);
        }
 return shareCoordinateX_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30411)) { 
 IFix.WrappersManagerImpl.GetPatch(30411).__Gen_Wrap_15(this, value); return; }
        // No range check is made; any float is stored as given and later written as a 4-byte
        // fixed32 value.
        shareCoordinateX_ = value;
      }
    }

    /// <summary>
    ///分享坐标Z
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int ShareCoordinateZFieldNumber = 6;
    private float shareCoordinateZ_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float ShareCoordinateZ {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30412)) { 
 return IFix.WrappersManagerImpl.GetPatch(30412).__Gen_Wrap_4(this);
        }
 return shareCoordinateZ_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30413)) { 
 IFix.WrappersManagerImpl.GetPatch(30413).__Gen_Wrap_15(this, value); return; }
        shareCoordinateZ_ = value;
      }
    }

    /// <summary>
    ///分享uid
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int ShareUidFieldNumber = 7;
    /// <summary>
    /// Unsigned id; 0 is treated as absent and is not written.
    /// </summary>
    private uint shareUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint ShareUid {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30414)) { 
 return IFix.WrappersManagerImpl.GetPatch(30414).__Gen_Wrap_622(this);
        }
 return shareUid_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30415)) { 
 IFix.WrappersManagerImpl.GetPatch(30415).__Gen_Wrap_530(this, value); return; }
        shareUid_ = value;
      }
    }

    /// <summary>
    ///世界boss信息
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int WorldBossInfoFieldNumber = 8;
    /// <summary>
    /// Null means this message carries no world boss data; the other three nested record fields
    /// follow the same rule.
    /// </summary>
    private global::Game.Protobuf.Types.WorldBossInfo worldBossInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.WorldBossInfo WorldBossInfo {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30416)) { 
 return IFix.WrappersManagerImpl.GetPatch(30416).__Gen_Wrap_4108(this);
        }
 return worldBossInfo_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30417)) { 
 IFix.WrappersManagerImpl.GetPatch(30417).__Gen_Wrap_2(this, value); return; }
        // Stores the reference as given, without copying, so later changes to the assigned object
        // show through this message; null clears the field.
        worldBossInfo_ = value;
      }
    }

    /// <summary>
    ///帮派城主
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int GuildCityInfoFieldNumber = 9;
    private global::Game.Protobuf.Types.GuildCityInfo guildCityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.GuildCityInfo GuildCityInfo {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30418)) { 
 return IFix.WrappersManagerImpl.GetPatch(30418).__Gen_Wrap_4104(this);
        }
 return guildCityInfo_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30419)) { 
 IFix.WrappersManagerImpl.GetPatch(30419).__Gen_Wrap_2(this, value); return; }
        guildCityInfo_ = value;
      }
    }

    /// <summary>
    ///公会宝箱
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int GuildChestInfoFieldNumber = 10;
    private global::Game.Protobuf.Types.GuildChestInfo guildChestInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.GuildChestInfo GuildChestInfo {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30420)) { 
 return IFix.WrappersManagerImpl.GetPatch(30420).__Gen_Wrap_4102(this);
        }
 return guildChestInfo_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30421)) { 
 IFix.WrappersManagerImpl.GetPatch(30421).__Gen_Wrap_2(this, value); return; }
        guildChestInfo_ = value;
      }
    }

    /// <summary>
    ///扭蛋
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public const int GachaInfoFieldNumber = 11;
    private global::Game.Protobuf.Types.GachaInfo gachaInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.GachaInfo GachaInfo {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(30422)) { 
 return IFix.WrappersManagerImpl.GetPatch(30422).__Gen_Wrap_4110(this);
        }
 return gachaInfo_; }
      set { 
        if (IFix.WrappersManagerImpl.IsPatched(30423)) { 
 IFix.WrappersManagerImpl.GetPatch(30423).__Gen_Wrap_2(this, value); return; }
        gachaInfo_ = value;
      }
    }

    /// <summary>
    /// Object-level equality: it succeeds only when other implements IEquatable&lt;MessageInfo&gt;,
    /// and then asks other to compare itself with this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { 
        if (IFix.WrappersManagerImpl.IsPatched(30424)) { 
 return IFix.WrappersManagerImpl.GetPatch(30424).__Gen_Wrap_20(this, other);
        }
      // A null argument or an unrelated type makes the as-cast yield null, so the method returns
      // false instead of throwing.
      global::System.IEquatable<MessageInfo> equatable = other as global::System.IEquatable<MessageInfo>;
      if (equatable == null) {
        return false;
      }
      // Calling other's Equals with this lets the field-by-field comparison below do the actual
      // work.
      return equatable.Equals(this);
    }

    /// <summary>
    /// Field-by-field equality in field-number order; the first mismatch returns false, and unknown
    /// fields must match as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<MessageInfo>.Equals(MessageInfo other) {
        if (IFix.WrappersManagerImpl.IsPatched(30425)) { 
 return IFix.WrappersManagerImpl.GetPatch(30425).__Gen_Wrap_20(this, other);
        }
      // Null is never equal, and the same reference is always equal, so the field comparisons are
      // skipped in both cases.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value with the string operator, so two separately built but
      // identical contents are equal.
      if (Type != other.Type) return false;
      if (Content != other.Content) return false;
      // object.Equals treats two nulls as equal and otherwise uses Timestamp's own value equality,
      // so an absent time only matches another absent time.
      if (!object.Equals(Time, other.Time)) return false;
      if (ShareTitle != other.ShareTitle) return false;
      // Compares the raw float bits, not the float == operator, so two NaNs with the same bit
      // pattern count as equal here, while 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ShareCoordinateX, other.ShareCoordinateX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ShareCoordinateZ, other.ShareCoordinateZ)) return false;
      if (ShareUid != other.ShareUid) return false;
      if (!object.Equals(WorldBossInfo, other.WorldBossInfo)) return false;
      if (!object.Equals(GuildCityInfo, other.GuildCityInfo)) return false;
      if (!object.Equals(GuildChestInfo, other.GuildChestInfo)) return false;
      if (!object.Equals(GachaInfo, other.GachaInfo)) return false;
      // The unknown-field sets also take part, so two messages that differ only in unrecognised
      // wire data are not equal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Builds a hash consistent with the equality above by XOR-ing the hash of each field that is
    /// not at its default value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { 
        if (IFix.WrappersManagerImpl.IsPatched(30426)) { 
 return IFix.WrappersManagerImpl.GetPatch(30426).__Gen_Wrap_34(this);
        }
 // Starts at 1, so a message with every field at its default hashes to 1.
 int hash = 1;
      // Default values are skipped, so a field set explicitly to its default hashes the same as an
      // unset one, matching how such fields are also left out of the wire form.
      if (Type != global::Game.Protobuf.Types.MessageInfo.Types.MsgType.Text) hash ^= Type.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      // Presence is tested on the backing field, and the hash is then taken from the value the
      // property returns.
      if (time_ != null) hash ^= Time.GetHashCode();
      if (ShareTitle.Length != 0) hash ^= ShareTitle.GetHashCode();
      // Uses the same bitwise float hash as Equals, so values that compare equal there also hash
      // the same.
      if (ShareCoordinateX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ShareCoordinateX);
      if (ShareCoordinateZ != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ShareCoordinateZ);
      if (ShareUid != 0) hash ^= ShareUid.GetHashCode();
      if (worldBossInfo_ != null) hash ^= WorldBossInfo.GetHashCode();
      if (guildCityInfo_ != null) hash ^= GuildCityInfo.GetHashCode();
      if (guildChestInfo_ != null) hash ^= GuildChestInfo.GetHashCode();
      if (gachaInfo_ != null) hash ^= GachaInfo.GetHashCode();
      // Unrecognised wire data also changes the hash, in line with Equals comparing the
      // unknown-field sets.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as diagnostic JSON text through JsonFormatter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { 
        if (IFix.WrappersManagerImpl.IsPatched(30427)) { 
 return IFix.WrappersManagerImpl.GetPatch(30427).__Gen_Wrap_0(this);
        }
 return pb::JsonFormatter.ToDiagnosticString(this); }

    /// <summary>
    /// Writes each present field as a tag followed by its value, in field-number order, and then
    /// any unknown fields that were kept from parsing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
        if (IFix.WrappersManagerImpl.IsPatched(30428)) { 
 IFix.WrappersManagerImpl.GetPatch(30428).__Gen_Wrap_2(this, output); return; }
      // An enum equal to Text is skipped entirely; a reader that sees no tag 8 leaves Type at
      // Text, so the value round-trips.
      if (Type != global::Game.Protobuf.Types.MessageInfo.Types.MsgType.Text) {
        // Each tag is the field number shifted left by three, OR-ed with the wire type. For field
        // 1, a varint, that gives 1<<3|0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
      // Nested messages use wire type 2, length-delimited. For field 3 that is 3<<3|2 = 26, and
      // WriteMessage writes the length before the body.
      if (time_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Time);
      }
      if (ShareTitle.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ShareTitle);
      }
      if (ShareCoordinateX != 0F) {
        // Tag 45 is field 5 with wire type 5, a fixed 32-bit value (5<<3|5 = 45); the float always
        // takes 4 bytes after the tag.
        output.WriteRawTag(45);
        output.WriteFloat(ShareCoordinateX);
      }
      if (ShareCoordinateZ != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(ShareCoordinateZ);
      }
      if (ShareUid != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(ShareUid);
      }
      if (worldBossInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(WorldBossInfo);
      }
      if (guildCityInfo_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(GuildCityInfo);
      }
      if (guildChestInfo_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(GuildChestInfo);
      }
      if (gachaInfo_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(GachaInfo);
      }
      // Unknown fields go last, so after a read-and-write cycle they may sit after known fields
      // that followed them in the original input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Predicts how many bytes WriteTo will emit, using the same presence tests, so the two methods
    /// must change together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
        if (IFix.WrappersManagerImpl.IsPatched(30429)) { 
 return IFix.WrappersManagerImpl.GetPatch(30429).__Gen_Wrap_34(this);
        }
 int size = 0;
      if (Type != global::Game.Protobuf.Types.MessageInfo.Types.MsgType.Text) {
        // Each tag costs 1 byte because every tag here (8 through 90) is below 128 and fits in a
        // single varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (time_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Time);
      }
      if (ShareTitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShareTitle);
      }
      if (ShareCoordinateX != 0F) {
        // 1 tag byte plus 4 fixed bytes. For example, a message with only both coordinates set
        // measures 5 + 5 = 10 bytes.
        size += 1 + 4;
      }
      if (ShareCoordinateZ != 0F) {
        size += 1 + 4;
      }
      if (ShareUid != 0) {
        // The uint is encoded as a varint, so its size grows with the value: 1 + 1 for ShareUid
        // 100, and 1 + 2 for ShareUid 300.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShareUid);
      }
      if (worldBossInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WorldBossInfo);
      }
      if (guildCityInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildCityInfo);
      }
      if (guildChestInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuildChestInfo);
      }
      if (gachaInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GachaInfo);
      }
      // Unknown fields add their own measured size, which matches the bytes their WriteTo emits at
      // the end of WriteTo above.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies the present fields of other onto this instance: scalars and strings are overwritten,
    /// nested records are merged recursively, and unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<MessageInfo>.MergeFrom(MessageInfo other) { 
        if (IFix.WrappersManagerImpl.IsPatched(30430)) { 
 IFix.WrappersManagerImpl.GetPatch(30430).__Gen_Wrap_2(this, other); return; }
      // A null source is ignored, so merging null leaves the message unchanged rather than
      // throwing.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never reset a field here back to Text,
      // an empty string or 0.
      if (other.Type != global::Game.Protobuf.Types.MessageInfo.Types.MsgType.Text) {
        Type = other.Type;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      // A present time is merged into the existing one, which is created empty first when absent,
      // instead of being replaced by reference.
      if (other.time_ != null) {
        if (time_ == null) {
          Time = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        // Merges into this instance's own Timestamp, so later edits to other.Time do not reach
        // this message.
        Time.MergeFrom(other.Time);
      }
      if (other.ShareTitle.Length != 0) {
        ShareTitle = other.ShareTitle;
      }
      if (other.ShareCoordinateX != 0F) {
        ShareCoordinateX = other.ShareCoordinateX;
      }
      if (other.ShareCoordinateZ != 0F) {
        ShareCoordinateZ = other.ShareCoordinateZ;
      }
      if (other.ShareUid != 0) {
        ShareUid = other.ShareUid;
      }
      // Same create-then-merge pattern for each nested record; this keeps this instance's existing
      // sub-fields and overlays only the ones present in the source.
      if (other.worldBossInfo_ != null) {
        if (worldBossInfo_ == null) {
          WorldBossInfo = new global::Game.Protobuf.Types.WorldBossInfo();
        }
        // The Compatibility helper performs the typed MergeFrom of the nested record.
        pb::Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.WorldBossInfo>(WorldBossInfo, other.WorldBossInfo);
      }
      if (other.guildCityInfo_ != null) {
        if (guildCityInfo_ == null) {
          GuildCityInfo = new global::Game.Protobuf.Types.GuildCityInfo();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.GuildCityInfo>(GuildCityInfo, other.GuildCityInfo);
      }
      if (other.guildChestInfo_ != null) {
        if (guildChestInfo_ == null) {
          GuildChestInfo = new global::Game.Protobuf.Types.GuildChestInfo();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.GuildChestInfo>(GuildChestInfo, other.GuildChestInfo);
      }
      if (other.gachaInfo_ != null) {
        if (gachaInfo_ == null) {
          GachaInfo = new global::Game.Protobuf.Types.GachaInfo();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.GachaInfo>(GachaInfo, other.GachaInfo);
      }
      // Combines both unknown-field sets; the result can stay null when neither side has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses wire data into this instance, field by field, until ReadTag returns 0, which happens
    /// at the end of the input or the current length limit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
        if (IFix.WrappersManagerImpl.IsPatched(30431)) { 
 IFix.WrappersManagerImpl.GetPatch(30431).__Gen_Wrap_2(this, input); return; }
      uint tag;
      // Fields may arrive in any order and may repeat. A repeated scalar overwrites the earlier
      // value, while a repeated message tag merges into the object already built.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag without a case, including a known field number sent with an unexpected wire
          // type, is stored in the unknown-field set rather than dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The number read is cast straight to MsgType, so a value outside the declared members
            // is kept as its raw number rather than rejected.
            Type = (global::Game.Protobuf.Types.MessageInfo.Types.MsgType) input.ReadEnum();
            break;
          }
          case 18: {
            Content = input.ReadString();
            break;
          }
          // A nested message is created only when absent, and then ReadMessage fills it in place;
          // a second tag 26 therefore extends the same Timestamp.
          case 26: {
            if (time_ == null) {
              Time = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into Time.
            input.ReadMessage(Time);
            break;
          }
          case 34: {
            ShareTitle = input.ReadString();
            break;
          }
          // Fixed 4-byte float, matching tag 45 written by WriteTo.
          case 45: {
            ShareCoordinateX = input.ReadFloat();
            break;
          }
          case 53: {
            ShareCoordinateZ = input.ReadFloat();
            break;
          }
          case 56: {
            ShareUid = input.ReadUInt32();
            break;
          }
          case 66: {
            if (worldBossInfo_ == null) {
              WorldBossInfo = new global::Game.Protobuf.Types.WorldBossInfo();
            }
            input.ReadMessage(WorldBossInfo);
            break;
          }
          case 74: {
            if (guildCityInfo_ == null) {
              GuildCityInfo = new global::Game.Protobuf.Types.GuildCityInfo();
            }
            input.ReadMessage(GuildCityInfo);
            break;
          }
          case 82: {
            if (guildChestInfo_ == null) {
              GuildChestInfo = new global::Game.Protobuf.Types.GuildChestInfo();
            }
            input.ReadMessage(GuildChestInfo);
            break;
          }
          case 90: {
            if (gachaInfo_ == null) {
              GachaInfo = new global::Game.Protobuf.Types.GachaInfo();
            }
            input.ReadMessage(GachaInfo);
            break;
          }
        }
      }
    }
    #region IFix
    /// <summary>
    /// Returns object's reference Equals result, bypassing the field-by-field override above.
    /// </summary>
    public bool jtt(object P0)
    {
        return base.Equals(P0);
    }

    /// <summary>
    /// Returns object's default hash, not the field-based hash computed by the override.
    /// </summary>
    public int jtu()
    {
        return base.GetHashCode();
    }
    /// <summary>
    /// Returns object's default ToString text rather than the JSON produced by the override.
    /// </summary>
    public string jtv()
    {
        return base.ToString();
    }
    #endregion

    #region Nested types
    /// <summary>Container for nested types declared in the MessageInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// The kinds a MessageInfo can carry; the numbers are the values that go on the wire in field
      /// 1, so existing numbers must not be changed.
      /// </summary>
      public enum MsgType {
        /// <summary>
        /// Zero is the default value: it is what an unset Type reads as, and it is never written.
        /// </summary>
        [pbr::OriginalName("Text")] Text = 0,
        /// <summary>
        ///表情
        /// </summary>
        [pbr::OriginalName("Emoji")] Emoji = 1,
        /// <summary>
        ///贴纸
        /// </summary>
        [pbr::OriginalName("Sticker")] Sticker = 2,
        /// <summary>
        ///图片
        /// </summary>
        [pbr::OriginalName("Photo")] Photo = 3,
        /// <summary>
        ///语音
        /// </summary>
        [pbr::OriginalName("Voice")] Voice = 4,
        /// <summary>
        ///分享地块
        /// </summary>
        [pbr::OriginalName("SharePlace")] SharePlace = 5,
        /// <summary>
        ///分享战斗
        /// </summary>
        [pbr::OriginalName("ShareFight")] ShareFight = 6,
        /// <summary>
        ///秘境情报
        /// </summary>
        [pbr::OriginalName("ShareSpyInfo")] ShareSpyInfo = 7,
        /// <summary>
        ///批注分享
        /// </summary>
        [pbr::OriginalName("ShareRemarks")] ShareRemarks = 8,
        /// <summary>
        ///公会标记
        /// </summary>
        [pbr::OriginalName("GuildShareMarker")] GuildShareMarker = 9,
        /// <summary>
        /// This member has no OriginalName attribute, unlike the others; it separates the 0–9
        /// values from the 101–119 values that follow.
        /// </summary>
        FakeBroadCastDivider = 100,
        /// <summary>
        ///系统群组发送——PB_S2C_CreateChatGroupBackMessage——
        ///加入成员
        /// </summary>
        [pbr::OriginalName("SystemGroupAddMebers")] SystemGroupAddMebers = 101,
        /// <summary>
        ///加入单人
        /// </summary>
        [pbr::OriginalName("SystemGroupAddMeber")] SystemGroupAddMeber = 102,
        /// <summary>
        ///踢出成员
        /// </summary>
        [pbr::OriginalName("SystemGroupDelectMebers")] SystemGroupDelectMebers = 103,
        /// <summary>
        ///踢出单人
        /// </summary>
        [pbr::OriginalName("SystemGroupDelectMeber")] SystemGroupDelectMeber = 104,
        /// <summary>
        ///离开群组
        /// </summary>
        [pbr::OriginalName("SystemGroupLeaveRoom")] SystemGroupLeaveRoom = 105,
        /// <summary>
        ///更换群主
        /// </summary>
        [pbr::OriginalName("SystemGroupChangeOwner")] SystemGroupChangeOwner = 106,
        /// <summary>
        ///更改标题
        /// </summary>
        [pbr::OriginalName("SystemGroupChangeTitle")] SystemGroupChangeTitle = 107,
        /// <summary>
        ///屏蔽玩家
        /// </summary>
        [pbr::OriginalName("SystemBlockByPlayer")] SystemBlockByPlayer = 108,
        /// <summary>
        ///添加好友
        /// </summary>
        [pbr::OriginalName("SystemFriend")] SystemFriend = 109,
        /// <summary>
        ///推送通知
        /// </summary>
        [pbr::OriginalName("SystemNotify")] SystemNotify = 110,
        /// <summary>
        ///世界boss出现
        /// </summary>
        [pbr::OriginalName("SystemBossSpawn")] SystemBossSpawn = 111,
        /// <summary>
        ///击杀boss
        /// </summary>
        [pbr::OriginalName("SystemBossKill")] SystemBossKill = 112,
        /// <summary>
        ///boss消失
        /// </summary>
        [pbr::OriginalName("SystemBossDisappear")] SystemBossDisappear = 113,
        /// <summary>
        ///进攻城池
        /// </summary>
        [pbr::OriginalName("SystemAttackCity")] SystemAttackCity = 114,
        /// <summary>
        ///改变城主
        /// </summary>
        [pbr::OriginalName("SystemCityChangeGuild")] SystemCityChangeGuild = 115,
        /// <summary>
        ///开战
        /// </summary>
        [pbr::OriginalName("SystemCitySiege")] SystemCitySiege = 116,
        /// <summary>
        ///公会宝箱信息
        /// </summary>
        [pbr::OriginalName("SystemGuildChest")] SystemGuildChest = 117,
        /// <summary>
        ///宝石召唤抽中奖品后通知全服
        /// </summary>
        [pbr::OriginalName("SystemGachaBroadcast")] SystemGachaBroadcast = 118,
        /// <summary>
        ///boss保护期结束
        /// </summary>
        [pbr::OriginalName("SystemBossProtectionEnd")] SystemBossProtectionEnd = 119,
      }

    }
    #endregion

  }

}
