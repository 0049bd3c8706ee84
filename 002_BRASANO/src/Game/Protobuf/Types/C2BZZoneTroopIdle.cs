/*
 * Defines the protobuf message that pairs an unsigned 64-bit zone id (field 1) with an optional
 * nested C2MTroopIdle (field 2). A message starts empty through Parser or a constructor and is
 * filled by one of the two MergeFrom overloads. WriteTo writes it out, and CalculateSize gives the
 * byte count that WriteTo produces. Zero and null stand for absent fields throughout, and any
 * unrecognised tag is held in _unknownFields and emitted again on output. Members that carry a
 * numeric IFix id check for a registered replacement first and forward the call to it if one
 * exists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// 坐标部队待命
  /// </summary>
  public sealed class C2BZZoneTroopIdle : pb::IMessage<C2BZZoneTroopIdle>
      , pb::IDeepCloneable<C2BZZoneTroopIdle> {
    /// <summary>
    /// Single parser instance for the type; its factory hands out empty messages for the stream
    /// MergeFrom to populate.
    /// </summary>
    private static readonly pb::MessageParser<C2BZZoneTroopIdle> _parser = new pb::MessageParser<C2BZZoneTroopIdle>(() => new C2BZZoneTroopIdle());
    /// <summary>
    /// Remains null until unrecognised input arrives, so writing, sizing, hashing and equality all
    /// tolerate null here.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2BZZoneTroopIdle> Parser { get { if(!IFix.WrappersManagerImpl.IsPatched(25499)) { return _parser; }
      return IFix.WrappersManagerImpl.GetPatch(25499).__Gen_Wrap_3491(); } }

    /// <summary>
    /// Index 0 selects the only message type that C2BZZoneTroopIdleReflection registers.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25500)) { return global::Game.Protobuf.Types.C2BZZoneTroopIdleReflection.Descriptor.MessageTypes[0]; }
      return IFix.WrappersManagerImpl.GetPatch(25500).__Gen_Wrap_1736(); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25501)) { return Descriptor; }
      return IFix.WrappersManagerImpl.GetPatch(25501).__Gen_Wrap_1737(this); }
    }

    /// <summary>
    /// A new instance matches a message parsed from empty input: zone id 0, no TroopIdle, no
    /// unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2BZZoneTroopIdle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2BZZoneTroopIdle(C2BZZoneTroopIdle other) : this() {
      zoneId_ = other.zoneId_;
      // TroopIdle is cloned deeply, so the two messages never share the nested object; null is
      // carried over as null.
      troopIdle_ = other.troopIdle_ != null ? pb::Compatibility.ProtobufExtensions.Clone(other.troopIdle_) : null;
      // Unknown fields are duplicated as well, keeping the copy equal to the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2BZZoneTroopIdle pb::IDeepCloneable<C2BZZoneTroopIdle>.Clone() { if(!IFix.WrappersManagerImpl.IsPatched(25502)) {
      return new C2BZZoneTroopIdle(this); } else { return IFix.WrappersManagerImpl.GetPatch(25502).__Gen_Wrap_3492(this); }
    }

    /// <summary>Field number for the "zoneId" field.</summary>
    public const int ZoneIdFieldNumber = 1;
    /// <summary>
    /// 0 is both the default and the marker for a missing value, so a zone id of 0 cannot be told
    /// apart from an absent one on the wire.
    /// </summary>
    private ulong zoneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong ZoneId {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25503)) { return zoneId_; }
      return IFix.WrappersManagerImpl.GetPatch(25503).__Gen_Wrap_578(this); }
      set { if(!IFix.WrappersManagerImpl.IsPatched(3725)) { 
        zoneId_ = value; } else { IFix.WrappersManagerImpl.GetPatch(3725).__Gen_Wrap_345(this, value); }
      }
    }

    /// <summary>Field number for the "troopIdle" field.</summary>
    public const int TroopIdleFieldNumber = 2;
    /// <summary>
    /// A null reference marks field 2 as absent; an empty but non-null C2MTroopIdle still costs two
    /// bytes on the wire.
    /// </summary>
    private global::Game.Protobuf.Types.C2MTroopIdle troopIdle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.C2MTroopIdle TroopIdle {
      get { if(!IFix.WrappersManagerImpl.IsPatched(25504)) { return troopIdle_; }
      return IFix.WrappersManagerImpl.GetPatch(25504).__Gen_Wrap_3493(this); }
      // Assigns the caller's object itself, so the message and the caller share it afterwards.
      set { if(!IFix.WrappersManagerImpl.IsPatched(3727)) { 
        troopIdle_ = value; } else { IFix.WrappersManagerImpl.GetPatch(3727).__Gen_Wrap_2(this, value); }
      }
    }

    /// <summary>
    /// Anything that is not a C2BZZoneTroopIdle becomes null after the cast and compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if(!IFix.WrappersManagerImpl.IsPatched(25505)) {
      return ((global::System.IEquatable<C2BZZoneTroopIdle>)this).Equals(other as C2BZZoneTroopIdle); } else { return IFix.WrappersManagerImpl.GetPatch(25505).__Gen_Wrap_20(this, other); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2BZZoneTroopIdle>.Equals(C2BZZoneTroopIdle other) { if(!IFix.WrappersManagerImpl.IsPatched(25506)) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ZoneId != other.ZoneId) return false;
      // The static object.Equals handles a null TroopIdle on either side before C2MTroopIdle's
      // Equals is reached.
      if (!object.Equals(TroopIdle, other.TroopIdle)) return false;
      // Two null unknown-field sets compare equal; otherwise their contents must match.
      return Equals(_unknownFields, other._unknownFields); } else { return IFix.WrappersManagerImpl.GetPatch(25506).__Gen_Wrap_20(this, other); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if(!IFix.WrappersManagerImpl.IsPatched(25507)) {
      // Absent fields add nothing to the hash; ZoneId 3 alone gives 1 ^ 3 = 2.
      int hash = 1;
      if (ZoneId != 0UL) hash ^= ZoneId.GetHashCode();
      if (troopIdle_ != null) hash ^= TroopIdle.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash; } else { return IFix.WrappersManagerImpl.GetPatch(25507).__Gen_Wrap_34(this); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if(!IFix.WrappersManagerImpl.IsPatched(25508)) {
      return pb::JsonFormatter.ToDiagnosticString(this); } else { return IFix.WrappersManagerImpl.GetPatch(25508).__Gen_Wrap_0(this); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if(!IFix.WrappersManagerImpl.IsPatched(25509)) {
      // A zero id is omitted; otherwise tag 8 (field 1, varint) precedes the value.
      if (ZoneId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ZoneId);
      }
      if (troopIdle_ != null) {
        // Tag 18 marks field 2 as length-delimited, and WriteMessage prefixes the nested bytes
        // with their length.
        output.WriteRawTag(18);
        output.WriteMessage(TroopIdle);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      } } else { IFix.WrappersManagerImpl.GetPatch(25509).__Gen_Wrap_2(this, output); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if(!IFix.WrappersManagerImpl.IsPatched(25510)) {
      // Totals the bytes WriteTo will produce; ZoneId 1 needs one tag byte plus one varint byte, 2
      // in all, and values from 128 upward take more varint bytes.
      int size = 0;
      if (ZoneId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ZoneId);
      }
      if (troopIdle_ != null) {
        // The leading 1 is the tag byte; ComputeMessageSize covers both the length prefix and the
        // nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TroopIdle);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size; } else { return IFix.WrappersManagerImpl.GetPatch(25510).__Gen_Wrap_34(this); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2BZZoneTroopIdle>.MergeFrom(C2BZZoneTroopIdle other) {
      // The patch check comes first here, so a registered wrapper handles the call before other is
      // tested for null.
      if (IFix.WrappersManagerImpl.IsPatched(25511)) { IFix.WrappersManagerImpl.GetPatch(25511).__Gen_Wrap_2(this, other); return;
      };
      if (other == null) {
        return;
      }
      // A zero id in other never overwrites a nonzero id already held here.
      if (other.ZoneId != 0UL) {
        ZoneId = other.ZoneId;
      }
      if (other.troopIdle_ != null) {
        // Creating the target only when none exists lets the nested merge add to current values
        // instead of discarding them.
        if (troopIdle_ == null) {
          TroopIdle = new global::Game.Protobuf.Types.C2MTroopIdle();
        }
        pb::Compatibility.ProtobufExtensions.MergeFrom(TroopIdle, other.TroopIdle);
      }
      // The returned set is stored back because the merge can produce a new set when
      // _unknownFields was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if(!IFix.WrappersManagerImpl.IsPatched(25512)) {
      uint tag;
      // Reads tags until ReadTag reports 0, which marks the end of the input or of the enclosing
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unexpected tags, including a known field number with the wrong wire type, are
            // preserved so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A later field 1 overwrites an earlier one.
            ZoneId = input.ReadUInt64();
            break;
          }
          case 18: {
            // Each field 2 occurrence merges into the same TroopIdle, so a sub-message split
            // across several entries is combined.
            if (troopIdle_ == null) {
              TroopIdle = new global::Game.Protobuf.Types.C2MTroopIdle();
            }
            input.ReadMessage(TroopIdle);
            break;
          }
        }
      } } else { IFix.WrappersManagerImpl.GetPatch(25512).__Gen_Wrap_2(this, input); }
    }

    /// <summary>
    /// Reference equality from object, ignoring all field values.
    /// </summary>
    public bool hsz(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Identity hash from object, independent of the message contents.
    /// </summary>
    public int hta() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's ToString, giving the type name rather than JSON.
    /// </summary>
    public string htb() {
      return base.ToString();
    }
  }

}

#endregion Designer generated code
