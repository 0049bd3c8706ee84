/*
 * Defines a protobuf message that carries an unsigned 64-bit zone id as field 1 and an optional
 * nested C2MTroopAttack as field 2, with copying, equality, hashing, sizing, serialization and two
 * merge paths. Writing and merging treat a zero id and a null sub-message as absent. Both merge
 * paths fold an incoming sub-message into the one already held instead of replacing it. Tags not
 * recognised while parsing are kept in _unknownFields and written back out, so they survive a
 * read-write round trip. Most members first ask IFix.WrappersManagerImpl whether a replacement is
 * registered under their numeric id and, if so, forward the call to it instead of running the
 * body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 坐标部队攻击
  /// </summary>
  public sealed class C2BZZoneTroopAttack : pb::IMessage<C2BZZoneTroopAttack>
      , pb::IDeepCloneable<C2BZZoneTroopAttack> {
    /// <summary>
    /// Built once for the type; its factory returns an empty message that the stream MergeFrom
    /// below then fills.
    /// </summary>
    private static readonly pb::MessageParser<C2BZZoneTroopAttack> _parser = new pb::MessageParser<C2BZZoneTroopAttack>(() => new C2BZZoneTroopAttack());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged in, so every member that
    /// touches it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Returns the shared parser unless patch id 25485 is registered, in which case the registered
    /// wrapper supplies the parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2BZZoneTroopAttack> Parser { get { if(!IFix.WrappersManagerImpl.IsPatched(25485)) { return _parser; }
      return IFix.WrappersManagerImpl.GetPatch(25485).__Gen_Wrap_3489(); } }

    /// <summary>
    /// Takes the first entry in MessageTypes of the file descriptor held by
    /// C2BZZoneTroopAttackReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25486)) { return global::Game.Protobuf.Types.C2BZZoneTroopAttackReflection.Descriptor.MessageTypes[0]; }
      return IFix.WrappersManagerImpl.GetPatch(25486).__Gen_Wrap_1736(); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25487)) { return Descriptor; }
      return IFix.WrappersManagerImpl.GetPatch(25487).__Gen_Wrap_1737(this); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2BZZoneTroopAttack() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2BZZoneTroopAttack(C2BZZoneTroopAttack other) : this() {
      zoneId_ = other.zoneId_;
      // The nested message is cloned rather than shared, so editing the copy's TroopAttack leaves
      // the source untouched; a null source stays null.
      troopAttack_ = other.troopAttack_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.troopAttack_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2BZZoneTroopAttack pb::IDeepCloneable<C2BZZoneTroopAttack>.Clone() { if(!IFix.WrappersManagerImpl.IsPatched(25488)) {
      return new C2BZZoneTroopAttack(this); } else { return IFix.WrappersManagerImpl.GetPatch(25488).__Gen_Wrap_3490(this); }
    }

    /// <summary>Field number for the "zoneId" field.</summary>
    public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default and counts as absent: it is never written, hashed or merged.
    /// </summary>
    private ulong zoneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong ZoneId {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25489)) { return zoneId_; }
      return IFix.WrappersManagerImpl.GetPatch(25489).__Gen_Wrap_578(this); }
      set { if(!IFix.WrappersManagerImpl.IsPatched(3729)) { 
        zoneId_ = value; } else { IFix.WrappersManagerImpl.GetPatch(3729).__Gen_Wrap_345(this, value); }
      }
    }

    /// <summary>Field number for the "troopAttack" field.</summary>
    public const int TroopAttackFieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent; any non-null instance, even an empty one, is serialized as tag
    /// 18 plus a zero length, two bytes in all.
    /// </summary>
    private global::Game.Protobuf.Types.C2MTroopAttack troopAttack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.C2MTroopAttack TroopAttack {
      get { if(!IFix.WrappersManagerImpl.IsPatched(3731)) { return troopAttack_; }
      return IFix.WrappersManagerImpl.GetPatch(3731).__Gen_Wrap_762(this); }
      // Stores the given reference without copying it, so later changes to that object show
      // through this message; assigning null clears the field.
      set { if(!IFix.WrappersManagerImpl.IsPatched(3730)) { 
        troopAttack_ = value; } else { IFix.WrappersManagerImpl.GetPatch(3730).__Gen_Wrap_2(this, value); }
      }
    }

    /// <summary>
    /// The as cast turns null or any object of another type into null, which the typed Equals then
    /// rejects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if(!IFix.WrappersManagerImpl.IsPatched(25490)) {
      return ((global::System.IEquatable<C2BZZoneTroopAttack>)this).Equals(other as C2BZZoneTroopAttack); } else { return IFix.WrappersManagerImpl.GetPatch(25490).__Gen_Wrap_20(this, other); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2BZZoneTroopAttack>.Equals(C2BZZoneTroopAttack other) { if(!IFix.WrappersManagerImpl.IsPatched(25491)) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ZoneId != other.ZoneId) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // C2MTroopAttack's own Equals.
      if (!object.Equals(TroopAttack, other.TroopAttack)) return false;
      // Unknown fields take part too, so two messages that differ only in unrecognised data are
      // not equal.
      return Equals(_unknownFields, other._unknownFields); } else { return IFix.WrappersManagerImpl.GetPatch(25491).__Gen_Wrap_20(this, other); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if(!IFix.WrappersManagerImpl.IsPatched(25492)) {
      // Starts at 1 and XORs in each present field; for ZoneId 5 and nothing else the result is 1
      // ^ 5 = 4, since a ulong below 2^32 hashes to itself.
      int hash = 1;
      if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
      if (troopAttack_ != null) hash ^= TroopAttack.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash; } else { return IFix.WrappersManagerImpl.GetPatch(25492).__Gen_Wrap_34(this); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if(!IFix.WrappersManagerImpl.IsPatched(25493)) {
      return pb::JsonFormatter.ToDiagnosticString(this); } else { return IFix.WrappersManagerImpl.GetPatch(25493).__Gen_Wrap_0(this); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if(!IFix.WrappersManagerImpl.IsPatched(25494)) {
      // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint).
      if (ZoneId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ZoneId);
      }
      if (troopAttack_ != null) {
        // Tag 18 is (2 << 3) | 2, a length-delimited field; WriteMessage emits the sub-message's
        // size before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(TroopAttack);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      } } else { IFix.WrappersManagerImpl.GetPatch(25494).__Gen_Wrap_2(this, output); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if(!IFix.WrappersManagerImpl.IsPatched(25495)) {
      // Must add up exactly what WriteTo emits; each leading 1 is the one-byte tag, so ZoneId 300,
      // a two-byte varint, contributes 3.
      int size = 0;
      if (ZoneId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
      }
      if (troopAttack_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TroopAttack);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size; } else { return IFix.WrappersManagerImpl.GetPatch(25495).__Gen_Wrap_34(this); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2BZZoneTroopAttack>.MergeFrom(C2BZZoneTroopAttack other) {
      // The patch check runs before the null test, so a registered wrapper receives the call even
      // when other is null.
      if (IFix.WrappersManagerImpl.IsPatched(25496)) { IFix.WrappersManagerImpl.GetPatch(25496).__Gen_Wrap_2(this, other); return;
      };
      if (other == null) {
        return;
      }
      // A zero id in other is skipped, so merging a message with ZoneId 0 into one with ZoneId 7
      // keeps 7.
      if (other.ZoneId != 0UL) {
        ZoneId = other.ZoneId;
      }
      if (other.troopAttack_ != null) {
        // An empty target is created only when none is held, so fields of an existing sub-message
        // that other leaves unset survive the merge.
        if (troopAttack_ == null) {
          TroopAttack = new global::Game.Protobuf.Types.C2MTroopAttack();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(TroopAttack, other.TroopAttack);
      }
      // MergeFrom returns the resulting set, which can be a new object when this one was null, so
      // the result is assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if(!IFix.WrappersManagerImpl.IsPatched(25497)) {
      uint tag;
      // ReadTag yields 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag is kept rather than dropped, including field 1 or 2 arriving with an
            // unexpected wire type, such as tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ZoneId = input.ReadUInt64();
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 merge into one instance instead of replacing it.
            if (troopAttack_ == null) {
              TroopAttack = new global::Game.Protobuf.Types.C2MTroopAttack();
            }
            input.ReadMessage(TroopAttack);
            break;
          }
        }
      } } else { IFix.WrappersManagerImpl.GetPatch(25497).__Gen_Wrap_2(this, input); }
    }

    /// <summary>
    /// Calls object.Equals directly, bypassing the override, so the result is reference equality
    /// rather than a field comparison.
    /// </summary>
    public bool hsu(object P0) {
      return base.Equals(P0);
    }

    public int hsv() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's ToString, the type's full name, not the JSON form produced by the override.
    /// </summary>
    public string hsw() {
      return base.ToString();
    }
  }

}

#endregion Designer generated code
