/*
 * Carries two unsigned 64-bit values, RallyId and TroopId, and implements copying, equality,
 * hashing, size calculation, writing and parsing for them against Google.Protobuf's coded streams.
 * The message's descriptor is entry 10 of M2CGuildRallyReflection's descriptor. Most members first
 * ask IFix.WrappersManagerImpl whether their own id is patched; when it is, the patch object's
 * __Gen_Wrap method runs in place of the body below. A field holding zero is not written, not
 * counted in the size and not copied by a merge, so zero and absence look the same on the wire.
 * Tags the parser does not recognise are kept in an unknown-field set and written back out after
 * the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class M2CRallyTroopArrive : pb::IMessage<M2CRallyTroopArrive>, pb::IDeepCloneable<M2CRallyTroopArrive> {
    /// <summary>
    /// One shared parser. Its factory makes a fresh empty instance for each parse, which is then
    /// filled by MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<M2CRallyTroopArrive> _parser = new pb::MessageParser<M2CRallyTroopArrive>(() => new M2CRallyTroopArrive());
    /// <summary>
    /// Holds tags MergeFrom does not handle. It stays null until the first such tag, and every user
    /// here either checks for null or passes it to UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CRallyTroopArrive> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29370)) {
          return IFix.WrappersManagerImpl.GetPatch(29370).__Gen_Wrap_3988();
        }
 return _parser; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29371)) {
          return IFix.WrappersManagerImpl.GetPatch(29371).__Gen_Wrap_1736();
        }
 // The index is this message's position in M2CGuildRallyReflection's descriptor; if messages there
 // are reordered, this number has to follow.
 return global::Game.Protobuf.Types.M2CGuildRallyReflection.Descriptor.MessageTypes[10]; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29372)) {
          return IFix.WrappersManagerImpl.GetPatch(29372).__Gen_Wrap_1737(this);
        }
 return Descriptor; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CRallyTroopArrive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CRallyTroopArrive(M2CRallyTroopArrive other) : this() {
      rallyId_ = other.rallyId_;
      troopId_ = other.troopId_;
      // Both ulongs are value copies. The unknown fields are cloned rather than shared, so a later
      // merge into either instance leaves the other unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CRallyTroopArrive pb::IDeepCloneable<M2CRallyTroopArrive>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(29373)) {
        return IFix.WrappersManagerImpl.GetPatch(29373).__Gen_Wrap_3989(this);
      }
 // The deep clone goes through the copy constructor, so it copies exactly what that constructor
 // copies.
 return new M2CRallyTroopArrive(this); 
    }

    /// <summary>Field number for the "rallyId" field.</summary>
    public const int RallyIdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which the serializer treats as "not set" and omits.
    /// </summary>
    private ulong rallyId_;
    /// <summary>
    /// RallyId
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong RallyId {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(29374)) {
          return IFix.WrappersManagerImpl.GetPatch(29374).__Gen_Wrap_578(this);
        }
 return rallyId_; 
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29375)) {
          IFix.WrappersManagerImpl.GetPatch(29375).__Gen_Wrap_345(this, value);
          return;
        }
 // Any value is stored, including 0; after setting 0 the field disappears from WriteTo output and
 // from the hash.
 rallyId_ = value; 
      }
    }

    /// <summary>Field number for the "troopId" field.</summary>
    public const int TroopIdFieldNumber = 2;
    private ulong troopId_;
    /// <summary>
    /// TroopId
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong TroopId {
      get { 
        if (IFix.WrappersManagerImpl.IsPatched(29376)) {
          return IFix.WrappersManagerImpl.GetPatch(29376).__Gen_Wrap_578(this);
        }
 return troopId_; 
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(29377)) {
          IFix.WrappersManagerImpl.GetPatch(29377).__Gen_Wrap_345(this, value);
          return;
        }
 troopId_ = value; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(29378)) {
        return IFix.WrappersManagerImpl.GetPatch(29378).__Gen_Wrap_20(this, other);
      }
 return ((global::System.IEquatable<M2CRallyTroopArrive>)this).Equals(other as M2CRallyTroopArrive); 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CRallyTroopArrive>.Equals(M2CRallyTroopArrive other) {
      if (IFix.WrappersManagerImpl.IsPatched(29379)) {
        return IFix.WrappersManagerImpl.GetPatch(29379).__Gen_Wrap_20(this, other);
      }
      // A null argument is unequal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RallyId != other.RallyId) return false;
      if (TroopId != other.TroopId) return false;
      // Unknown fields must match as well. The static object.Equals counts two null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(29380)) {
        return IFix.WrappersManagerImpl.GetPatch(29380).__Gen_Wrap_34(this);
      }
      // Starts at 1 and XORs in the hash of each nonzero field. For example, RallyId 3 and TroopId
      // 0 with no unknown fields gives 1 ^ 3 = 2, and an all-zero message hashes to 1.
      int hash = 1;
      if (RallyId != 0UL) hash ^= RallyId.GetHashCode();
      if (TroopId != 0UL) hash ^= TroopId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(29381)) {
        return IFix.WrappersManagerImpl.GetPatch(29381).__Gen_Wrap_0(this);
      }
 // Renders the message as JSON text for logs and debugging, using
 // JsonFormatter.ToDiagnosticString.
 return pb::JsonFormatter.ToDiagnosticString(this); 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(29382)) {
        IFix.WrappersManagerImpl.GetPatch(29382).__Gen_Wrap_2(this, output);
        return;
      }
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint), and tag 16 is field 2
      // the same way. Fields go out in field-number order, with the unknown fields last.
      if (RallyId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(RallyId);
      }
      if (TroopId != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(TroopId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(29383)) {
        return IFix.WrappersManagerImpl.GetPatch(29383).__Gen_Wrap_34(this);
      }
      int size = 0;
      if (RallyId != 0UL) {
        // One byte for the tag plus the varint length of the value. For example, RallyId 300 takes
        // 2 varint bytes, 3 in total, and ulong.MaxValue takes 10, giving 11. This must stay in
        // step with WriteTo, since callers size buffers from it.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CRallyTroopArrive>.MergeFrom(M2CRallyTroopArrive other) {
      if (IFix.WrappersManagerImpl.IsPatched(29384)) {
        IFix.WrappersManagerImpl.GetPatch(29384).__Gen_Wrap_2(this, other);
        return;
      }
      // A null source leaves this instance untouched.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging can never reset a field back to 0.
      if (other.RallyId != 0UL) {
        RallyId = other.RallyId;
      }
      if (other.TroopId != 0UL) {
        TroopId = other.TroopId;
      }
      // The unknown-field sets are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(29385)) {
        IFix.WrappersManagerImpl.GetPatch(29385).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag is preserved here. That includes field 1 or 2 arriving with a
            // different wire type, for example tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a field appears more than once, each read overwrites the last, so the final
            // occurrence wins.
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

    public bool BaseEquals(object other)
    {
      // Calls object's reference equality, bypassing the field-by-field override above.
      return base.Equals(other);
    }

    public int BaseGetHashCode()
    {
      // Returns object's identity hash, ignoring the field values that the override combines.
      return base.GetHashCode();
    }

    public string BaseToString()
    {
      // Returns object's default text, the type name, rather than the JSON produced by the
      // override.
      return base.ToString();
    }
  }

}

#endregion Designer generated code
