/*
 * Holds a battlefield troop-dispatch request with two fields, a ulong zone id and a nested
 * C2MSendTroop, and moves it to and from the protobuf wire format. Serializing runs CalculateSize
 * and then WriteTo. Parsing goes through Parser into MergeFrom(CodedInputStream). Both paths, and
 * Equals and GetHashCode, skip a zero zone id and a null sub-message, so default values never
 * reach the wire. Each accessor and method except the constructors first asks
 * IFix.WrappersManagerImpl whether its id is patched; if so, it hands the call to the wrapper from
 * GetPatch and skips its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 玩家发兵至沙盘
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class C2MBattlefieldSendTroop : pb::IMessage<C2MBattlefieldSendTroop> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives each parse a fresh empty
    /// instance to merge the input into.
    /// </summary>
    private static readonly pb::MessageParser<C2MBattlefieldSendTroop> _parser = new pb::MessageParser<C2MBattlefieldSendTroop>(() => new C2MBattlefieldSendTroop());
    /// <summary>
    /// Holds fields read from the wire under tags this type does not handle. It stays null until
    /// such a tag is seen, and WriteTo emits these bytes again so they survive a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MBattlefieldSendTroop> Parser {
      // When patch id 25542 is registered, the wrapper supplies the parser instead of _parser.
      get { if (IFix.WrappersManagerImpl.IsPatched(25542)) {
      return IFix.WrappersManagerImpl.GetPatch(25542).__Gen_Wrap_3498();
      } return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type in the file descriptor held by
      // C2MBattlefieldSendTroopReflection.
      get { if (IFix.WrappersManagerImpl.IsPatched(25543)) {
      return IFix.WrappersManagerImpl.GetPatch(25543).__Gen_Wrap_1736();
      } return C2MBattlefieldSendTroopReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(25544)) {
      return IFix.WrappersManagerImpl.GetPatch(25544).__Gen_Wrap_1737(this);
      } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MBattlefieldSendTroop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MBattlefieldSendTroop(C2MBattlefieldSendTroop other) : this() {
      // The copy constructor assigns backing fields directly, so setter patches are never
      // consulted. The nested message is cloned rather than shared, so editing the copy's
      // SendTroop leaves the source unchanged.
      zoneId_ = other.zoneId_;
      sendTroop_ = other.sendTroop_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.sendTroop_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MBattlefieldSendTroop pb::IDeepCloneable<C2MBattlefieldSendTroop>.Clone() {
      // Clone returns a deep copy built by the copy constructor unless patch id 25545 is
      // registered.
      if (IFix.WrappersManagerImpl.IsPatched(25545)) {
        return IFix.WrappersManagerImpl.GetPatch(25545).__Gen_Wrap_3499(this);
      }
      return new C2MBattlefieldSendTroop(this);
    }

    /// <summary>Field number for the "zone_Id" field.</summary>
    public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// This is a proto3 scalar, so 0 doubles as "not set": a zero zone id is omitted by WriteTo and
    /// ignored by MergeFrom.
    /// </summary>
    private ulong zoneId_;
    /// <summary>
    /// 沙盘区域id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong ZoneId {
      get { if (IFix.WrappersManagerImpl.IsPatched(25546)) {
      return IFix.WrappersManagerImpl.GetPatch(25546).__Gen_Wrap_578(this);
      } return zoneId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3735)) {
      IFix.WrappersManagerImpl.GetPatch(3735).__Gen_Wrap_345(this,value);
      return;
      } 
        zoneId_ = value;
      }
    }

    /// <summary>Field number for the "send_troop" field.</summary>
    public const int SendTroopFieldNumber = 2;
    /// <summary>
    /// Null means absent: WriteTo skips it, and both MergeFrom paths create an empty instance
    /// before merging into it.
    /// </summary>
    private global::Game.Protobuf.Types.C2MSendTroop sendTroop_;
    /// <summary>
    /// 发兵请求
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.C2MSendTroop SendTroop {
      get { if (IFix.WrappersManagerImpl.IsPatched(25547)) {
      return IFix.WrappersManagerImpl.GetPatch(25547).__Gen_Wrap_773(this);
      } return sendTroop_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3736)) {
      IFix.WrappersManagerImpl.GetPatch(3736).__Gen_Wrap_2(this,value);
      return;
      } 
        // The setter stores the reference as given, with no copy and no null check.
        sendTroop_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
    if (IFix.WrappersManagerImpl.IsPatched(25548)) {
    return IFix.WrappersManagerImpl.GetPatch(25548).__Gen_Wrap_20(this,other);
    }
      // Any object that is not IEquatable of this type, including null, gives false; otherwise the
      // comparison runs from the other object's side.
      var equatable = other as global::System.IEquatable<C2MBattlefieldSendTroop>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MBattlefieldSendTroop>.Equals(C2MBattlefieldSendTroop other) {
      if (IFix.WrappersManagerImpl.IsPatched(25549)) {
      return IFix.WrappersManagerImpl.GetPatch(25549).__Gen_Wrap_20(this,other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ZoneId != other.ZoneId) return false;
      // object.Equals treats two null sub-messages as equal and a single null as unequal before it
      // calls the sub-message's own Equals.
      if (!object.Equals(SendTroop, other.SendTroop)) return false;
      // Unknown fields count too, so two messages with the same known fields but different
      // unrecognized tags compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
    if (IFix.WrappersManagerImpl.IsPatched(25550)) {
    return IFix.WrappersManagerImpl.GetPatch(25550).__Gen_Wrap_34(this);
    }
      // The hash starts at 1 and XORs in only non-default fields, so a message with no fields set
      // and no unknowns hashes to 1.
      int hash = 1;
      if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
      if (sendTroop_ != null) hash ^= SendTroop.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
    if (IFix.WrappersManagerImpl.IsPatched(25551)) {
    return IFix.WrappersManagerImpl.GetPatch(25551).__Gen_Wrap_0(this);
    }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(25552)) {
      IFix.WrappersManagerImpl.GetPatch(25552).__Gen_Wrap_2(this,output);
      return;
    }
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). For example, ZoneId 300 writes
      // 0x08 followed by the varint bytes 0xAC 0x02.
      if (ZoneId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ZoneId);
      }
      if (sendTroop_ != null) {
        // Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2); WriteMessage puts
        // the sub-message's byte length before its body.
        output.WriteRawTag(18);
        output.WriteMessage(SendTroop);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
    if (IFix.WrappersManagerImpl.IsPatched(25553)) {
    return IFix.WrappersManagerImpl.GetPatch(25553).__Gen_Wrap_34(this);
    }
      int size = 0;
      if (ZoneId != 0UL) {
        // The size is one byte for tag 8 plus the varint length. ZoneId 300 gives 1 + 2 = 3, and
        // any value of 2^63 or more takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
      }
      if (sendTroop_ != null) {
        // ComputeMessageSize includes the length prefix, so this total must agree with what
        // WriteMessage emits in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SendTroop);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MBattlefieldSendTroop>.MergeFrom(C2MBattlefieldSendTroop other) {
    if (IFix.WrappersManagerImpl.IsPatched(25554)) {
      IFix.WrappersManagerImpl.GetPatch(25554).__Gen_Wrap_2(this,other);
      return;
    }
      // A null other is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A zero zone id in other leaves this message's value in place, so merging can never reset
      // it to 0.
      if (other.ZoneId != 0UL) {
        ZoneId = other.ZoneId;
      }
      if (other.sendTroop_ != null) {
        // The sub-message is merged field by field into an existing or new instance, not replaced,
        // so fields set only on this side survive.
        if (sendTroop_ == null) {
          SendTroop = new global::Game.Protobuf.Types.C2MSendTroop();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(SendTroop, other.SendTroop);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    if (IFix.WrappersManagerImpl.IsPatched(25555)) {
      IFix.WrappersManagerImpl.GetPatch(25555).__Gen_Wrap_2(this,input);
      return;
    }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag 8
      // overwrites the earlier value, so the last zone id read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are read into _unknownFields instead of being dropped; the call
            // also consumes the field's bytes so the stream stays aligned on the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ZoneId = input.ReadUInt64();
            break;
          }
          case 18: {
            // A second tag 18 merges into the SendTroop already read rather than replacing it,
            // matching what MergeFrom(other) does.
            if (sendTroop_ == null) {
              SendTroop = new global::Game.Protobuf.Types.C2MSendTroop();
            }
            input.ReadMessage(SendTroop);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
