/*
 * Holds a message with two 64-bit identifiers, rallyId and troopId, and converts it to and from
 * the protobuf binary format. Parser supplies empty instances that MergeFrom(CodedInputStream)
 * fills from the wire. WriteTo and CalculateSize emit and measure only the non-zero fields plus
 * any preserved unknown fields, so the two must stay in step. Both fields are plain values, so
 * copying, equality and hashing need no null handling for them. Apart from the constructors and
 * the Base* helpers, each member first checks IFix.WrappersManagerImpl.IsPatched with its own id
 * and defers to the GetPatch wrapper when that returns true.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Messages
  public sealed class M2CRallyTroopOut : pb::IMessage<M2CRallyTroopOut> {
    /// <summary>
    /// A single shared parser whose factory lambda creates the empty message each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<M2CRallyTroopOut> _parser = new pb::MessageParser<M2CRallyTroopOut>(() => new M2CRallyTroopOut());
    /// <summary>
    /// Unrecognized tags collected while reading. It is null until the first one arrives or a merge
    /// brings some in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<M2CRallyTroopOut> Parser { get {
if ((global::IFix.WrappersManagerImpl.IsPatched(29354)))return global::IFix.WrappersManagerImpl.GetPatch(29354).__Gen_Wrap_3986(); else return _parser; } }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // This is index 9 of the M2CGuildRallyReflection message types. It must match this message's
      // position in that list for reflection and ToString to describe the right type.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(29355)))return global::IFix.WrappersManagerImpl.GetPatch(29355).__Gen_Wrap_1736(); else return global::Game.Protobuf.Types.M2CGuildRallyReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
     pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static Descriptor, so both always return the same object.
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(29356)))return global::IFix.WrappersManagerImpl.GetPatch(29356).__Gen_Wrap_1737(this); else return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CRallyTroopOut() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CRallyTroopOut(M2CRallyTroopOut other) : this() {
      // Both identifiers are value types, so plain assignment gives the copy its own values, and
      // only the unknown fields need a Clone call.
      rallyId_ = other.rallyId_;
      troopId_ = other.troopId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Clone relies on the copy constructor above, so a field added to the class must be copied
    /// there too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CRallyTroopOut pb::IDeepCloneable<M2CRallyTroopOut>.Clone() { if ((global::IFix.WrappersManagerImpl.IsPatched(29357)))return global::IFix.WrappersManagerImpl.GetPatch(29357).__Gen_Wrap_3987(this); else return new M2CRallyTroopOut(this); }

    /// <summary>Field number for the "rallyId" field.</summary>
    public const int RallyIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint, and 0 means absent for writing, sizing, hashing and MergeFrom(other).
    /// </summary>
    private ulong rallyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong RallyId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(29358)))return global::IFix.WrappersManagerImpl.GetPatch(29358).__Gen_Wrap_578(this); else return rallyId_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(29359)){ global::IFix.WrappersManagerImpl.GetPatch(29359).__Gen_Wrap_345(this, value); return;} 
        rallyId_ = value;
      }
    }

    /// <summary>Field number for the "troopId" field.</summary>
    public const int TroopIdFieldNumber = 2;
    /// <summary>
    /// Field 2 is also a varint, with the same rule that 0 means absent.
    /// </summary>
    private ulong troopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong TroopId {
      get { if ((global::IFix.WrappersManagerImpl.IsPatched(29360)))return global::IFix.WrappersManagerImpl.GetPatch(29360).__Gen_Wrap_578(this); else return troopId_; }
      set { if (global::IFix.WrappersManagerImpl.IsPatched(29361)){ global::IFix.WrappersManagerImpl.GetPatch(29361).__Gen_Wrap_345(this, value); return;} 
        troopId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
// Non-M2CRallyTroopOut arguments become null through `as`, which the typed overload turns into
// false.
if ((global::IFix.WrappersManagerImpl.IsPatched(29362)))return global::IFix.WrappersManagerImpl.GetPatch(29362).__Gen_Wrap_20(this, other); else
      return ((global::System.IEquatable<M2CRallyTroopOut>)this).Equals(other as M2CRallyTroopOut);
    }

    /// <summary>
    /// Calls object.Equals directly, so only reference identity counts here.
    /// </summary>
    public bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<M2CRallyTroopOut>.Equals(M2CRallyTroopOut other) {
if ((global::IFix.WrappersManagerImpl.IsPatched(29363)))return global::IFix.WrappersManagerImpl.GetPatch(29363).__Gen_Wrap_20(this, other); else {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both identifiers must match, and then the unknown fields as well.
      if (RallyId != other.RallyId) return false;
      if (TroopId != other.TroopId) return false;
      return Equals(_unknownFields, other._unknownFields);
}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
if ((global::IFix.WrappersManagerImpl.IsPatched(29364)))return global::IFix.WrappersManagerImpl.GetPatch(29364).__Gen_Wrap_34(this); else {
      // XOR of the non-zero fields' hashes, starting at 1, so a message with both ids at 0 and no
      // unknown fields hashes to 1.
      int hash = 1;
      if (RallyId != 0UL) hash ^= RallyId.GetHashCode();
      if (TroopId != 0UL) hash ^= TroopId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
}
    }

    /// <summary>
    /// Returns object's own hash code, bypassing the field-based override.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns object's own ToString, bypassing the JSON form below.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
// Produces JSON text through JsonFormatter.ToDiagnosticString.
if ((global::IFix.WrappersManagerImpl.IsPatched(29365)))return global::IFix.WrappersManagerImpl.GetPatch(29365).__Gen_Wrap_0(this); else
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
if ((global::IFix.WrappersManagerImpl.IsPatched(29366))){ global::IFix.WrappersManagerImpl.GetPatch(29366).__Gen_Wrap_2(this, output); return;} 
      // Tag 8 is (field 1 << 3) | wire type 0, written only for a non-zero RallyId.
      if (RallyId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RallyId);
      }
      if (TroopId != 0UL) {
        // Tag 16 is (field 2 << 3) | wire type 0, so TroopId is also a plain varint.
        output.WriteRawTag(16);
        output.WriteUInt64(TroopId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
if ((global::IFix.WrappersManagerImpl.IsPatched(29367)))return global::IFix.WrappersManagerImpl.GetPatch(29367).__Gen_Wrap_34(this); else {
      // Mirrors WriteTo: one tag byte plus the varint length per non-zero field. For example,
      // RallyId 5 and TroopId 300 give 2 + 3 = 5 bytes.
      int size = 0;
      if (RallyId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RallyId);
      }
      if (TroopId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TroopId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<M2CRallyTroopOut>.MergeFrom(M2CRallyTroopOut other) {
if ((global::IFix.WrappersManagerImpl.IsPatched(29368))){ global::IFix.WrappersManagerImpl.GetPatch(29368).__Gen_Wrap_2(this, other); return;} 
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Zero values in the source are skipped, so they never clear an id already set here.
      if (other.RallyId != 0UL) {
        RallyId = other.RallyId;
      }
      if (other.TroopId != 0UL) {
        TroopId = other.TroopId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
if ((global::IFix.WrappersManagerImpl.IsPatched(29369))){ global::IFix.WrappersManagerImpl.GetPatch(29369).__Gen_Wrap_2(this, input); return;} 
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of input, and a repeated tag simply
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 8 and 16 are kept so they can be written back out unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Here an explicit 0 read from the wire does replace the current value, unlike in
            // MergeFrom(other).
            RallyId = input.ReadUInt64();
            break;
          }
          case 16: {
            TroopId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
