/*
 * Defines two protobuf message types. ServerInfo carries four fields: an int map id, a host
 * string, an int port and an int load. ServerListReply carries a repeated list of ServerInfo, two
 * optional Timestamps and a repeated list of ints. Each type writes itself through WriteTo, with
 * CalculateSize as its mirror, and reads through MergeFrom(CodedInputStream) driven by its static
 * Parser. MergeFrom(other) and the copy constructor merge and deep-copy. ServerListReply encodes
 * each server entry with ServerInfo.Parser, so both types share one wire format for a server. Most
 * properties and methods first ask WrappersManagerImpl whether their id is patched and, if so,
 * return the patch wrapper's result instead of running their own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using IFix;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  #region Messages
  /// <summary>
  /// 服务器
  /// </summary>
  public sealed class ServerInfo : pb::IMessage<ServerInfo> {
    /// <summary>
    /// One shared parser for all reads; its factory hands out a fresh empty ServerInfo, which
    /// parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ServerInfo> _parser = new pb::MessageParser<ServerInfo>(() => new ServerInfo());
    /// <summary>
    /// Collects fields whose tags the switch in MergeFrom does not handle, so that WriteTo and
    /// CalculateSize can emit them again; it stays null until the first such field is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ServerInfo> Parser { get { 
      if (WrappersManagerImpl.IsPatched(23709)) {
        return WrappersManagerImpl.GetPatch(23709).__Gen_Wrap_3328();
      }
      return _parser;
    }
     }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor
    {
      get { 
        if (WrappersManagerImpl.IsPatched(23710)) {
          return WrappersManagerImpl.GetPatch(23710).__Gen_Wrap_1736();
        }
        // Index 0 binds this class to the first message type in the shared file descriptor, so
        // reordering the message types there would attach the wrong descriptor here.
        return global::Game.Protobuf.ZalroTro.ServerListReplyReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get { 
        if (WrappersManagerImpl.IsPatched(23711)) {
          return WrappersManagerImpl.GetPatch(23711).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ServerInfo() {
    }

    /// <summary>
    /// The three ints and the host reference are copied as they are, which has no effect on the
    /// source because strings are immutable. The unknown-field set is cloned, so later merges into
    /// the copy leave the source unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ServerInfo(ServerInfo other) : this() {
      mapId_ = other.mapId_;
      host_ = other.host_;
      port_ = other.port_;
      load_ = other.load_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    ServerInfo pb::IDeepCloneable<ServerInfo>.Clone() {
      if (WrappersManagerImpl.IsPatched(23712)) {
        return WrappersManagerImpl.GetPatch(23712).__Gen_Wrap_3329(this);
      }
      return new ServerInfo(this);
    }

    /// <summary>Field number for the "map_id" field.</summary>
    public const int MapIdFieldNumber = 1;
    /// <summary>
    /// This is a proto3 scalar, so 0 means both unset and zero: a zero value is never written, and
    /// a zero never overwrites during a merge.
    /// </summary>
    private int mapId_;
    /// <summary>
    /// 地图ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int MapId {
      get {
        if (WrappersManagerImpl.IsPatched(6400)) {
          return WrappersManagerImpl.GetPatch(6400).__Gen_Wrap_34(this);
        }
        return mapId_;
      }
      set {
        if (WrappersManagerImpl.IsPatched(23713)) {
          WrappersManagerImpl.GetPatch(23713).__Gen_Wrap_8(this, value);
          return;
        }
        mapId_ = value;
      }
    }

    /// <summary>Field number for the "host" field.</summary>
    public const int HostFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter rejects null, so Host.Length can
    /// be read everywhere without a null test.
    /// </summary>
    private string host_ = "";
    /// <summary>
    /// 地址
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string Host {
      get {
        if (WrappersManagerImpl.IsPatched(6401)) {
          return WrappersManagerImpl.GetPatch(6401).__Gen_Wrap_0(this);
        }
        return host_;
      }
      set {
        if (WrappersManagerImpl.IsPatched(23714)) {
          WrappersManagerImpl.GetPatch(23714).__Gen_Wrap_2(this, value);
          return;
        }
        // CheckNotNull throws ArgumentNullException on null, which keeps host_ non-null for
        // GetHashCode, WriteTo and CalculateSize.
        host_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "port" field.</summary>
    public const int PortFieldNumber = 3;
    private int port_;
    /// <summary>
    /// 端口
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Port {
      get {
        if (WrappersManagerImpl.IsPatched(6402)) {
          return WrappersManagerImpl.GetPatch(6402).__Gen_Wrap_34(this);
        }
        return port_;
      }
      set {
        if (WrappersManagerImpl.IsPatched(23715)) {
          WrappersManagerImpl.GetPatch(23715).__Gen_Wrap_8(this, value);
          return;
        }
        port_ = value;
      }
    }

    /// <summary>Field number for the "load" field.</summary>
    public const int LoadFieldNumber = 4;
    private int load_;
    /// <summary>
    /// 负载
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Load {
      get {
        if (WrappersManagerImpl.IsPatched(6403)) {
          return WrappersManagerImpl.GetPatch(6403).__Gen_Wrap_34(this);
        }
        return load_;
      }
      set {
        if (WrappersManagerImpl.IsPatched(23716)) {
          WrappersManagerImpl.GetPatch(23716).__Gen_Wrap_8(this, value);
          return;
        }
        load_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (WrappersManagerImpl.IsPatched(23717)) {
        return WrappersManagerImpl.GetPatch(23717).__Gen_Wrap_20(this, other);
      }
      var equatable = other as global::System.IEquatable<ServerInfo>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<ServerInfo>.Equals(ServerInfo other) {
      if (WrappersManagerImpl.IsPatched(23718)) {
        return WrappersManagerImpl.GetPatch(23718).__Gen_Wrap_20(this, other);
      }
      // Fields are compared through their properties, so a patched getter changes the result.
      // Unknown fields must match as well: two messages with the same four values but different
      // unrecognised fields are not equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MapId != other.MapId) return false;
      if (Host != other.Host) return false;
      if (Port != other.Port) return false;
      if (Load != other.Load) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (WrappersManagerImpl.IsPatched(23719)) {
        return WrappersManagerImpl.GetPatch(23719).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in the hash of each non-default field. For example, MapId 3 with
      // every other field at its default and no unknown fields gives 1 ^ 3 = 2, because an int
      // hashes to its own value.
      int hash = 1;
      if (MapId != 0) hash ^= MapId.GetHashCode();
      if (Host.Length != 0) hash ^= Host.GetHashCode();
      if (Port != 0) hash ^= Port.GetHashCode();
      if (Load != 0) hash ^= Load.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (WrappersManagerImpl.IsPatched(23720)) {
        return WrappersManagerImpl.GetPatch(23720).__Gen_Wrap_0(this);
      }
      // Renders the message as JSON through the library's diagnostic formatter, meant for logs
      // rather than for parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (WrappersManagerImpl.IsPatched(23721)) {
        WrappersManagerImpl.GetPatch(23721).__Gen_Wrap_2(this, output);
        return;
      }
      // Fields go out in field-number order, each as a one-byte tag followed by its value; a tag
      // is the field number shifted left 3, ORed with the wire type. MapId 5 becomes tag 8 (1<<3 |
      // 0, varint) and then the byte 5. Host uses tag 18 (2<<3 | 2, length-delimited). Zero ints
      // and an empty host are skipped.
      if (MapId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MapId);
      }
      if (Host.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Host);
      }
      if (Port != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Port);
      }
      if (Load != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Load);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (WrappersManagerImpl.IsPatched(23722)) {
        return WrappersManagerImpl.GetPatch(23722).__Gen_Wrap_34(this);
      }
      // Must mirror WriteTo exactly, or a message nested in ServerListReply gets a wrong length
      // prefix. Each present field costs one tag byte plus its encoded value: Port 8080 needs a
      // 2-byte varint, so 3 bytes in all. A negative int is sign-extended to a 10-byte varint.
      int size = 0;
      if (MapId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapId);
      }
      if (Host.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Host);
      }
      if (Port != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port);
      }
      if (Load != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Load);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<ServerInfo>.MergeFrom(ServerInfo other) {
      if (WrappersManagerImpl.IsPatched(23723)) {
        WrappersManagerImpl.GetPatch(23723).__Gen_Wrap_2(this, other);
        return;
      }
      // A null argument is ignored. Only non-default values overwrite, so merging a message whose
      // Port is 0 leaves this Port as it was. Unknown fields from both messages are combined.
      if (other == null) {
        return;
      }
      if (other.MapId != 0) {
        MapId = other.MapId;
      }
      if (other.Host.Length != 0) {
        Host = other.Host;
      }
      if (other.Port != 0) {
        Port = other.Port;
      }
      if (other.Load != 0) {
        Load = other.Load;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (WrappersManagerImpl.IsPatched(23724)) {
        WrappersManagerImpl.GetPatch(23724).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input, and a field seen twice keeps its
      // last value. Any tag not listed, including a known field number with another wire type,
      // goes to _unknownFields instead of being dropped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            MapId = input.ReadInt32();
            break;
          }
          case 18: {
            Host = input.ReadString();
            break;
          }
          case 24: {
            Port = input.ReadInt32();
            break;
          }
          case 32: {
            Load = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The three methods below call object's own Equals, GetHashCode and ToString, bypassing the
    /// field-based overrides above. They give reference equality, the identity hash and the type
    /// name.
    /// </summary>
    public bool hco(object value) {
      return base.Equals(value);
    }

    public int hcp() {
      return base.GetHashCode();
    }

    public string hcq() {
      return base.ToString();
    }
  }

  /// <summary>
  /// 服务器列表
  /// </summary>
  public sealed class ServerListReply : pb::IMessage<ServerListReply> {
    /// <summary>
    /// Works like the ServerInfo parser: its factory returns an empty ServerListReply, which
    /// parsing then fills.
    /// </summary>
    private static readonly pb::MessageParser<ServerListReply> _parser = new pb::MessageParser<ServerListReply>(() => new ServerListReply());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ServerListReply> Parser { get { 
      if (WrappersManagerImpl.IsPatched(6397)) {
        return WrappersManagerImpl.GetPatch(6397).__Gen_Wrap_1331();
      }
      return _parser;
    }
     }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor
    {
      get { 
        if (WrappersManagerImpl.IsPatched(23725)) {
          return WrappersManagerImpl.GetPatch(23725).__Gen_Wrap_1736();
        }
        // Index 1 binds this class to the second message type of the same file descriptor whose
        // index 0 belongs to ServerInfo.
        return global::Game.Protobuf.ZalroTro.ServerListReplyReflection.Descriptor.MessageTypes[1];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get { 
        if (WrappersManagerImpl.IsPatched(23726)) {
          return WrappersManagerImpl.GetPatch(23726).__Gen_Wrap_1737(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ServerListReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ServerListReply(ServerListReply other) : this() {
      // A full deep copy. RepeatedField.Clone clones each ServerInfo element, and each Timestamp
      // is cloned only when present, so editing the copy's servers or times leaves the source
      // unchanged.
      servers_ = other.servers_.Clone();
      updateTime_ = other.updateTime_ != null ? other.updateTime_.Clone() : null;
      openTime_ = other.openTime_ != null ? other.openTime_.Clone() : null;
      blockServer_ = other.blockServer_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    ServerListReply pb::IDeepCloneable<ServerListReply>.Clone() {
      if (WrappersManagerImpl.IsPatched(23727)) {
        return WrappersManagerImpl.GetPatch(23727).__Gen_Wrap_3330(this);
      }
      return new ServerListReply(this);
    }

    /// <summary>Field number for the "servers" field.</summary>
    public const int ServersFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each server is written as its own length-prefixed record
    /// and read back through ServerInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Game.Protobuf.ZalroTro.ServerInfo> _repeated_servers_codec
        = pb::FieldCodec.ForMessage(10, global::Game.Protobuf.ZalroTro.ServerInfo.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change the list in place and it is never
    /// null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Game.Protobuf.ZalroTro.ServerInfo> servers_ = new pbc::RepeatedField<global::Game.Protobuf.ZalroTro.ServerInfo>();
    /// <summary>
    /// 服务器
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Game.Protobuf.ZalroTro.ServerInfo> Servers {
      get {
        if (WrappersManagerImpl.IsPatched(6398)) {
          return WrappersManagerImpl.GetPatch(6398).__Gen_Wrap_1332(this);
        }
        return servers_;
      }
    }

    /// <summary>Field number for the "update_time" field.</summary>
    public const int UpdateTimeFieldNumber = 2;
    /// <summary>
    /// For this message-typed field, null means absent and nothing is written. For the scalar
    /// fields, zero plays that role instead.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp updateTime_;
    /// <summary>
    /// 更新时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp UpdateTime {
      get {
        if (WrappersManagerImpl.IsPatched(23728)) {
          return WrappersManagerImpl.GetPatch(23728).__Gen_Wrap_545(this);
        }
        return updateTime_;
      }
      set {
        if (WrappersManagerImpl.IsPatched(23729)) {
          WrappersManagerImpl.GetPatch(23729).__Gen_Wrap_2(this, value);
          return;
        }
        updateTime_ = value;
      }
    }

    /// <summary>Field number for the "open_time" field.</summary>
    public const int OpenTimeFieldNumber = 3;
    private global::Google.Protobuf.WellKnownTypes.Timestamp openTime_;
    /// <summary>
    /// 开启时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp OpenTime {
      get {
        if (WrappersManagerImpl.IsPatched(6417)) {
          return WrappersManagerImpl.GetPatch(6417).__Gen_Wrap_545(this);
        }
        return openTime_;
      }
      set {
        if (WrappersManagerImpl.IsPatched(23730)) {
          WrappersManagerImpl.GetPatch(23730).__Gen_Wrap_2(this, value);
          return;
        }
        openTime_ = value;
      }
    }

    /// <summary>Field number for the "block_server" field.</summary>
    public const int BlockServerFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so this codec writes the ints packed into one
    /// length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_blockServer_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Readonly like servers_, and changed only in place; duplicate ids are kept as given.
    /// </summary>
    private readonly pbc::RepeatedField<int> blockServer_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 屏蔽的服务器
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> BlockServer {
      get {
        if (WrappersManagerImpl.IsPatched(6399)) {
          return WrappersManagerImpl.GetPatch(6399).__Gen_Wrap_658(this);
        }
        return blockServer_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (WrappersManagerImpl.IsPatched(23731)) {
        return WrappersManagerImpl.GetPatch(23731).__Gen_Wrap_20(this, other);
      }
      var equatable = other as global::System.IEquatable<ServerListReply>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<ServerListReply>.Equals(ServerListReply other) {
      if (WrappersManagerImpl.IsPatched(23732)) {
        return WrappersManagerImpl.GetPatch(23732).__Gen_Wrap_20(this, other);
      }
      // RepeatedField.Equals compares element by element in order, so the same servers in another
      // order are not equal. object.Equals compares the Timestamps by value and treats two nulls
      // as equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!servers_.Equals(other.servers_)) return false;
      if (!object.Equals(UpdateTime, other.UpdateTime)) return false;
      if (!object.Equals(OpenTime, other.OpenTime)) return false;
      if(!blockServer_.Equals(other.blockServer_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (WrappersManagerImpl.IsPatched(23733)) {
        return WrappersManagerImpl.GetPatch(23733).__Gen_Wrap_34(this);
      }
      // The repeated fields are hashed even when empty, while each Timestamp is hashed only when
      // set. The null check reads the backing field, but the hash is taken through the property.
      int hash = 1;
      hash ^= servers_.GetHashCode();
      if (updateTime_ != null) hash ^= UpdateTime.GetHashCode();
      if (openTime_ != null) hash ^= OpenTime.GetHashCode();
      hash ^= blockServer_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (WrappersManagerImpl.IsPatched(23734)) {
        return WrappersManagerImpl.GetPatch(23734).__Gen_Wrap_0(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (WrappersManagerImpl.IsPatched(23735)) {
        WrappersManagerImpl.GetPatch(23735).__Gen_Wrap_2(this, output);
        return;
      }
      // Order: one tag-10 record per server, then UpdateTime with tag 18 (2<<3 | 2) and OpenTime
      // with tag 26 (3<<3 | 2) if non-null, then the block list as one packed record. BlockServer
      // [1, 2] is written as 34, 2, 1, 2: tag, byte length, then the two values. An empty list
      // writes nothing.
      servers_.WriteTo(output, _repeated_servers_codec);
      if (updateTime_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(UpdateTime);
      }
      if (openTime_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(OpenTime);
      }
      blockServer_.WriteTo(output, _repeated_blockServer_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (WrappersManagerImpl.IsPatched(23736)) {
        return WrappersManagerImpl.GetPatch(23736).__Gen_Wrap_34(this);
      }
      // Each Timestamp costs one tag byte plus ComputeMessageSize, which already includes its own
      // length prefix. The repeated fields count their tags and packing through their codecs, so
      // the BlockServer [1, 2] example above totals 4 bytes.
      int size = 0;
      size += servers_.CalculateSize(_repeated_servers_codec);
      if (updateTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateTime);
      }
      if (openTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OpenTime);
      }
      size += blockServer_.CalculateSize(_repeated_blockServer_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<ServerListReply>.MergeFrom(ServerListReply other) {
      if (WrappersManagerImpl.IsPatched(23737)) {
        WrappersManagerImpl.GetPatch(23737).__Gen_Wrap_2(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // The repeated fields are appended, not replaced: merging a reply with two servers into one
      // with three gives five, duplicates included. A Timestamp from other is merged field by
      // field into this one, which is created first if absent.
      servers_.Add(other.servers_);
      if (other.updateTime_ != null) {
        if (updateTime_ == null) {
          UpdateTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        UpdateTime.MergeFrom(other.UpdateTime);
      }
      if (other.openTime_ != null) {
        if (openTime_ == null) {
          OpenTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        OpenTime.MergeFrom(other.OpenTime);
      }
      blockServer_.Add(other.blockServer_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (WrappersManagerImpl.IsPatched(23738)) {
        WrappersManagerImpl.GetPatch(23738).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // Each tag-10 record adds one ServerInfo. A repeated tag 18 or 26 merges into the existing
      // Timestamp instead of replacing it.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            servers_.AddEntriesFrom(input, _repeated_servers_codec);
            break;
          }
          case 18: {
            if (updateTime_ == null) {
              UpdateTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(UpdateTime);
            break;
          }
          case 26: {
            if (openTime_ == null) {
              OpenTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(OpenTime);
            break;
          }
          // Field 4 is accepted both packed (34) and unpacked (32, which is 4<<3 | 0);
          // AddEntriesFrom reads either form depending on the tag.
          case 34:
          case 32: {
            blockServer_.AddEntriesFrom(input, _repeated_blockServer_codec);
            break;
          }
        }
      }
    }

    public bool hct(object value) {
      return base.Equals(value);
    }

    public int hcu() {
      return base.GetHashCode();
    }

    public string hcv() {
      return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
