/*
 * Holds one protobuf message of sixteen fields (ids, names, a position, a float named EulerY,
 * guild flag values and five nested state messages) and converts it to and from the protobuf
 * binary wire format. Reading goes through the static Parser, whose factory makes an empty
 * instance that MergeFrom(CodedInputStream) then fills tag by tag. Writing goes through
 * CalculateSize and WriteTo, which both skip any field still at its default (zero, empty string or
 * null message) and then append any unknown fields kept from parsing. Equality, hashing, cloning
 * and merging all treat those same default values as unset. Most members first ask IFix's
 * WrappersManagerImpl whether their numeric id is patched and, if so, return or run that patch's
 * wrapper instead of the body below.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>
  ///客户端的行军数据
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class ScoutDataToClient : pb::IMessage<ScoutDataToClient> {
    /// <summary>
    /// Created once and shared. Each parse it serves calls the lambda to start from a fresh, empty
    /// ScoutDataToClient, so one parse does not write into another parse's instance.
    /// </summary>
    private static readonly pb::MessageParser<ScoutDataToClient> _parser = new pb::MessageParser<ScoutDataToClient>(() => new ScoutDataToClient());
    /// <summary>
    /// Holds tags that MergeFrom reads but matches to no known field, so they can be written back
    /// at the end of WriteTo and the message keeps data it does not understand. It stays null until
    /// the first such tag arrives, which is why every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ScoutDataToClient> Parser {
      get {
        // The same check wraps most members. When IsPatched reports this id as patched,
        // GetPatch(id) supplies a wrapper whose result replaces the generated body; otherwise the
        // body runs. Each accessor has its own id, so patching one leaves the others unchanged.
        if (global::IFix.WrappersManagerImpl.IsPatched(24750)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24750).__Gen_Wrap_3409();
        } else {
          return _parser;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24751)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24751).__Gen_Wrap_1736();
        } else {
          // Index 0 picks the first message type declared in the file descriptor that
          // ScoutDataToClientReflection builds, so the index depends on declaration order in that
          // schema.
          return global::Game.Protobuf.Entity.ScoutDataToClientReflection.Descriptor.MessageTypes[0];
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24752)) {
          // The explicit IMessage.Descriptor forwards to the static property, so both routes give
          // the same descriptor unless one of them is patched on its own.
          return global::IFix.WrappersManagerImpl.GetPatch(24752).__Gen_Wrap_1737(this);
        } else {
          return Descriptor;
        }
      }
    }

    /// <summary>
    /// Leaves every scalar at zero, both strings empty and every nested message null. That
    /// all-default state is what the parser starts from, and WriteTo encodes it as zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ScoutDataToClient() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ScoutDataToClient(ScoutDataToClient other) : this() {
      // Scalars are copied by value and strings are shared, which is harmless because strings are
      // immutable. The nested messages below go through Clone instead of sharing the reference, so
      // changing the copy's Position or state messages does not reach the original; null stays
      // null.
      serial_ = other.serial_;
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      guildId_ = other.guildId_;
      guildName_ = other.guildName_;
      position_ = other.position_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.position_) : null;
      eulerY_ = other.eulerY_;
      heroId_ = other.heroId_;
      movingState_ = other.movingState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.movingState_) : null;
      targetState_ = other.targetState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.targetState_) : null;
      buffState_ = other.buffState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.buffState_) : null;
      country_ = other.country_;
      guildFlagType_ = other.guildFlagType_;
      guildFlagColor_ = other.guildFlagColor_;
      guildFlagBackgroundColor_ = other.guildFlagBackgroundColor_;
      helderState_ = other.helderState_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.helderState_) : null;
      // Cloning the unknown-field set lets a copied message still round-trip fields this type does
      // not know.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    ScoutDataToClient pb::IDeepCloneable<ScoutDataToClient>.Clone() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24753)) {
        return global::IFix.WrappersManagerImpl.GetPatch(24753).__Gen_Wrap_3241(this);
      } else {
        // Goes through the copy constructor, so a clone follows its rules for nested messages and
        // unknown fields.
        return new ScoutDataToClient(this);
      }
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    /// <summary>
    /// Field 1 uses the varint wire type, with tag 8 = 1 &lt;&lt; 3 | 0. The value 0 means unset,
    /// so a zero serial is never written, hashed or merged.
    /// </summary>
    private ulong serial_;
    /// <summary>
    ///唯一id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(23189)) {
          return global::IFix.WrappersManagerImpl.GetPatch(23189).__Gen_Wrap_578(this);
        } else {
          return serial_;
        }
      }
      set {
        // Scalar setters take any value, including 0. Setting 0 drops the field from the next
        // WriteTo output.
        if (global::IFix.WrappersManagerImpl.IsPatched(24754)) {
          global::IFix.WrappersManagerImpl.GetPatch(24754).__Gen_Wrap_345(this, value);
        } else {
          serial_ = value;
        }
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    /// <summary>
    /// Field 2 uses the varint wire type, with tag 16 = 2 &lt;&lt; 3 | 0. As with every uint field
    /// here, 0 cannot be told apart from unset.
    /// </summary>
    private uint playerId_;
    /// <summary>
    ///玩家id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint PlayerId {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(23188)) {
          return global::IFix.WrappersManagerImpl.GetPatch(23188).__Gen_Wrap_622(this);
        } else {
          return playerId_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24755)) {
          global::IFix.WrappersManagerImpl.GetPatch(24755).__Gen_Wrap_530(this, value);
        } else {
          playerId_ = value;
        }
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, not null, because GetHashCode, WriteTo, CalculateSize and
    /// MergeFrom all read PlayerName.Length without a null check.
    /// </summary>
    private string playerName_ = "";
    /// <summary>
    ///玩家昵称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string PlayerName {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24756)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24756).__Gen_Wrap_0(this);
        } else {
          return playerName_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24757)) {
          global::IFix.WrappersManagerImpl.GetPatch(24757).__Gen_Wrap_2(this, value);
        } else {
          // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null. To
          // clear the name, assign the empty string.
          playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
    }

    /// <summary>Field number for the "guildId" field.</summary>
    public const int GuildIdFieldNumber = 4;
    /// <summary>
    /// Field 4 uses the varint wire type, with tag 32 = 4 &lt;&lt; 3 | 0.
    /// </summary>
    private uint guildId_;
    /// <summary>
    ///军团id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildId {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24758)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24758).__Gen_Wrap_622(this);
        } else {
          return guildId_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24759)) {
          global::IFix.WrappersManagerImpl.GetPatch(24759).__Gen_Wrap_530(this, value);
        } else {
          guildId_ = value;
        }
      }
    }

    /// <summary>Field number for the "guildName" field.</summary>
    public const int GuildNameFieldNumber = 5;
    /// <summary>
    /// Kept non-null for the same Length reads as playerName_. Field 5 is length-delimited, so its
    /// tag is 42 = 5 &lt;&lt; 3 | 2.
    /// </summary>
    private string guildName_ = "";
    /// <summary>
    ///军团名字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string GuildName {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24760)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24760).__Gen_Wrap_0(this);
        } else {
          return guildName_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24761)) {
          global::IFix.WrappersManagerImpl.GetPatch(24761).__Gen_Wrap_2(this, value);
        } else {
          guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 6;
    /// <summary>
    /// Null means no position was sent. Unlike the strings, there is no default instance, so code
    /// reading Position must handle null.
    /// </summary>
    private global::Game.Protobuf.Entity.MapPosition position_;
    /// <summary>
    ///当前位置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MapPosition Position {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24762)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24762).__Gen_Wrap_871(this);
        } else {
          return position_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24763)) {
          global::IFix.WrappersManagerImpl.GetPatch(24763).__Gen_Wrap_2(this, value);
        } else {
          // The setter accepts null, which clears the field: WriteTo, CalculateSize and
          // GetHashCode all skip a null position_.
          position_ = value;
        }
      }
    }

    /// <summary>Field number for the "eulerY" field.</summary>
    public const int EulerYFieldNumber = 7;
    /// <summary>
    /// Field 7 is a float on the fixed32 wire type, so its tag is 61 = 7 &lt;&lt; 3 | 5. Its value
    /// always takes exactly four bytes after the tag.
    /// </summary>
    private float eulerY_;
    /// <summary>
    ///EulerY
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float EulerY {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24764)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24764).__Gen_Wrap_4(this);
        } else {
          return eulerY_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24765)) {
          global::IFix.WrappersManagerImpl.GetPatch(24765).__Gen_Wrap_15(this, value);
        } else {
          eulerY_ = value;
        }
      }
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 8;
    /// <summary>
    /// Field 8 uses the varint wire type, with tag 64 = 8 &lt;&lt; 3 | 0. It is the last field
    /// whose tag fits in one byte; the next field number in this message is 22.
    /// </summary>
    private uint heroId_;
    /// <summary>
    ///君主id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint HeroId {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24766)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24766).__Gen_Wrap_622(this);
        } else {
          return heroId_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24767)) {
          global::IFix.WrappersManagerImpl.GetPatch(24767).__Gen_Wrap_530(this, value);
        } else {
          heroId_ = value;
        }
      }
    }

    /// <summary>Field number for the "movingState" field.</summary>
    public const int MovingStateFieldNumber = 22;
    /// <summary>
    /// Field numbers from 16 upward need a two-byte tag. Here 22 &lt;&lt; 3 | 2 = 178, which as a
    /// varint is the bytes 178, 1, so CalculateSize counts 2 for it.
    /// </summary>
    private global::Game.Protobuf.Entity.MovingStateData movingState_;
    /// <summary>
    ///移动相关状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.MovingStateData MovingState {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24768)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24768).__Gen_Wrap_3210(this);
        } else {
          return movingState_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24769)) {
          global::IFix.WrappersManagerImpl.GetPatch(24769).__Gen_Wrap_2(this, value);
        } else {
          movingState_ = value;
        }
      }
    }

    /// <summary>Field number for the "targetState" field.</summary>
    public const int TargetStateFieldNumber = 23;
    /// <summary>
    /// Field 23, with tag 23 &lt;&lt; 3 | 2 = 186. It is null until set or read, and it is merged
    /// rather than replaced when the input carries it more than once.
    /// </summary>
    private global::Game.Protobuf.Entity.TargetStateData targetState_;
    /// <summary>
    ///目标相关状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.TargetStateData TargetState {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24770)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24770).__Gen_Wrap_3212(this);
        } else {
          return targetState_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24771)) {
          global::IFix.WrappersManagerImpl.GetPatch(24771).__Gen_Wrap_2(this, value);
        } else {
          targetState_ = value;
        }
      }
    }

    /// <summary>Field number for the "buffState" field.</summary>
    public const int BuffStateFieldNumber = 24;
    /// <summary>
    /// Field 24, with tag 24 &lt;&lt; 3 | 2 = 194. It holds an AllBuffStateData message or null.
    /// </summary>
    private global::Game.Protobuf.Entity.AllBuffStateData buffState_;
    /// <summary>
    ///buff相关状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.AllBuffStateData BuffState {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24772)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24772).__Gen_Wrap_3335(this);
        } else {
          return buffState_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24773)) {
          global::IFix.WrappersManagerImpl.GetPatch(24773).__Gen_Wrap_2(this, value);
        } else {
          buffState_ = value;
        }
      }
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 25;
    /// <summary>
    /// Field 25 uses the varint wire type, with tag 25 &lt;&lt; 3 | 0 = 200, sent as the two bytes
    /// 200, 1.
    /// </summary>
    private uint country_;
    /// <summary>
    ///国家
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint Country {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24774)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24774).__Gen_Wrap_622(this);
        } else {
          return country_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24775)) {
          global::IFix.WrappersManagerImpl.GetPatch(24775).__Gen_Wrap_530(this, value);
        } else {
          country_ = value;
        }
      }
    }

    /// <summary>Field number for the "guildFlagType" field.</summary>
    public const int GuildFlagTypeFieldNumber = 26;
    /// <summary>
    /// Field 26, with tag 208. As with the other flag values, 0 is indistinguishable from unset.
    /// </summary>
    private uint guildFlagType_;
    /// <summary>
    ///军团旗帜样式
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagType {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24776)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24776).__Gen_Wrap_622(this);
        } else {
          return guildFlagType_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24777)) {
          global::IFix.WrappersManagerImpl.GetPatch(24777).__Gen_Wrap_530(this, value);
        } else {
          guildFlagType_ = value;
        }
      }
    }

    /// <summary>Field number for the "guildFlagColor" field.</summary>
    public const int GuildFlagColorFieldNumber = 27;
    /// <summary>
    /// Field 27, with varint tag 216.
    /// </summary>
    private uint guildFlagColor_;
    /// <summary>
    ///旗帜色彩
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagColor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24778)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24778).__Gen_Wrap_622(this);
        } else {
          return guildFlagColor_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24779)) {
          global::IFix.WrappersManagerImpl.GetPatch(24779).__Gen_Wrap_530(this, value);
        } else {
          guildFlagColor_ = value;
        }
      }
    }

    /// <summary>Field number for the "guildFlagBackgroundColor" field.</summary>
    public const int GuildFlagBackgroundColorFieldNumber = 28;
    /// <summary>
    /// Field 28, with varint tag 224.
    /// </summary>
    private uint guildFlagBackgroundColor_;
    /// <summary>
    ///旗帜背景色彩
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint GuildFlagBackgroundColor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24780)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24780).__Gen_Wrap_622(this);
        } else {
          return guildFlagBackgroundColor_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24781)) {
          global::IFix.WrappersManagerImpl.GetPatch(24781).__Gen_Wrap_530(this, value);
        } else {
          guildFlagBackgroundColor_ = value;
        }
      }
    }

    /// <summary>Field number for the "helderState" field.</summary>
    public const int HelderStateFieldNumber = 29;
    /// <summary>
    /// Field 29 is the highest number in this message, with tag 29 &lt;&lt; 3 | 2 = 234. It is null
    /// when absent.
    /// </summary>
    private global::Game.Protobuf.Entity.HelderStateData helderState_;
    /// <summary>
    ///同行行军相关状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Entity.HelderStateData HelderState {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(24782)) {
          return global::IFix.WrappersManagerImpl.GetPatch(24782).__Gen_Wrap_3394(this);
        } else {
          return helderState_;
        }
      }
      set {
        if (global::IFix.WrappersManagerImpl.IsPatched(24783)) {
          global::IFix.WrappersManagerImpl.GetPatch(24783).__Gen_Wrap_2(this, value);
        } else {
          helderState_ = value;
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24784)) {
        return global::IFix.WrappersManagerImpl.GetPatch(24784).__Gen_Wrap_20(this, other);
      } else {
        // Any object implementing IEquatable<ScoutDataToClient> is asked to compare itself with
        // this one, so null or an unrelated type returns false. The comparison runs from other's
        // side.
        global::System.IEquatable<ScoutDataToClient> equatable = other as global::System.IEquatable<ScoutDataToClient>;
        if (ReferenceEquals(equatable, null)) {
          return false;
        }
        return equatable.Equals(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<ScoutDataToClient>.Equals(ScoutDataToClient other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24785)) {
        return global::IFix.WrappersManagerImpl.GetPatch(24785).__Gen_Wrap_20(this, other);
      } else {
        // Null is never equal, and the same instance is equal without comparing any fields.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Fields are compared in field-number order, and the first difference returns false.
        // Strings compare by value through the string != operator.
        if (Serial != other.Serial) return false;
        if (PlayerId != other.PlayerId) return false;
        if (PlayerName != other.PlayerName) return false;
        if (GuildId != other.GuildId) return false;
        if (GuildName != other.GuildName) return false;
        // object.Equals is true when both are null and false when only one is; otherwise it calls
        // the nested message's own Equals. So an unset Position differs from a set but empty one,
        // just as WriteTo encodes them differently.
        if (!object.Equals(Position, other.Position)) return false;
        // EulerY is compared by bit pattern, not with ==. Two NaN values with the same bits count
        // as equal, while 0.0 and -0.0 count as different.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EulerY, other.EulerY)) return false;
        if (HeroId != other.HeroId) return false;
        if (!object.Equals(MovingState, other.MovingState)) return false;
        if (!object.Equals(TargetState, other.TargetState)) return false;
        if (!object.Equals(BuffState, other.BuffState)) return false;
        if (Country != other.Country) return false;
        if (GuildFlagType != other.GuildFlagType) return false;
        if (GuildFlagColor != other.GuildFlagColor) return false;
        if (GuildFlagBackgroundColor != other.GuildFlagBackgroundColor) return false;
        if (!object.Equals(HelderState, other.HelderState)) return false;
        // Unknown fields take part in equality, so messages with the same known fields but
        // different unknown tags are unequal. Two null sets are equal.
        return object.Equals(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24786)) {
        return global::IFix.WrappersManagerImpl.GetPatch(24786).__Gen_Wrap_34(this);
      } else {
        // Starts at 1 and XORs in the hash of each field that is not at its default, so default
        // fields add nothing. An all-default message with no unknown fields hashes to 1.
        int hash = 1;
        if (Serial != 0UL) hash ^= Serial.GetHashCode();
        if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
        if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
        if (GuildId != 0) hash ^= GuildId.GetHashCode();
        if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
        // Nested messages are tested through their backing field but hashed through the property,
        // and that property has its own patch check.
        if (position_ != null) hash ^= Position.GetHashCode();
        // Uses the same bitwise float comparer as Equals, so float values that Equals treats as
        // equal also hash alike.
        if (EulerY != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EulerY);
        if (HeroId != 0) hash ^= HeroId.GetHashCode();
        if (movingState_ != null) hash ^= MovingState.GetHashCode();
        if (targetState_ != null) hash ^= TargetState.GetHashCode();
        if (buffState_ != null) hash ^= BuffState.GetHashCode();
        if (Country != 0) hash ^= Country.GetHashCode();
        if (GuildFlagType != 0) hash ^= GuildFlagType.GetHashCode();
        if (GuildFlagColor != 0) hash ^= GuildFlagColor.GetHashCode();
        if (GuildFlagBackgroundColor != 0) hash ^= GuildFlagBackgroundColor.GetHashCode();
        if (helderState_ != null) hash ^= HelderState.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24787)) {
        return global::IFix.WrappersManagerImpl.GetPatch(24787).__Gen_Wrap_0(this);
      } else {
        // Returns the JSON text of the message, built by Google.Protobuf's JsonFormatter for
        // diagnostics.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // WriteTo and CalculateSize are explicit IMessage implementations, reached through the
      // interface, for example by the library's ToByteArray and WriteTo extension methods.
      if (global::IFix.WrappersManagerImpl.IsPatched(24788)) {
        global::IFix.WrappersManagerImpl.GetPatch(24788).__Gen_Wrap_2(this, output);
      } else {
        // Fields go out in field-number order, each as a precomputed tag followed by its value,
        // and only when not at default. For example, Serial = 300 is written as tag 8 followed by
        // the varint bytes 172, 2.
        if (Serial != 0UL) {
          output.WriteRawTag(8);
          output.WriteUInt64(Serial);
        }
        if (PlayerId != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(PlayerId);
        }
        if (PlayerName.Length != 0) {
          output.WriteRawTag(26);
          output.WriteString(PlayerName);
        }
        if (GuildId != 0) {
          output.WriteRawTag(32);
          output.WriteUInt32(GuildId);
        }
        if (GuildName.Length != 0) {
          output.WriteRawTag(42);
          output.WriteString(GuildName);
        }
        if (position_ != null) {
          // WriteMessage writes the nested message's byte length and then its bytes, so the length
          // relies on that message's own size calculation.
          output.WriteRawTag(50);
          output.WriteMessage(Position);
        }
        if (EulerY != 0F) {
          // Tag 61 marks fixed32, and WriteFloat writes exactly four little-endian bytes, matching
          // the 1 + 4 in CalculateSize.
          output.WriteRawTag(61);
          output.WriteFloat(EulerY);
        }
        if (HeroId != 0) {
          output.WriteRawTag(64);
          output.WriteUInt32(HeroId);
        }
        if (movingState_ != null) {
          // Two-byte tags start here. Field 22 gives 22 << 3 | 2 = 178, and since that exceeds 127
          // it is sent as the varint bytes 178, 1.
          output.WriteRawTag(178, 1);
          output.WriteMessage(MovingState);
        }
        if (targetState_ != null) {
          output.WriteRawTag(186, 1);
          output.WriteMessage(TargetState);
        }
        if (buffState_ != null) {
          output.WriteRawTag(194, 1);
          output.WriteMessage(BuffState);
        }
        if (Country != 0) {
          output.WriteRawTag(200, 1);
          output.WriteUInt32(Country);
        }
        if (GuildFlagType != 0) {
          output.WriteRawTag(208, 1);
          output.WriteUInt32(GuildFlagType);
        }
        if (GuildFlagColor != 0) {
          output.WriteRawTag(216, 1);
          output.WriteUInt32(GuildFlagColor);
        }
        if (GuildFlagBackgroundColor != 0) {
          output.WriteRawTag(224, 1);
          output.WriteUInt32(GuildFlagBackgroundColor);
        }
        if (helderState_ != null) {
          output.WriteRawTag(234, 1);
          output.WriteMessage(HelderState);
        }
        if (_unknownFields != null) {
          // Unknown fields kept from parsing are written last, after all known fields.
          _unknownFields.WriteTo(output);
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (global::IFix.WrappersManagerImpl.IsPatched(24789)) {
        return global::IFix.WrappersManagerImpl.GetPatch(24789).__Gen_Wrap_34(this);
      } else {
        // Must agree byte for byte with WriteTo, because this count sizes the length prefix when
        // the message is nested in another. Each branch adds the tag length (1 for fields 1 to 8,
        // 2 for fields 22 to 29) plus the encoded size of the value.
        int size = 0;
        if (Serial != 0UL) {
          // Example: Serial = 300 takes two varint bytes, so this adds 1 + 2 = 3.
          size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
        }
        if (PlayerId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
        }
        if (PlayerName.Length != 0) {
          // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, so a
          // 5-byte name adds 1 + 1 + 5 = 7.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
        }
        if (GuildId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GuildId);
        }
        if (GuildName.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
        }
        if (position_ != null) {
          // ComputeMessageSize includes the nested length prefix, so an empty but non-null
          // Position still adds 1 + 1 = 2.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
        }
        if (EulerY != 0F) {
          // A float on fixed32 always takes four bytes, so no helper call is needed.
          size += 1 + 4;
        }
        if (HeroId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(HeroId);
        }
        if (movingState_ != null) {
          // The leading 2 covers the two-byte tag 178, 1 that WriteTo emits for this field.
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(MovingState);
        }
        if (targetState_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TargetState);
        }
        if (buffState_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuffState);
        }
        if (Country != 0) {
          size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Country);
        }
        if (GuildFlagType != 0) {
          size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagType);
        }
        if (GuildFlagColor != 0) {
          size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagColor);
        }
        if (GuildFlagBackgroundColor != 0) {
          size += 2 + pb::CodedOutputStream.ComputeUInt32Size(GuildFlagBackgroundColor);
        }
        if (helderState_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(HelderState);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<ScoutDataToClient>.MergeFrom(ScoutDataToClient other) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24790)) {
        global::IFix.WrappersManagerImpl.GetPatch(24790).__Gen_Wrap_2(this, other);
      } else {
        // A null source is ignored rather than throwing.
        if (other == null) {
          return;
        }
        // Scalars and strings are copied only when the source holds a non-default value, so
        // merging can set a field but never reset one to 0 or empty.
        if (other.Serial != 0UL) {
          Serial = other.Serial;
        }
        if (other.PlayerId != 0) {
          PlayerId = other.PlayerId;
        }
        if (other.PlayerName.Length != 0) {
          PlayerName = other.PlayerName;
        }
        if (other.GuildId != 0) {
          GuildId = other.GuildId;
        }
        if (other.GuildName.Length != 0) {
          GuildName = other.GuildName;
        }
        if (other.position_ != null) {
          // The source's nested message is merged into the existing one, which is first created
          // empty if absent, instead of replacing it. Fields the source leaves unset keep this
          // message's values.
          if (position_ == null) {
            Position = new global::Game.Protobuf.Entity.MapPosition();
          }
          global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(Position, other.Position);
        }
        if (other.EulerY != 0F) {
          EulerY = other.EulerY;
        }
        if (other.HeroId != 0) {
          HeroId = other.HeroId;
        }
        if (other.movingState_ != null) {
          if (movingState_ == null) {
            MovingState = new global::Game.Protobuf.Entity.MovingStateData();
          }
          global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(MovingState, other.MovingState);
        }
        if (other.targetState_ != null) {
          if (targetState_ == null) {
            TargetState = new global::Game.Protobuf.Entity.TargetStateData();
          }
          global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(TargetState, other.TargetState);
        }
        if (other.buffState_ != null) {
          if (buffState_ == null) {
            BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
          }
          global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(BuffState, other.BuffState);
        }
        if (other.Country != 0) {
          Country = other.Country;
        }
        if (other.GuildFlagType != 0) {
          GuildFlagType = other.GuildFlagType;
        }
        if (other.GuildFlagColor != 0) {
          GuildFlagColor = other.GuildFlagColor;
        }
        if (other.GuildFlagBackgroundColor != 0) {
          GuildFlagBackgroundColor = other.GuildFlagBackgroundColor;
        }
        if (other.helderState_ != null) {
          if (helderState_ == null) {
            HelderState = new global::Game.Protobuf.Entity.HelderStateData();
          }
          global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(HelderState, other.HelderState);
        }
        // Unknown fields from the source are added to this message's set, which is created if it
        // was null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (global::IFix.WrappersManagerImpl.IsPatched(24791)) {
        global::IFix.WrappersManagerImpl.GetPatch(24791).__Gen_Wrap_2(this, input);
      } else {
        uint tag;
        // ReadTag returns 0 at the end of the input, which ends the loop. Each case value is the
        // decoded tag (field number << 3 | wire type), so the two bytes 178, 1 arrive here as 178.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any tag not listed, including a known field number sent with an unexpected wire
              // type, is stored in _unknownFields rather than dropped.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              // A scalar seen more than once keeps the last value read.
              Serial = input.ReadUInt64();
              break;
            }
            case 16: {
              PlayerId = input.ReadUInt32();
              break;
            }
            case 26: {
              // Reads a length-prefixed UTF-8 string. A zero-length string leaves PlayerName
              // empty, the same as unset.
              PlayerName = input.ReadString();
              break;
            }
            case 32: {
              GuildId = input.ReadUInt32();
              break;
            }
            case 42: {
              GuildName = input.ReadString();
              break;
            }
            case 50: {
              // A nested message that appears more than once is merged into the instance already
              // present, matching MergeFrom(ScoutDataToClient), so parts sent separately combine
              // into one Position.
              if (position_ == null) {
                Position = new global::Game.Protobuf.Entity.MapPosition();
              }
              input.ReadMessage(Position);
              break;
            }
            case 61: {
              // Tag 61 carries fixed32, so exactly four bytes are read as the float.
              EulerY = input.ReadFloat();
              break;
            }
            case 64: {
              HeroId = input.ReadUInt32();
              break;
            }
            case 178: {
              // Same create-if-null-then-merge pattern as Position, for the two-byte tag 178.
              if (movingState_ == null) {
                MovingState = new global::Game.Protobuf.Entity.MovingStateData();
              }
              input.ReadMessage(MovingState);
              break;
            }
            case 186: {
              if (targetState_ == null) {
                TargetState = new global::Game.Protobuf.Entity.TargetStateData();
              }
              input.ReadMessage(TargetState);
              break;
            }
            case 194: {
              if (buffState_ == null) {
                BuffState = new global::Game.Protobuf.Entity.AllBuffStateData();
              }
              input.ReadMessage(BuffState);
              break;
            }
            case 200: {
              Country = input.ReadUInt32();
              break;
            }
            case 208: {
              GuildFlagType = input.ReadUInt32();
              break;
            }
            case 216: {
              GuildFlagColor = input.ReadUInt32();
              break;
            }
            case 224: {
              GuildFlagBackgroundColor = input.ReadUInt32();
              break;
            }
            case 234: {
              if (helderState_ == null) {
                HelderState = new global::Game.Protobuf.Entity.HelderStateData();
              }
              input.ReadMessage(HelderState);
              break;
            }
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool BaseEquals(object value) {
      // Returns object's reference equality, bypassing both the field-wise override and the patch
      // check.
      return base.Equals(value);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int BaseGetHashCode() {
      // Returns object's identity-based hash, which does not change with field values, unlike
      // GetHashCode above.
      return base.GetHashCode();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string BaseToString() {
      // Returns object.ToString, which gives the type's full name instead of the JSON text that
      // ToString gives.
      return base.ToString();
    }
  }

}

#endregion Designer generated code
